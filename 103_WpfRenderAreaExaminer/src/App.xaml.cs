using System.Windows;

namespace WpfRenderAreaExaminer
{
    public partial class App : Application
    {
    }
}
