/*
 * Declares the form's shared state: the viewer and scene root that LaunchDemo builds, and the
 * panels; viewerPanel hosts the viewer unless SetParent runs before LaunchDemo.
 */
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;

// ------------------------------------------------------------
//                  Application defined variables
// ------------------------------------------------------------

namespace MultiAxis
{
    public partial class MultiAxis
    {
        /// <summary>
        /// Set only by LaunchDemo, so HideViewer and Stop need it to have run first.
        /// </summary>
        SoWinExaminerViewer _viewer;
        SoSeparator _root;

        // Parent control of the viewer.
        Panel _parent;

        Panel controlPanel;
        Panel viewerPanel;

        System.ComponentModel.Container components = null;
    }
}
