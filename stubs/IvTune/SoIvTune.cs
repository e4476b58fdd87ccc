// Stand-in for the toolkit's scene inspector IvTune, an outside tool that can't be had: a plain WPF window showing the
// scene graph given to Start as a tree of its nodes, and nothing more. Built in the WPF library (toolkit-wpf), not the toolkit.
namespace IXLAVIK.IvTune
{
using System.Windows;
using System.Windows.Controls;
using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// The scene graph inspector that the programs' "Run IvTune" menu items open: a window showing the scene graph
    /// given to Start as a tree of its nodes (class, and name where the node has one). One runs at a time; Stop
    /// closes it.
    /// </summary>
    public static class SoIvTune
    {
        private static Window s_window;

        public static bool IsRunning()
        {
            return s_window != null;
        }

        public static void Start(SoNode root)
        {
            if (IsRunning())
                return;
            var tree = new TreeView();
            if (root != null)
                tree.Items.Add(Item(root));
            s_window = new Window { Title = "IvTune", Width = 320, Height = 480, Content = tree };
            s_window.Closed += (sender, args) => s_window = null;
            s_window.Show();
        }

        public static void Stop()
        {
            if (s_window != null)
                s_window.Close();
        }

        private static TreeViewItem Item(SoNode node)
        {
            string name = node.GetName();
            var item = new TreeViewItem
            {
                Header = string.IsNullOrEmpty(name) ? node.GetType().Name : node.GetType().Name + " \"" + name + "\"",
                IsExpanded = true
            };
            var group = node as SoGroup;
            if (group != null)
                for (int i = 0; i < group.GetNumChildren(); i++)
                    item.Items.Add(Item(group.GetChild(i)));
            return item;
        }
    }
}
