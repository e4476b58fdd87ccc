/*
 * Wraps a native node that scales about the origin, with one vector field of per-axis factors. The
 * public constructor creates the native object by class name and chains to the pointer
 * constructor, which attaches the handle and then calls InitializeManagedFields. That method wraps
 * the native "scaleFactor" field and then continues to the base version. The getter throws after
 * disposal, and the static constructor raises the flag before the native init.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Defines a scaling about the origin</summary>
    public partial class SoScale : SoTransformation
    {
        
        /// <summary>
        /// For example, (1, 1, 1) leaves geometry unchanged, and (2, 1, 1) doubles it along x only.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_scaleFactor;
        
        /// <summary>
        /// Scale factor: (x, y, z)</summary>
        /// <remarks>
        /// <para>Factor by which to scale in x, y, and z. </para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFVec3f scaleFactor
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleFactor;
            }
        }
        
        /// <summary>
        /// Raised by the static constructor and checked before any constructor does its work.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cjye();
        }
        
        protected internal SoScale(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // isComplete stays false if the check throws, so the finally calls Dispose(true).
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
        
        protected internal unsafe SoScale(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoScale* native = (global::SoScale*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // The handle must exist before InitializeManagedFields looks up "scaleFactor" on
                // it.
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

        protected new unsafe void InitializeManagedFields()
        {
            // Wraps the native "scaleFactor" field first and then hands off to the ancestors'
            // fields.
            m_scaleFactor = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native "SoScale" by name and wraps it with CreateInstance.
        /// </summary>
        public unsafe SoScale() : this(new System.IntPtr(global::Module1.NewNativeObject("SoScale")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// The flag is set before NativeDerivedClassInit so its check passes.
        /// </summary>
        static SoScale()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
