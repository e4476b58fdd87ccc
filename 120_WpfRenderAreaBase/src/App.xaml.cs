namespace WpfRenderAreaBase
{
    public partial class App : System.Windows.Application
    {
    }
}
