namespace HorizonInVolume {
    using System;
    
    
    /// <summary>
    /// GeneratedApplication
    /// </summary>
    public partial class GeneratedApplication : System.Windows.Application {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("HorizonInVolume.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main() {
            HorizonInVolume.GeneratedApplication app = new HorizonInVolume.GeneratedApplication();
            app.InitializeComponent();
            app.Run();
        }
    }
}
