/*
 * Runs the VolumeViz module's one-time setup: its static constructor first makes the base, GL,
 * core and LDM module initializers run, then calls Module1.qyu, CheckValueClass and
 * InitRegisteredClassList, and registers Module1.lkb as an exit handler with PanProductManager.
 */
namespace IXLAVIK.Inventor
{
    using global::System;
    using global::System.Collections.Generic;
    using global::IXLAVIK.VolumeViz.Converters;
    using global::IXLAVIK.VolumeViz.Details;
    using global::IXLAVIK.VolumeViz.Elements;
    using global::IXLAVIK.VolumeViz.Nodes;
    using global::IXLAVIK.VolumeViz.Readers;
    using global::IXLAVIK.VolumeViz.Readers.Dicom;
    using global::IXLAVIK.VolumeViz.Writers;

    internal partial class VolumeVizModuleInitializer
    {
        /// <summary>
        /// Set as the first step of the static constructor; CheckInit throws while it is still
        /// false.
        /// </summary>
        private static bool classInitialized;

        static void StaticConstructor()
        {
            Module1.qyu();
            VolumeVizModuleInitializer.CheckValueClass();
            VolumeVizModuleInitializer.InitRegisteredClassList();
            IXLAVIK.Inventor.PanProductManager.RegisterExitEventHandler(new global::System.EventHandler(Module1.lkb));
        }

        internal static void CheckInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }

        static VolumeVizModuleInitializer()
        {
            classInitialized = true;
            // Calling each CheckInit first runs that module's static constructor if needed, so
            // those modules are set up before StaticConstructor.
            InventorBaseModuleInitializer.CheckInit();
            IXLAVIK.Inventor.InventorGLModuleInitializer.CheckInit();
            IXLAVIK.Inventor.InventorModuleInitializer.CheckInit();
            IXLAVIK.LDM.LDMModuleInitializer.CheckInit();
            StaticConstructor();
        }
    }
}
