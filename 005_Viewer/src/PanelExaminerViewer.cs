/*
 * Builds a panel whose scene graph is a new separator holding everything read from coasts.iv in
 * the given data folder.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Fields.SField;

namespace Viewer
{
    public class PanelExaminerViewer : ViewerPanels
    {
        private string _pathData;
        public PanelExaminerViewer(string pathData)
            : base()
        {
          Initialize();
          // Set before BuildSceneGraph, which puts it into the file path; Initialize runs earlier
          // and cannot use it.
          _pathData=pathData;
          BuildSceneGraph();

        }
        public override void BuildSceneGraph()
        {
          _root = new SoSeparator();
          _root.AddChild(SoDB.ReadAll($"{_pathData}/coasts.iv"));
        }
        public override void Initialize()
        {
         
        }


    }
}
