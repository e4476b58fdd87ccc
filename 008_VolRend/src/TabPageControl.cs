using System.Windows.Forms;

namespace VolRend
{
    /// <summary>
    /// A panel that holds its own tab pages, and how it docks in the tab that hosts it.
    /// </summary>
    public interface TabPageControl
    {
        TabControl TabControl { get; }
        DockStyle DockStyle { get; }
    }
}
