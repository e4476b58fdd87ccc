using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Initializer of the base module: the other modules' initializers call CheckInit so that it runs
    /// before them. The base has no module to depend on.
    /// </summary>
    internal class InventorBaseModuleInitializer
    {
        private static bool classInitialized = false;

        static InventorBaseModuleInitializer()
        {
            classInitialized = true;
            // The base runtime starts in SoNetBase's static constructor.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        internal static void CheckInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
    }
}
