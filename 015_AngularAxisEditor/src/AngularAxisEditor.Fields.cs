using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

namespace AngularAxisEditor
{
    public partial class AngularAxisEditor
    {
        // Both are assigned only in LaunchDemo.
        private SoWinExaminerViewer _viewer;
        private SoSeparator _root;
    }
}
