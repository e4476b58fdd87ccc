using System;

namespace IXLAVIK.Inventor.Touch.Devices
{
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
		    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.Base.SoNetBase).TypeHandle);
		    IXLAVIK.Inventor.Win.InventorWinModulePrivateInitializer.CheckInit(); // Ensure that corresponding module initializer was actually run 
        }

        /// <summary>
        /// Both instance constructors throw while this is false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Internal constructor for instantiation of native objects with SoNetBase constructor
        /// </summary>
        protected internal unsafe SoWinTouchScreen (IntPtr obj, IXLAVIK.Inventor.Base.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.Base.SoNetBase.ConstructorCommand.DONT_INVOKE)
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
        protected internal SoWinTouchScreen(IXLAVIK.Inventor.Base.SoNetBase.ConstructorCommand c) : base(c)
        {
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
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
