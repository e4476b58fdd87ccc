/*
 * Shows a single cone in the window's examiner render area once the window has loaded, then fits
 * the view around it.
 */
using System.Windows;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;

namespace WpfRenderAreaExaminer
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();

            Loaded += (sender, args) =>
            {
                CreateScene();
            };
        }

        protected void CreateScene()
        {
            RenderAreaExaminer.SetSceneGraph(new SoCone());
            // Must follow SetSceneGraph so the camera is fitted to the cone just assigned.
            RenderAreaExaminer.ViewAll();
        }
    }
}
