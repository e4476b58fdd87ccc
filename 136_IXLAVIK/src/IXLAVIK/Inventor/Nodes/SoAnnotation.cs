/*
 * Wraps a native SoAnnotation node as a managed SoSeparator subclass. The static constructor
 * forces SoNetBase's type initializer to run, then calls Module1.bpsm for this class. The public
 * constructor creates the native object by its class name and passes the address to the IntPtr
 * constructor. That constructor binds the object to this wrapper through SetUnmanagedHandle and
 * then builds the managed field wrappers. The constructor taking only a ConstructorCommand does
 * nothing beyond the initialization check. If a step of either instance constructor throws, the
 * half-built object is disposed and the exception still propagates.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
namespace IXLAVIK.Inventor.Nodes
{
    ///<summary> Annotation separator node.</summary> 
     public partial class SoAnnotation : SoSeparator
     {

         #region constructors


        /// <summary>
        /// Static field initializers run before the static constructor body, so this reads true in
        /// every later check; false can only be seen by code of this class that runs before its
        /// initializers finish.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         static SoAnnotation()
        {
            // Ensures SoNetBase's type initializer has completed before the native call below.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.bpsm();
            }
        }

         #endregion static methods
        #region properties






         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoAnnotation(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoAnnotation*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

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
        /// Chains to the IntPtr constructor, so the native object is created before any managed
        /// setup runs.
        /// </summary>
        public unsafe SoAnnotation() : this(new IntPtr(global::Module1.NewNativeObject("SoAnnotation")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoAnnotation(ConstructorCommand c) : base(c)
        {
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

         #endregion constructors

    }
}
