using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Initializer of the GL module (the devices and GL contexts): the modules built on it call CheckInit
    /// so that it runs before them. It depends on the base module alone.
    /// </summary>
    internal class InventorGLModuleInitializer
    {
        private static bool classInitialized = false;

        static InventorGLModuleInitializer()
        {
            classInitialized = true;
            InventorBaseModuleInitializer.CheckInit();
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
