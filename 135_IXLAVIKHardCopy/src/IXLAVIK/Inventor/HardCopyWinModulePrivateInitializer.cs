/*
 * Acts as the hard-copy module's initializer: its static constructor marks the class ready,
 * initializes the base and core Inventor module initializers, then runs its own checks. A call to
 * CheckInit from another type forces this whole chain to run before that type continues.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor
{
    internal class HardCopyWinModulePrivateInitializer
    {
        private static bool classInitialized = false;

    static HardCopyWinModulePrivateInitializer()
    {
        classInitialized = true;
        // Add dependencies
        InventorBaseModuleInitializer.CheckInit();
        InventorModuleInitializer.CheckInit();
        // Runs after the flag is set, so both checks it performs pass.
        StaticConstructor();
    }

    private static void StaticConstructor()
    {
        CheckValueClass();
        InitRegisteredClassList();
    }

    private static void CheckValueClass()
    {
        if(!classInitialized)
        {
            throw new Exception(@"Unexpected behavior of static constructors.");
        }
    }

    private static void InitRegisteredClassList()
    {
        if(!classInitialized)
        {
            throw new Exception(@"Unexpected behavior of static constructors.");
        }
    }

    internal static void CheckLicense()
    {
    }

    internal static void CheckInit()
    {
        if(!classInitialized) {
            throw new Exception(@"Unexpected behavior of static constructors.");
        }
    }
    }
}
