using System.Windows.Forms;

namespace VolRend
{
    // Panels of VolRendPanelFactory that no other part reaches into: each is its tab's place, empty.

    public class CameraControl : UserControl
    {
        private static CameraControl _Instance;
        public static CameraControl Instance { get { return _Instance ?? (_Instance = new CameraControl()); } }
    }

    public class FauxShadingControl : UserControl { }

    public class VolumeRenderingControl : UserControl { }

    public class EdgeControl : UserControl { }

    public class VolumeRenderingTextureControl : UserControl
    {
        private static VolumeRenderingTextureControl _Instance;
        public static VolumeRenderingTextureControl Instance { get { return _Instance ?? (_Instance = new VolumeRenderingTextureControl()); } }
    }

    public class VolumeGeometryControl : UserControl
    {
        private static VolumeGeometryControl _Instance;
        public static VolumeGeometryControl Instance { get { return _Instance ?? (_Instance = new VolumeGeometryControl()); } }
    }

    public class RenderingStyleControl : UserControl
    {
        private static RenderingStyleControl _Instance;
        public static RenderingStyleControl Instance { get { return _Instance ?? (_Instance = new RenderingStyleControl()); } }
    }

    public class LDMControl : UserControl
    {
        private static LDMControl _Instance;
        public static LDMControl Instance { get { return _Instance ?? (_Instance = new LDMControl()); } }
    }
}
