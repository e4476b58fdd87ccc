namespace IXLAVIK.Inventor.Win.Devices
{
using System;

    /// <summary>
    /// Managed type for C++ class SoWinMouse
    /// </summary>
    /// <unmanaged>SoWinMouse</unmanaged>
    public class SoWinMouse : IXLAVIK.Inventor.Win.Devices.SoWinDevice
    {
        /// <summary>
        /// Internal static constructor for management glue logic initialization
        /// </summary>
        static SoWinMouse()
        {
		    // Set first so the instance constructors' guard holds even if a later static step
		    // throws.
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
        protected internal unsafe SoWinMouse (IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
			// Throws before any handle is set, so there is nothing to dispose on this path.
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
            // Takes an existing native mouse pointer; the cast only retypes it.
            SetUnmanagedHandle(new IntPtr((global::SoWinMouse*)obj.ToPointer()));
            InitializeManagedFields();
        }

        protected internal SoWinMouse(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
        }

    }
}
