namespace IXLAVIK.Inventor.Win.Devices
{
using System;

    /// <summary>
    /// Managed type for C++ class SoWinKeyboard
    /// </summary>
    /// <unmanaged>SoWinKeyboard</unmanaged>
    public class SoWinKeyboard : IXLAVIK.Inventor.Win.Devices.SoWinDevice
    {
        /// <summary>
        /// Internal static constructor for management glue logic initialization
        /// </summary>
        static SoWinKeyboard()
        {
		    // Set before the base type's initializer runs, so the constructor guard below cannot
		    // fail once this has started.
		    classInitialized = true;
		    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		    IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit(); // Ensure that corresponding module initializer was actually run 
        }

        /// <summary>
        /// Read by both instance constructors; false means the static constructor has not run.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Internal constructor for instantiation of native objects with SoNetBase constructor
        /// </summary>
        protected internal unsafe SoWinKeyboard (IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
			// Unlike the viewer, a throw here disposes nothing, because no handle has been set
			// yet.
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
            // Wraps an existing native keyboard; the cast only retypes the pointer.
            SetUnmanagedHandle(new IntPtr((global::SoWinKeyboard*)obj.ToPointer()));
            InitializeManagedFields();
        }

        protected internal SoWinKeyboard(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
        }

    }
}
