/*
 * Wraps a native jack-style transform manipulator and adds no members beyond those it inherits
 * from SoTransformManip. The public constructor creates the native object through
 * Module1.NewNativeObject using the class name and hands it to the pointer constructor. That
 * constructor attaches the handle and calls InitializeManagedFields, which resolves to
 * SoTransform's version and wraps the translation, rotation, scale and center fields. Static setup
 * raises classInitialized, forces SoNetBase's static constructor, and then calls Module1.cbny.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Transform manipulator using a jack dragger.
    /// </summary>
    public partial class SoJackManip : SoTransformManip
    {
        
        /// <summary>
        /// Raised once by the static constructor and checked by every constructor here.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cbny();
        }
        
        protected internal SoJackManip(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // A throw before isComplete becomes true makes the finally dispose the half-built
            // wrapper.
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
        
        protected internal unsafe SoJackManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoJackManip* native = (global::SoJackManip*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // This must come before InitializeManagedFields, which reads UnmanagedHandle to
                // build the field wrappers.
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
        /// The name "SoJackManip" selects the native type that is created, and the pointer
        /// constructor then treats it as that type.
        /// </summary>
        public unsafe SoJackManip() : this(new System.IntPtr(global::Module1.NewNativeObject("SoJackManip")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// The flag is raised first so the check inside NativeDerivedClassInit passes.
        /// </summary>
        static SoJackManip()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
