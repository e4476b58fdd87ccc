using System.Windows;

namespace OverlayPanels
{
    public partial class App : Application
    {
    }
}
