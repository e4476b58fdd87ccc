/*
 * Wraps a native handle-box transform manipulator with no members beyond those it inherits from
 * SoTransformManip. The public constructor creates the native object by class name through
 * Module1.NewNativeObject and then chains to the pointer constructor with CreateInstance. The
 * pointer constructor stores the handle and calls InitializeManagedFields, which binds to
 * SoTransform's version because neither this class nor SoTransformManip declares one. Static setup
 * raises classInitialized, runs SoNetBase's static constructor, then calls Module1.byuc.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Transform manipulator using a handle box dragger.
    /// </summary>
    public partial class SoHandleBoxManip : SoTransformManip
    {
        
        /// <summary>
        /// False until the static constructor runs; every constructor and NativeDerivedClassInit
        /// check it.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.byuc();
        }
        
        protected internal SoHandleBoxManip(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // isComplete is set only as the try's last step, so a throw from the flag check leads
            // the finally to call Dispose(true).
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
        
        protected internal unsafe SoHandleBoxManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoHandleBoxManip* native = (global::SoHandleBoxManip*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // InitializeManagedFields depends on this handle, so the two calls must stay in
                // this order.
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
        /// Creates the native object named "SoHandleBoxManip", then wraps it via the pointer
        /// constructor with CreateInstance.
        /// </summary>
        public unsafe SoHandleBoxManip() : this(new System.IntPtr(global::Module1.NewNativeObject("SoHandleBoxManip")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Raising the flag before NativeDerivedClassInit keeps that method's own check from
        /// throwing.
        /// </summary>
        static SoHandleBoxManip()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
