/*
 * Builds a panel whose scene graph is a separator holding everything read from Barcelona.iv in the
 * given data folder, the same file the plane panel loads.
 */
using IXLAVIK.Inventor.Nodes;
using System.Windows.Forms;
using IXLAVIK.Inventor;

namespace Viewer
{
    public class PanelWalkViewer : ViewerPanels
    {
        private string _pathData; // Chemin d'access du dossier data
        public PanelWalkViewer(string pathData)
            : base()
        {
            Initialize();
            // Needed before BuildSceneGraph, which reads it.
            _pathData = pathData;
            BuildSceneGraph();
        }
        public override void BuildSceneGraph()
        {
            
            _root = new SoSeparator();
            _root.AddChild(SoDB.ReadAll($"{_pathData}/Barcelona.iv"));
           
        }
        public override void Initialize()
        {
            
        }
    }
}
