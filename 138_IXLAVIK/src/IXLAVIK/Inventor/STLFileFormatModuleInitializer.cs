/*
 * Runs this module's one-time setup in the static constructor. It sets the initialized flag,
 * triggers the base and Inventor module initializers through their CheckInit, and then runs
 * StaticConstructor, which checks the STL module and calls InitRegisteredClassList last. CheckInit
 * lets other code force this setup and throws if the flag is unset.
 */
using System;

namespace IXLAVIK.Inventor
{
        internal partial class STLFileFormatModuleInitializer
        {
            /// <summary>
            /// This flag is set first in the static constructor, so CheckInit calls reached through
            /// a dependency cycle during setup still pass.
            /// </summary>
            private static bool classInitialized = false;

            private static void StaticConstructor()
            {
                STLFileFormatModule.CheckInit();

                CheckValueClass();

                /* After all module dependency is registered. */
                InitRegisteredClassList();
            }

            private static void CheckValueClass()
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
            }

            internal static void CheckLicense() {}

            internal static void CheckInit()
            {
                if (!STLFileFormatModuleInitializer.classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
            }

            static STLFileFormatModuleInitializer()
            {
                // Under the current implementation, the STL module
                // will projagate the implicit initialization
                // trigger to its dependencies.
                classInitialized = true;
                InventorBaseModuleInitializer.CheckInit();
                InventorModuleInitializer.CheckInit();
                STLFileFormatModuleInitializer.StaticConstructor();
            }

            public STLFileFormatModuleInitializer()
            {
            }
        }

}
