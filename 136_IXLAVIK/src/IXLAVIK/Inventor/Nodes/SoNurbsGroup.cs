using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
namespace IXLAVIK.Inventor.Nodes
{
    ///<summary> Groups nodes for NURBS-sharing purposes.</summary> 
    ///<summary> A grouping with sharing</summary> 
     public partial class SoNurbsGroup : SoGroup
     {

         #region constructors


        /// <summary>
        /// Kept true by its initializer; checked so that use before static initialization throws.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         /// <summary>
         /// SoNetBase is initialized first so the native registration below can succeed.
         /// </summary>
         static SoNurbsGroup()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        /// <summary>
        /// One-time native registration for this type, reached only from the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.cflt();
            }
        }

         #endregion static methods
        #region properties






         #endregion properties

        #region constructors
        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoNurbsGroup(ConstructorCommand c) : base(c)
        {
            // No native object is attached; only the static-initialization check can throw.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoNurbsGroup(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Records whether construction completed, so the finally block can clean up.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoNurbsGroup*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Binds the native handle before the managed field wrappers are built.
                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Undoes a partial binding when a later step fails.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

         #endregion constructors

    }
}
