using System;
using System.Windows;

namespace XamlGeneratedNamespace {
  public class GeneratedApplication : System.Windows.Application {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent() {
      StartupUri = new System.Uri("HorizonShiftProjection.xaml", System.UriKind.Relative);
    }

    // Application Entry Point.
    [System.STAThreadAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public static void Main() {
      GeneratedApplication app = new GeneratedApplication();
      app.InitializeComponent();
      app.Run();
    }
  }
}
