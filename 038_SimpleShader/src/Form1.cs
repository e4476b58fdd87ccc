/*
 * Shows an Open Inventor scene, read from a .iv file, in a Windows Forms window with an examiner
 * viewer. The constructor reads the file into one root separator, gives that root to the viewer,
 * and then fits the camera to it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz;
using IXLAVIK.VolumeViz.Nodes;

namespace SimpleShader
{
    public class Form1 : Form
    {
        private IContainer components = null;

        private SoWinExaminerViewer viewer;

        // clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support
        // Do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "VolumeTextureCompose";
        }

        public Form1()
        {
            InitializeComponent();
            SoVolumeShader volumeShader = new SoVolumeShader();
            SoInput input = new SoInput();
            input.OpenFile("$OIVNETHOME/examples/source/VolumeViz/VolumeTextureCompose/data/VolumeTextureCompose.iv");
            // ReadAll reads everything from the opened input under a single root separator.
            SoSeparator scene = SoDB.ReadAll(input);
            viewer = new SoWinExaminerViewer(this, "VolumeTextureCompose", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

            SoMaterial myMaterial = new SoMaterial();
            myMaterial.diffuseColor.SetValue(0.0f, 1.0f, 0.0f);

            viewer.SetSceneGraph(scene);
            // This must come after SetSceneGraph, because ViewAll fits the camera to the scene the
            // viewer already holds.
            viewer.ViewAll();
        }
    }
}
