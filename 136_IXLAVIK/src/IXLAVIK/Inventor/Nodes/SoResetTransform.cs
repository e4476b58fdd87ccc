/*
 * Wraps a native node whose single field is a bit mask of ResetTypes flags that selects which
 * parts of the current transformation state get reset. The public constructor creates the native
 * object by name and chains to the pointer constructor, which attaches the handle and then calls
 * InitializeManagedFields. That method wraps the native "whatToReset" field and then continues to
 * the base version. The getter throws after disposal, and the static constructor performs the
 * usual flag-then-native-init sequence.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Resets pieces of the current transformation state.</summary>
    public partial class SoResetTransform : SoTransformation
    {
        
        /// <summary>
        /// Values combine with bitwise OR: TRANSFORM | BBOX is 3 and selects both, while 0 selects
        /// neither.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBitMask<ResetTypes> m_whatToReset;
        
        /// <summary>
        /// Bitmask indicating which quantities to reset.</summary>
        /// <remarks>
        /// <para>Identifies what to reset: TRANSFORM for the transformation, BBOX for the bounding box.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFBitMask<ResetTypes> whatToReset
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_whatToReset;
            }
        }

        /// <summary>
        /// False until the static constructor runs; every constructor here throws while it is
        /// false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cjom();
        }
        
        protected internal SoResetTransform(SoNetBase.ConstructorCommand c) : 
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
        
        protected internal unsafe SoResetTransform(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoResetTransform* native = (global::SoResetTransform*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // This must happen before InitializeManagedFields, which looks the field up on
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
        /// This hides the inherited method, so the pointer constructor above gets this version when
        /// it calls through this.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The field is typed with ResetTypes, so its values are read and written as that flag
            // enum.
            m_whatToReset = new IXLAVIK.Inventor.Fields.SoSFBitMask<ResetTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "whatToReset")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoResetTransform() : this(new System.IntPtr(global::Module1.NewNativeObject("SoResetTransform")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// The flag is raised first so NativeDerivedClassInit does not throw.
        /// </summary>
        static SoResetTransform()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Pieces of the current transformation state that can be reset.</summary>
        [System.Flags()]
        public enum ResetTypes : int
        {
            /// <summary>
            /// Each member is a distinct power of two, so they combine without overlap, and [Flags]
            /// makes the value 3 print as "TRANSFORM, BBOX".
            /// </summary>
            TRANSFORM = 1,
            BBOX = 2,
        }
    }
}
