using System.Windows.Forms;

namespace VolRend
{
    /// <summary>
    /// Utility class for TabControl operations.
    /// </summary>
    internal static class TabControlUtil
    {
       /// <summary>
       /// Gets the tab corresponding to the tab name.
       /// </summary>
       /// <param name="container"> The <see cref="TabControl"/> that contains all the tabs. </param>
       /// <param name="tabName"> The name of the tab wanted. </param>
       /// <returns> A <see cref="TabPage"/> or null if not found. </returns>
       public static TabPage GetTabPage(TabControl container, string tabName)
        {
            // Casting each control to TabPage throws if the control collection holds any other
            // kind of control.
            foreach (TabPage tab in container.Controls)
            {
                // Compares the visible tab text with an ordinal, case-sensitive match; the first
                // match wins.
                if (tab.Text == tabName)
                {
                    return tab;
                }
            }
            return null;
        }
    }
}
