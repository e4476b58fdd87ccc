/*
 * Builds a panel whose scene graph is a separator with a single cone, whatever data folder is
 * passed.
 */
using IXLAVIK.Inventor.Nodes;
using System.Windows.Forms;

namespace Viewer
{
    public class PanelFlyViewer : ViewerPanels
    {
        public PanelFlyViewer(string pathData)
        : base()
        {
        Initialize();
        BuildSceneGraph();
        }

        public override void BuildSceneGraph()
        {
        _root = new SoSeparator();
        _root.AddChild(new SoCone());
        }

        public override void Initialize()
        {
        }
    }
}
