/*
 * Runs the module's one-time setup in its static constructor: it marks itself initialized, forces
 * the base and Inventor module initializers through their CheckInit calls, then defines native
 * pointers and registers CloseAllResources as an exit handler. Other types call CheckInit or
 * CheckLicense so that this static constructor runs before they continue.
 */
namespace IXLAVIK.Inventor
{
	using System;

	internal partial class ScaleVizModuleInitializer
	{
		static bool classInitialized = false;

		static void StaticConstructor()
		{
			IXLAVIK.ScaleViz.PInvoke.IVScaleVizPINVOKE.SWIG_CSharpModuleNativeDefinePointers();
			// Register various types in the system.
			CheckValueClass();
			InitRegisteredClassList();
			PanProductManager.RegisterExitEventHandler(IXLAVIK.ScaleViz.PInvoke.IVScaleVizPINVOKE.CloseAllResources);
		}

		static void CheckValueClass()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		static void InitRegisteredClassList()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		internal static void CheckLicense()
		{
		}

		internal static void CheckInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		static ScaleVizModuleInitializer()
		{
			// Shared dependency checks.
			classInitialized = true;
			// Calling a static method on each initializer runs its static constructor first, so
			// those modules are set up before this one.
			InventorBaseModuleInitializer.CheckInit();
			InventorModuleInitializer.CheckInit();
			StaticConstructor();
		}
	}
}
