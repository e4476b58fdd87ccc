using System.Windows;

namespace RendersModes
{
    public partial class App : Application
    {
    }
}
