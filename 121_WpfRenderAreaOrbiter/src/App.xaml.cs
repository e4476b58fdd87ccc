using System.Windows;
namespace WpfRenderAreaOrbiter
{
    public partial class App : Application
    {
    }
}
