namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
    ///<summary> Chooses which of its child node to traverse.</summary> 
    ///<summary> This node controls traversal of its children.</summary> 
     public partial class SoPathSwitch : SoGroup
     {

         #region constructors


        /// <summary>
        /// Kept true by its initializer; a false value means the static setup ran out of order.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         /// <summary>
         /// SoNetBase is prepared before the native class of this type is registered.
         /// </summary>
         static SoPathSwitch()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        /// <summary>
        /// One-time native registration, called only from the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.cgmr();
            }
        }

         #endregion static methods

         #region fields

        private SoSFPath m_path;



         #endregion fields

        #region properties




        /// <summary>
        /// Path to the child to traverse.
        /// </summary>    
        public SoSFPath path
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_path;
            }
        }

         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoPathSwitch(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Lets the finally block dispose of the object after a partial construction.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoPathSwitch*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // The path field wrapper built next reads from this bound native object.
                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Releases the handle bound above if a later step failed.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoPathSwitch(ConstructorCommand c) : base(c)
        {
            // No native object is attached; only the static check can fail.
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
