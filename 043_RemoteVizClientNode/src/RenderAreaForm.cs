using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;

namespace RemoteVizClientNode
{
    public class RenderAreaForm : Form
    {
        private SoWinRenderArea _viewer;

        public RenderAreaForm()
        {
            Text = "RenderAreaForm";
            // The render area fills the form and shows the scene graph it is given.
            _viewer = new SoWinRenderArea(this);
        }

        public void SetSceneGraph(SoNode sceneGraph)
        {
            _viewer.SetSceneGraph(sceneGraph);
        }
    }
}
