namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
    ///<summary> Select the paths to be traversed by a MultiSwitch node.</summary> 
    ///<summary> Selection management</summary> 
     public partial class SoMultiPathSwitch : SoGroup
     {

         #region constructors


        /// <summary>
        /// Kept true by its initializer; a false value means a member ran before the static
        /// initializer did.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         /// <summary>
         /// Starts the SoNetBase static constructor first so the native layer exists before this
         /// class is registered.
         /// </summary>
         static SoMultiPathSwitch()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        /// <summary>
        /// Registers the native class once; only the static constructor calls it.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.cdyt();
            }
        }

         #endregion static methods

         #region fields

        private SoMFPath m_paths;



         #endregion fields

        #region properties




        /// <summary>
        /// List of paths that specify which children to traverse.
        /// </summary>    
        public SoMFPath paths
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_paths;
            }
        }

         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoMultiPathSwitch(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Lets the finally block dispose of the object when construction stops partway.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoMultiPathSwitch*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Must come before InitializeManagedFields, which wraps fields of the native
                // object set here.
                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Frees the native binding if anything after the handle assignment threw.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoMultiPathSwitch(ConstructorCommand c) : base(c)
        {
            // Attaches no native object, so nothing beyond the static check can fail.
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
