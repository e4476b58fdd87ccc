/*
 * Wraps a native rotation node that has one rotation field. The public constructor creates the
 * native object by name and chains to the pointer constructor, which attaches the handle and calls
 * InitializeManagedFields. That method wraps the native "rotation" field and then calls the base
 * version. SoPendulum and SoRotor declare no InitializeManagedFields of their own, so their
 * pointer constructors run this version too. The getter throws after disposal.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Rotation node</summary>
    public partial class SoRotation : SoTransformation
    {
        
        /// <summary>
        /// Filled in by InitializeManagedFields; the rotation getter returns this instance every
        /// time.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFRotation m_rotation;
        
        /// <summary>
        /// Axis and amount of a rotation.</summary>
        public IXLAVIK.Inventor.Fields.SoSFRotation rotation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotation;
            }
        }
        
        /// <summary>
        /// Raised by the static constructor; both constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cjqp();
        }
        
        protected internal SoRotation(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // If the check throws, the finally calls Dispose(true) before the exception
            // propagates.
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
        
        protected internal unsafe SoRotation(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoRotation* native = (global::SoRotation*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // InitializeManagedFields reads UnmanagedHandle, so the handle is set first.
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
            // "rotation" is looked up on the native container and wrapped, and then the chain
            // continues to the ancestors' fields.
            m_rotation = new IXLAVIK.Inventor.Fields.SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native "SoRotation" and wraps it with CreateInstance through the pointer
        /// constructor.
        /// </summary>
        public unsafe SoRotation() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRotation")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// The flag is set before NativeDerivedClassInit, which throws if it is still false.
        /// </summary>
        static SoRotation()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
