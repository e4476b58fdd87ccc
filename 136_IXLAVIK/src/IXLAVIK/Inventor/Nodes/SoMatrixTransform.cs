/*
 * Wraps a native node that holds a single matrix field. The public constructor creates a native
 * "SoMatrixTransform" by name and passes the pointer to the pointer constructor. That constructor
 * records the handle and then builds the managed field wrapper. InitializeManagedFields hides the
 * inherited one with new: it wraps the native "matrix" field returned by
 * SoFieldContainer_addField, then calls the base version so that ancestor fields are wrapped too.
 * The matrix getter throws once the object has been disposed.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Stores an arbitrary transformation matrix.</summary>
    public partial class SoMatrixTransform : SoTransformation
    {
        
        /// <summary>
        /// Set by InitializeManagedFields during the pointer constructor; the getter returns this
        /// same wrapper each time.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFMatrix m_matrix;
        
        /// <summary>
        /// Transformation matrix.</summary>
        public IXLAVIK.Inventor.Fields.SoSFMatrix matrix
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_matrix;
            }
        }
        
        /// <summary>
        /// Raised by the static constructor; the constructors check it before they do anything.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cdpt();
        }
        
        protected internal SoMatrixTransform(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }
        
        protected internal unsafe SoMatrixTransform(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoMatrixTransform* native = (global::SoMatrixTransform*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // The handle must be set first, because InitializeManagedFields looks up fields on
                // UnmanagedHandle.
                this.SetUnmanagedHandle(value, true);
                this.InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new rather than override, so the version that runs depends on the
        /// compile-time type of the caller; the pointer constructor above gets this one.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // "matrix" is looked up on this object's native container through
            // SoFieldContainer_addField, and the pointer it returns is wrapped with
            // CreateFromInstance.
            m_matrix = new IXLAVIK.Inventor.Fields.SoSFMatrix(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "matrix")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // This class's field is wrapped first, and then the chain continues upward to the
            // ancestors' fields.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and wraps it through the pointer constructor
        /// with CreateInstance.
        /// </summary>
        public unsafe SoMatrixTransform() : this(new System.IntPtr(global::Module1.NewNativeObject("SoMatrixTransform")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Raising the flag before NativeDerivedClassInit keeps that method's check from throwing.
        /// </summary>
        static SoMatrixTransform()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
