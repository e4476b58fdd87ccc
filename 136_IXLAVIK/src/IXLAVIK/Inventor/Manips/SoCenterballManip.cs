/*
 * Wraps a native center-ball transform manipulator and adds no fields or methods beyond those it
 * inherits from SoTransformManip. The public constructor asks Module1.NewNativeObject for an
 * object by class name and passes the pointer, with CreateInstance, to the protected pointer
 * constructor. That constructor attaches the handle and calls InitializeManagedFields; neither
 * this class nor SoTransformManip declares one, so SoTransform's version runs and wraps the five
 * transform fields. The static constructor raises classInitialized, forces SoNetBase's static
 * setup, then calls Module1.brwq through NativeDerivedClassInit.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Transform manipulator using a center ball dragger.
    /// </summary>
    public partial class SoCenterballManip : SoTransformManip
    {
        
        /// <summary>
        /// Raised only by the static constructor; every instance constructor refuses to proceed
        /// while it is false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.brwq();
        }
        
        protected internal SoCenterballManip(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // If the flag check throws, the finally disposes the partly built object before the
            // exception leaves the constructor.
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
        
        protected internal unsafe SoCenterballManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoCenterballManip* native = (global::SoCenterballManip*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // The handle must be set before InitializeManagedFields, because the field
                // wrappers are built from UnmanagedHandle.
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
        /// The string passed is this class's own name, and the pointer it returns is treated as a
        /// native SoCenterballManip by the constructor it chains to.
        /// </summary>
        public unsafe SoCenterballManip() : this(new System.IntPtr(global::Module1.NewNativeObject("SoCenterballManip")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// The flag is raised first so that NativeDerivedClassInit, which checks it, does not
        /// throw.
        /// </summary>
        static SoCenterballManip()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
