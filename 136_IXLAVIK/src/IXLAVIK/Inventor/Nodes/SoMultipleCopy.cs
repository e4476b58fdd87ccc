namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
    ///<summary> Specifies how to copy the subgraph multiple times as multiple branches.</summary> 
    ///<summary> Multiple Occurrence</summary> 
     public partial class SoMultipleCopy : SoGroup
     {

         #region constructors


        /// <summary>
        /// Kept true by its initializer; checked so that use before static initialization throws
        /// instead of going on.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         /// <summary>
         /// SoNetBase must be initialized before this type registers itself with the native layer.
         /// </summary>
         static SoMultipleCopy()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        /// <summary>
        /// One-time native class registration, called only from the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.ceew();
            }
        }

         #endregion static methods

         #region fields

        private SoMFMatrix m_matrix;



         #endregion fields

        #region properties




        /// <summary>
        /// Transformation matrices; one copy of the subgraph is placed under each of them.
        /// </summary>    
        public SoMFMatrix matrix
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_matrix;
            }
        }

         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoMultipleCopy(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Stays false until all steps succeed; the finally block uses it to decide whether to
            // dispose.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoMultipleCopy*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Binds the handle before the field wrappers are built, because they read the
                // native object.
                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Undoes a partial binding when a later step throws.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_matrix = new SoMFMatrix(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "matrix")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoMultipleCopy(ConstructorCommand c) : base(c)
        {
            // No native object is attached here, so the static-initialization check is the only
            // step that can fail.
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
