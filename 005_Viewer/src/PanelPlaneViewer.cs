/*
 * Builds a panel whose scene graph is a separator holding everything read from Barcelona.iv in the
 * given data folder; it keeps the base class's empty Initialize.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Fields.SField;
using IXLAVIK.Inventor.Nodes;

namespace Viewer
{
    public class PanelPlaneViewer : ViewerPanels
    {
        private string _pathData; // Chemin d'access du dossier data
        public PanelPlaneViewer(string pathData)
            : base()
        {
        Initialize();
        // Must be assigned before BuildSceneGraph builds the file path.
        _pathData = pathData;
        BuildSceneGraph();
        }


        public override void BuildSceneGraph()
        {
          _root = new SoSeparator();
          _root.AddChild(SoDB.ReadAll($"{_pathData}/Barcelona.iv"));

        }
    }
}
