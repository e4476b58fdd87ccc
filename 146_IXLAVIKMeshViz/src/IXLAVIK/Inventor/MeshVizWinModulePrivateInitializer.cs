/*
 * Runs the module's one-time setup. The first call to CheckInit runs the static constructor, which
 * sets the flag, calls CheckInit on the two Inventor module initializers, and then runs its own
 * checks, so each later check passes.
 */
namespace IXLAVIK.Inventor 
{
using System;

	internal class MeshVizWinModulePrivateInitializer
	{
		static private bool classInitialized = false;

		static MeshVizWinModulePrivateInitializer()
		{ 
			// This flag is set before the calls below because the checks in StaticConstructor
			// throw while it is still false.
			classInitialized = true;		
			InventorBaseModuleInitializer.CheckInit();
			InventorModuleInitializer.CheckInit();
			StaticConstructor();
		}

		static private void StaticConstructor()
		{
			CheckValueClass() ;
			InitRegisteredClassList() ;
		}

		static internal void CheckLicense()
		{
		}

		static internal void CheckInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
		}

		static private void CheckValueClass()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
		}

		static private void InitRegisteredClassList()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
		}
	}
}
