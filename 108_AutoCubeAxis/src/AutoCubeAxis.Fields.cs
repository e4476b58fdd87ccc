using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

namespace AutoCubeAxis
{
  public partial class AutoCubeAxis
  {
    // Both are assigned only in LaunchDemo.
    private SoWinExaminerViewer _viewer;
    private SoSeparator _root;
  }
}
