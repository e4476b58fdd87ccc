/*
 * Base for the demo panels: a Windows Forms panel exposing the scene-graph root that subclasses
 * assign in BuildSceneGraph.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;

namespace Viewer
{
    public abstract class ViewerPanels:Panel
    {
        protected SoSeparator _root;
        public SoSeparator root
        { get
            {
                return _root;
            } }
        public virtual void BuildSceneGraph() { }
        public virtual void Initialize() { }

    }
}
