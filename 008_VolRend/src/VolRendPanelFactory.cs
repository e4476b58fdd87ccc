/*
 * Maps a requested panel kind to the Windows Forms control that shows it, through one lazily
 * created shared factory. The factory keeps the render graph it was built with and hands its
 * volume or slice transfer function to each new colormap control. Some kinds return a control
 * shared through its own Instance property, while others build a new control on every call. Kinds
 * with no case in the switch, NONE included, make GetObject return null, so callers must check the
 * result.
 */
namespace VolRend
{
    using System.Windows.Forms;

    /// <summary>
    /// Factory class to manage all VolRend instances
    /// </summary>
    public class VolRendPanelFactory
    {
        ///<summary>
        /// Types of factory instances which can be returned
        /// by this class
        ///</summary>
        public enum FactoryType
        {
            /// Share with ViewerFactory
            VIEWER,
            DATA,
            VR_VOLUME_COLORMAP,
            GC_COLORMAP,                        // geometry ctrl colormap
            DATASET,
            VOLUME_RENDERING,                   // harmony : volren
            DECORATION,
            VR_TEXTURE,
            VR_GEOMETRY_CONTROL,                // harmony : volume geometry
            VR_EDGE_CONTROL,                    // harmony : volume geometry edges
            VR_RENDERING_STYLE,                 // harmony : rendering mode                    
            VR_MATERIAL,
            VR_ISOSURFACES,
            VR_PROBE,
            VR_SKIN,
            GEOMETRY_CONTROL,                   // harmony : volume geometry
            GC_ORTHOSLICE,
            GC_ORTHOSLICE_CHILDREN,
            GC_OBLIQUE_SLICE,
            GC_VOLUME_GEOMETRY_NODE,
            ROI,
            LDMC_VISUAL_FEEDBACK,
            LDMC_OPTIONS,
            LDMC_MAIN_MEMORY_CONTROL,
            LDMC_CONTROL_PARAMETER_VOLUME,
            LDMC_CONTROL_PARAMETER_SLICE,
            FAUX_SHADING,
            NONE,
            SLICE_CONTROL,
            CLIPPING_CONTROL,
            LDM_CONTROL
        }

        /// <summary>
        /// Render graph whose transfer functions feed the colormap controls.
        /// </summary>
        private VolRendGraph _volRendGraph;

        private static VolRendPanelFactory instance;

        /// <summary>
        /// Gets the VolRend instance
        /// </summary>
        public static VolRendPanelFactory Instance
        {
            get
            {
                if (instance == null)
                {
                    // Built on first access, so VolRendGraph.Instance is read then and kept for
                    // the factory's lifetime.
                    instance = new VolRendPanelFactory(VolRendGraph.Instance);
                }
                return (instance);
            }
        }

        /// <summary>
        /// Initializes the factory
        /// </summary>
        protected VolRendPanelFactory(VolRendGraph volRendG)
        {
            // The constructor is protected, so code outside this class or its subclasses gets the
            // factory only through Instance.
            _volRendGraph = volRendG;
        }

        /// <summary>
        /// Gets a volrend instance from type.
        /// </summary>
        /// <param name="type">The type of VolRend instance</param>
        /// <returns>The VolRend instance</returns>
        public Control GetObject(FactoryType type)
        {
            switch (type)
            {
            case FactoryType.VIEWER:
                // Shared instance: every call returns the same control, and in Windows Forms
                // adding it to a second container removes it from the first.
                return ViewerControl.Instance;

            case FactoryType.DATA:
                return DataControl.Instance;

            case FactoryType.FAUX_SHADING:
                // A new control on each call, so each caller holds its own copy.
                return new FauxShadingControl();

            case FactoryType.VOLUME_RENDERING:
                return new VolumeRenderingControl();

            case FactoryType.VR_VOLUME_COLORMAP:
                // Volume colormap editor bound to the volume transfer function; GC_COLORMAP below
                // uses the same class with the slice transfer function.
                return new ColormapControl(_volRendGraph.VolumeTransferFunction);

            case FactoryType.VR_TEXTURE:
                return VolumeRenderingTextureControl.Instance;

            case FactoryType.VR_GEOMETRY_CONTROL:
                return VolumeGeometryControl.Instance;

            case FactoryType.VR_EDGE_CONTROL:
                return new EdgeControl();

            case FactoryType.VR_RENDERING_STYLE:
                return RenderingStyleControl.Instance;

            case FactoryType.GEOMETRY_CONTROL:
                // Returns the same shared control as VR_GEOMETRY_CONTROL, so both kinds show one
                // panel.
                return VolumeGeometryControl.Instance;

            case FactoryType.GC_COLORMAP:
                return new ColormapControl(_volRendGraph.SliceTransferFunction);

            case FactoryType.SLICE_CONTROL:
                return VolumeSliceControl.Instance;

            case FactoryType.ROI:
                return new ROIControl();

            case FactoryType.CLIPPING_CONTROL:
                return ClippingControl.Instance;

            case FactoryType.LDM_CONTROL:
                return LDMControl.Instance;

            default:
                break;
            }
            // Reached for every kind without a case above.
            return (null);
        }
    }
}
