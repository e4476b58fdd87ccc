/*
 * Application entry point. Main is marked STAThread, as WPF requires. It creates the application,
 * calls InitializeComponent to set MainWindow.xaml as the startup URI, and then calls Run. Run
 * blocks in the message loop until the application shuts down.
 */
namespace XamlGeneratedNamespace {
    #pragma warning disable 1591
    
    /// <summary>
    /// GeneratedApplication
    /// </summary>
    public class GeneratedApplication : System.Windows.Application {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            
            #line 4 "..\..\..\App.xaml"
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main() {
            GeneratedApplication app = new GeneratedApplication();
            // StartupUri has to be set before Run, so the window opens when the message loop
            // starts.
            app.InitializeComponent();
            app.Run();
        }
    }
}
