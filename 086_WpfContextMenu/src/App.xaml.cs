using System.Windows;

namespace WpfContextMenu
{
    public partial class App : Application
    {
    }
}
