/*
 * Shows a Windows Forms window with an examiner viewer that draws one arrow through three 2D
 * points, ending in a green triangle, over a domain from (0,0,0) to (20,20,0). The constructor
 * builds the form, then the viewer, then the scene graph, and hands the graph to the viewer.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;

namespace Arrow
{
    public class Arrow : System.Windows.Forms.Form
    {
        

        public Arrow()
      {
         InitializeComponent();

         viewer = new SoWinExaminerViewer( this );
         viewer.SetAntialiasing(3, SoSceneManager.AntialiasingModes.FXAA);
         viewer.SetTitle("Arrow");
         // Create the scene graph
         SoPerspectiveCamera camera = new SoPerspectiveCamera();

         PoArrow arrow = new PoArrow();
         // Setting values from index 0 gives the polyline (0,0) to (10,10) to (20,10): a rise,
         // then a flat segment.
         arrow.point.SetValues(0, new SbVec2f[]{new SbVec2f(0, 0),
                    new SbVec2f(10, 10),
                    new SbVec2f(20, 10)});
          arrow.endPatternType.Value = PoArrow.PatternTypes.DIRECT_TRIANGLE;
          arrow.Set("endApp.material","diffuseColor 0 1 0 ");
          arrow.Set("appearance.material","diffuseColor 0 0 0");
          arrow.patternWidth.Value = 0.1F;
          arrow.patternHeight.Value = 0.075F;

         PoDomain domain = new PoDomain();
         // The domain spans 0 to 20 in x and y, which covers the arrow's x range 0..20 and y range
         // 0..10.
         domain.min.Value = new SbVec3f(0, 0, 0);
         domain.max.Value = new SbVec3f(20, 20, 0);

         SoAnnotation root = new SoAnnotation();
         // The domain is added before the arrow, so it is traversed first.
         root.AddChild(domain);
         root.AddChild(arrow);

         // Initialize the viewer
         viewer.SetBackgroundColor(new SbColor(1f,1f,1f));

         viewer.SetSceneGraph(root);
         // This is called after SetSceneGraph, so the framing is computed from the scene.
         viewer.ViewAll();

      }

      protected override void Dispose(bool disposing)
      {
         if( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Text = "Form1";
      }

      #endregion

      private System.ComponentModel.IContainer components = null;

      private SoWinExaminerViewer viewer = null;
   }
}
