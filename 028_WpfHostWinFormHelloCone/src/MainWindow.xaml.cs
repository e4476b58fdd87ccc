/*
 * Hosts a Windows Forms control inside a WPF window, attaches an examiner viewer to it, and shows
 * a red cone over a gradient background. The constructor puts the control in the host, builds the
 * viewer on it, then sets the scene and frames it.
 */
namespace WpfHostWinFormHelloCone
{
	using System.Windows;
	using System.Windows.Forms;
	using System.Windows.Forms.Integration;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Win.Viewers;
	using IXLAVIK.Inventor.Win;

	/// <summary>
	/// Interaction logic for Window1.xaml
	/// </summary>
	public partial class Window1 : System.Windows.Window
	{
		private SoWinExaminerViewer m_viewer;

		public Window1()
		{
			this.InitializeComponent();

			// Create your Windows Forms control, e.g. the render context.
			Control ctrl = new Control();
			windowsFormsHost1.Child = ctrl;

			// Create IXLAVIK viewer and set its scene graph
			this.m_viewer = new SoWinExaminerViewer(ctrl, "IXLAVIKViewer", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
			SoSeparator scene = this.CreateScene();
			this.m_viewer.SetSceneGraph(scene);
			// Runs after SetSceneGraph so the view is fitted to the cone.
			m_viewer.ViewAll();
		}

		private SoSeparator CreateScene()
		{
			SoSeparator scene = new SoSeparator();
			SoGradientBackground background = new SoGradientBackground();
			SoPerspectiveCamera camera = new SoPerspectiveCamera();
			SoMaterial mat = new SoMaterial();
			// Applies to shapes added after it in the separator, here the cone.
			mat.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
			SoCone cone = new SoCone();
			scene.AddChild(background);
			scene.AddChild(camera);
			scene.AddChild(mat);
			scene.AddChild(cone);

			return scene;
		}
	}
}
