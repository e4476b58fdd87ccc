/*
 * Builds a window that shows a red sphere and two smaller white spheres in an examiner viewer. The
 * constructor creates the viewer on the form, builds a scene graph of a gradient background and
 * the three spheres, hands it to the viewer, and then fits the camera to it. Dispose releases the
 * designer's component container.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace Molecule
{
	public class MoleculeForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created in the constructor with this form as its parent; it renders the graph passed to
		/// SetSceneGraph.
		/// </summary>
		private SoWinExaminerViewer viewer;

		public MoleculeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Create the Examiner Viewer
			viewer = new SoWinExaminerViewer(
			  this,
				"TrackBall Viewer",
				true, 
				SoWinFullViewer.BuildFlags.BUILD_ALL, 
				SoWinViewer.Types.BROWSER);
			
			// background
			{
				SoGradientBackground background = 
					new SoGradientBackground();
				// Each component is divided by 256, so 255 gives about 0.996 rather than 1.0.
				background.color0.SetValue(
					193.0f / 256.0f,
					218.0f / 256.0f,
					255.0f / 256.0f);
				background.color1.SetValue(
					0.0f / 256.0f,
					53.0f / 256.0f,
					128.0f / 256.0f);
				
				SoGroup scene = new SoGroup();
				
				SoGroup atom1 = new SoGroup();
				SoMaterial redColor = new SoMaterial();
				redColor.ambientColor.SetValue(1.0f, 0.0f, 0.0f);
				redColor.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
				redColor.specularColor.SetValue(0.5f, 0.5f, 0.5f);
				redColor.shininess.SetValue(0.5f);
				SoSphere atom1Sphere = new SoSphere();
				
				SoGroup atom2 = new SoGroup();
				SoGroup atom3 = new SoGroup();
				// The atom groups are plain groups, not separators, so this scale and translation
				// stay in effect for atom3, and atom3's translation is added on top of them.
				SoTransform atom2Placement = new SoTransform();
				atom2Placement.scaleFactor.SetValue(0.75f, 0.75f, 0.75f);
				atom2Placement.translation.SetValue(0.0f, -1.2f, 0.0f);
				SoTransform atom3Placement = new SoTransform();
				atom3Placement.translation.SetValue(1.1852f, 1.3877f, 0.0f);
				SoMaterial whiteColor = new SoMaterial();
				whiteColor.ambientColor.SetValue(1.0f, 1.0f, 1.0f);
				whiteColor.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
				whiteColor.specularColor.SetValue(0.5f, 0.5f, 0.5f);
				whiteColor.shininess.SetValue(0.5f);
				SoSphere atom2Sphere = new SoSphere();
				SoSphere atom3Sphere = new SoSphere();

				atom1.AddChild(redColor);
				atom1.AddChild(atom1Sphere);
				
				atom2.AddChild(atom2Placement);
				atom2.AddChild(whiteColor);
				atom2.AddChild(atom2Sphere);
				
				atom3.AddChild(atom3Placement);
				// The same material node is shared by both white atoms.
				atom3.AddChild(whiteColor);
				atom3.AddChild(atom3Sphere);
				
				scene.AddChild(atom1);
				scene.AddChild(atom2);
				scene.AddChild(atom3);
				
				SoSeparator root = new SoSeparator();
				root.AddChild(background);
				root.AddChild(scene);

				viewer.SetSceneGraph(root);
			}
			// Called after SetSceneGraph so the camera fits the finished scene.
			viewer.ViewAll();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form1";
		}
		#endregion
	}
}
