namespace IXLAVIK.Inventor.Touch.Devices
{
using System;

    /// <summary>
    /// Managed type for C++ class SoWinTouchScreen
    /// </summary>
    /// <unmanaged>SoWinTouchScreen</unmanaged>
    /// <nodefaultctor/>
    public class SoWinTouchScreen : IXLAVIK.Inventor.Win.Devices.SoWinDevice
    {
        /// <summary>
        /// Internal static constructor for management glue logic initialization
        /// </summary>
        static SoWinTouchScreen()
        {
		    // Set first so the instance constructors' guard holds once this static constructor has
		    // begun.
		    classInitialized = true;
		    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		    IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit(); // Ensure that corresponding module initializer was actually run 
        }

        /// <summary>
        /// Both instance constructors throw while this is false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Internal constructor for instantiation of native objects with SoNetBase constructor
        /// </summary>
        protected internal unsafe SoWinTouchScreen (IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
            // Binds the wrapper to the native touch screen at obj; the cast only retypes the
            // pointer.
            SetUnmanagedHandle(new IntPtr((global::SoWinTouchScreen*)obj.ToPointer()));
            InitializeManagedFields();
        }
        /// <summary>
        /// Passes the command on to the base and binds no handle; this type declares no public
        /// constructor.
        /// </summary>
        protected internal SoWinTouchScreen(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
        }

        /// <summary>
        /// Creates a touch screen device for the touch input of window; register it in a render
        /// area to get its events.
        /// </summary>
        public unsafe SoWinTouchScreen(System.Windows.Forms.Control window) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
            IntPtr windowHandle = (window != null) ? window.Handle : IntPtr.Zero;
            SetUnmanagedHandle(new IntPtr(global::Module1.SoWinTouchScreen_new((global::HWND__*)windowHandle.ToPointer())), true);
            InitializeManagedFields();
        }

        /// <summary>
        /// Returns null when the native side has no touch manager; otherwise returns the manager
        /// wrapped as SoTouchManager.
        /// </summary>
        public unsafe SoTouchManager GetTouchManager()
        {
            IntPtr handle = UnmanagedHandle;
            global::SoTouchManager* nativeResult = global::Module1.GetNativeTouchManager((global::SoWinTouchScreen*)handle.ToPointer());
            // A null native pointer is checked here so that it is never wrapped.
            if (nativeResult == null)
                return null;
            return global::Module1.WrapNativeObject(nativeResult, typeof(SoTouchManager));
        }

    }
}
