/*
 * Brings up the native module once, from a static constructor: it sets the initialized flag, makes
 * the base and Inventor module initializers run first, then initializes the native module, runs
 * the flag checks and registers a product exit handler.
 */
namespace IXLAVIK.Inventor
{
    using System;
    
    internal partial class FxVizModuleInitializer
    {
        private static bool classInitialized = false;
        
        private static void StaticConstructor()
        {
            _InterpreterUtils.InitializeNativeModule();
            
            CheckValueClass();
            InitRegisteredClassList();
            
            PanProductManager.RegisterExitEventHandler(new EventHandler(_InterpreterUtils.OnProductExit));
        }
        
        private static void CheckValueClass()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        private static void InitRegisteredClassList()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        
        internal static void CheckLicense()
        {
        }
        
        /// <summary>
        /// Calling this from another type's static code forces this class's static constructor to
        /// run first.
        /// </summary>
        internal static void CheckInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        
        static FxVizModuleInitializer()
        {
            // Set first because the helper checks that StaticConstructor calls throw while the
            // flag is false.
            classInitialized = true;
            InventorBaseModuleInitializer.CheckInit();
            InventorModuleInitializer.CheckInit();
            
            StaticConstructor();
        }
    }
}
