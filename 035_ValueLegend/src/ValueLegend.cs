/*
 * Displays a color value legend in a window: the form creates an examiner viewer, sample builds a
 * graph holding a color mapping, an isovalue list and a linear legend under one annotation node,
 * and the constructor hands that graph to the viewer and fits the view.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor.SbLinear;

namespace ValueLegend
{
    public class ValueLegend : Form
    {
        private System.ComponentModel.IContainer components;
        private SoWinExaminerViewer viewer;

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal, and only if InitializeComponent
            // has created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
		}
		
        public ValueLegend()
        {
            this.InitializeComponent();

            this.viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(this, "", true,
                                      IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL,
                                      IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);

            this.viewer.SetAntialiasing(3.0f,
                                         IXLAVIK.Inventor.SoSceneManager.AntialiasingModes.ACCUM_BUFFERS);
            this.viewer.SetTitle("Axis");
            SoAnnotation node = sample();
            this.viewer.SetBackgroundColor(new SbColor(1.0f, 1.0f, 1.0f));
            this.viewer.SetSceneGraph(node);
            this.viewer.ViewAll();

           
        }

        

        public SoAnnotation sample()
        {
            // Values map linearly from blue at 0 to green at 10, so a value of 5 gets the color
            // (0, 0.5, 0.5).
            PoLinearDataMapping dMap = new PoLinearDataMapping();
            dMap.value1.Value = 0.0f;
            dMap.value2.Value = 10.0f;
            dMap.color1.SetValue(0.0f, 0.0f, 1.0f);
            dMap.color2.SetValue(0.0f, 1.0f, 0.0f);

            PoIsovaluesList isoList = new PoIsovaluesList();
            // Ten evenly spaced values from 0 to 9 give a step of 1: 0, 1, and so on up to 9.
            isoList.SetRegularIsoList(0.0f, 9.0f, 10);

            PoLinearValueLegend legend = new PoLinearValueLegend(
                                          new SbVec2f(0.0f, 0.0f),
                                          new SbVec2f(0.3f, 1.0f),
                                          PoLinearValueLegend.ValueDistributions.LINEAR_VALUES);

            legend.Set("backgroundApp.material", "diffuseColor .4 .4 .4");

            SoAnnotation node =  new SoAnnotation();
            // The list and the mapping come before the legend in the group, so they are already in
            // the traversal state when the legend is drawn.
            node.AddChild(isoList);
            node.AddChild(dMap);
            node.AddChild(legend);
            return node;
        }

    }
}
