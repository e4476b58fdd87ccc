/*
 * A window whose SoWinRenderArea draws a SceneExaminer root made in the constructor. Callers add
 * nodes to Root, then call ViewAll to fit the camera to the current contents.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;

namespace InventorApplicationRenderingService
{
    public partial class RenderAreaForm : Form
    {
        private SoWinRenderArea _viewer;
        public SceneExaminer Root { get; private set; }

        public RenderAreaForm()
        {
            InitializeComponent();

            Root = new SceneExaminer();
            _viewer = new SoWinRenderArea(this);
            _viewer.SetSceneGraph(Root);
        }

        public void ViewAll()
        {
            Root.ViewAll(_viewer.GetViewportRegion());
        }
    }
}
