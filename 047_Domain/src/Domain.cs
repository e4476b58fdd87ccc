/*
 * Builds a Windows Forms window that hosts an examiner viewer and shows a small scene graph
 * pairing PoDomain nodes with PoRectangle shapes and, in some cases, a sphere. The constructor
 * first builds the form's components and then attaches the viewer to the form. It puts a
 * perspective camera ahead of the chosen sample's scene under a root separator, sets a white
 * background and frames the view. Only sample5 is added to the root. The other sample methods
 * build alternative scenes that differ in domain bounds, draw style, translations and the domain
 * transform settings. Each sample creates fresh nodes and returns them unattached.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Graph;

namespace Domain
{
    public class Domain : Form
    {
        private System.ComponentModel.IContainer components = null;
        private SoWinExaminerViewer viewer; 
        
        /// <summary>
        /// Disposes the container only on an explicit dispose (disposing true), then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
                  
        public Domain()
        {
            InitializeComponent();

            // Created after InitializeComponent, so the form passed in already has its components
            // set up.
            viewer = new SoWinExaminerViewer(this);
            viewer.SetAntialiasing(3.0f, SoSceneManager.AntialiasingModes.SUPERSAMPLING);
     
            viewer.SetTitle("Domain");
            
            SoPerspectiveCamera myCamera = new SoPerspectiveCamera(); 

            SoSeparator root = new SoSeparator();
            // The camera precedes the sample's scene, so it is traversed before the geometry it
            // views.
            root.AddChild(myCamera);

            root.AddChild(this.sample5());

            viewer.SetBackgroundColor(new SbColor(1, 1, 1));
            viewer.SetSceneGraph(root);
            // Runs after SetSceneGraph, so the fit covers the whole graph, camera and sample
            // alike.
            viewer.ViewAll();

        }

        public SoGroup sampleCode1()
        {
            PoRectangle ob1 = new PoRectangle(new SbVec2f(0, 0), new SbVec2f(10, 20));

            SoGroup g1 = new SoGroup();
            // the domain     
            PoDomain domain = new PoDomain();      
            // Domain corners match the rectangle's corners, (0,0) to (10,20).
            domain.SetValues(new SbVec2f(0, 0), new SbVec2f(10, 20));
            g1.AddChild(domain);

            // the rectangle      
            g1.AddChild( ob1 );

            return g1;

        }
        public SoGroup sampleCode2()
        {
 
                     
            PoRectangle rect = new PoRectangle(new SbVec2f(0, 0), new SbVec2f(10, 20));

            SoGroup g1 = new SoGroup();
            // the domain     
            PoDomain domain = new PoDomain();      
            // The domain spans x from 0 to 20 while the rectangle spans only 0 to 10, so the two
            // extents differ in x but match in y.
            domain.SetValues(new SbVec2f(0, 0), new SbVec2f(20, 20));
            g1.AddChild(domain);

            // the rectangle      
            g1.AddChild( rect );
            return g1;

        }
        
        public SoSeparator sample1()
        {
            SoSeparator scene = new SoSeparator();

            PoRectangle rect = new PoRectangle();
            rect.p.SetValue(0, 0);
            rect.q.SetValue(10, 20);
            // Set takes a dotted part name and a field-value string; here the rectangle's diffuse
            // color is red (1,0,0).
            rect.Set("appearance.material", "diffuseColor 1. 0. 0.");

            PoRectangle rect2 = new PoRectangle(new SbVec2f(-20, -10), new SbVec2f(-10, 40));
            rect2.Set("appearance.material", "diffuseColor 0. 1. 0.");
            // The green rectangle is drawn in line style instead of filled.
            rect2.Set("appearance.drawStyle", "style LINES");

            SoTranslation translation = new SoTranslation();
            // A translation affects only the nodes after it within the separator, so only rect2 is
            // shifted by (20,2,0). Both domains and rect come before it and stay where they are.
            translation.translation.SetValue(20, 2, 0);
         
            // the domain     
            PoDomain domain = new PoDomain();      
            domain.SetValues(new SbVec2f(0, 0), new SbVec2f(10, 20));
    
            // the second domain      
            PoDomain domain2 = new PoDomain();      
            domain2.SetValues(new SbVec2f(-20, -10), new SbVec2f(-10, 40));
    

            // Each domain is added just before the rectangle that has the same corners.
            scene.AddChild(domain);
            scene.AddChild(rect);

            scene.AddChild(domain2);
            scene.AddChild(translation);
            scene.AddChild(rect2);

            return scene;
        }

        /// <summary>
        /// Builds the same two rectangles as sample1 but has no domain nodes and no translation.
        /// </summary>
        public SoSeparator sample2()
        {
            SoSeparator scene = new SoSeparator();

            PoRectangle rect = new PoRectangle();
            rect.p.SetValue(0, 0);
            rect.q.SetValue(10, 20);
            rect.Set("appearance.material", "diffuseColor 1. 0. 0.");

            scene.AddChild(rect);

            PoRectangle rect2 = new PoRectangle();
            rect2.p.SetValue(-20, -10);
            rect2.q.SetValue(-10, 40);
            rect2.Set("appearance.material", "diffuseColor 0. 1. 0.");
            rect2.Set("appearance.drawStyle", "style LINES");

            scene.AddChild(rect2);

            return scene;


        }

        /// <summary>
        /// Builds the same scene as sample1 without the translation, so rect2 stays at its own
        /// corners.
        /// </summary>
        public SoSeparator sample3()
        {
         
            SoSeparator scene = new SoSeparator();

             PoRectangle rect = new PoRectangle();
            rect.p.SetValue(0, 0);
            rect.q.SetValue(10, 20);
            rect.Set("appearance.material", "diffuseColor 1. 0. 0.");

            // the domain     
            PoDomain domain = new PoDomain();      
            domain.SetValues(new SbVec2f(0, 0), new SbVec2f(10, 20));

            scene.AddChild(domain);
            scene.AddChild(rect);


            PoRectangle rect2 = new PoRectangle();
            rect2.p.SetValue(-20, -10);
            rect2.q.SetValue(-10, 40);
            rect2.Set("appearance.material", "diffuseColor 0. 1. 0.");
            rect2.Set("appearance.drawStyle", "style LINES");
           
            // the second domain      
            PoDomain domain2 = new PoDomain();      
            domain2.SetValues(new SbVec2f(-20, -10), new SbVec2f(-10, 40));
    
            scene.AddChild(domain2);
            scene.AddChild(rect2);

            return scene;
        }

        public SoSeparator sample4()
        {
            SoSeparator scene = new SoSeparator();
            PoDomain domain = new PoDomain();
            // Sets min and max directly as 3D values with a z range of -1 to 1, instead of calling
            // SetValues with 2D corners.
            domain.min.SetValue(-20, -10, -1);
            domain.max.SetValue(-10, 40, 1);

            scene.AddChild(domain);
           
            PoRectangle rect2 = new PoRectangle();
            rect2.p.SetValue(-20, -10);
            rect2.q.SetValue(-10, 40);
            rect2.Set("appearance.material", "diffuseColor 0. 1. 0.");
            rect2.Set("appearance.drawStyle", "style LINES");

            scene.AddChild(rect2);

            SoSphere sph = new SoSphere();
            sph.radius.Value = 4.0f;

            SoTranslation translation = new SoTranslation();
            // Both this translation and the node returned by GetTransform come after rect2, so
            // they affect only the sphere. The sphere is moved by (-15,3,0) and then by that node.
            translation.translation.SetValue(-15, 3, 0);

            scene.AddChild(translation);

            scene.AddChild( domain.GetTransform() );
            scene.AddChild(sph);

            return scene;
        }

        public SoSeparator sample5()
        {
            SoSeparator scene = new SoSeparator();
            PoDomain domain = new PoDomain();
            domain.min.SetValue(-20, -10, -1);
            domain.max.SetValue(-10, 40, 1);
            // Same bounds as sample4, but here transformType is set and no GetTransform node is
            // added to the scene.
            domain.transformType.Value = PoDomain.TransformTypes.TRANSFORM_01;

            scene.AddChild(domain);
            
            PoRectangle rect2 = new PoRectangle();
            rect2.p.SetValue(-20, -10);
            rect2.q.SetValue(-10, 40);
            rect2.Set("appearance.material", "diffuseColor 0. 1. 0.");
            rect2.Set("appearance.drawStyle", "style LINES");

            scene.AddChild(rect2);

            SoSphere sph = new SoSphere();
            // The sphere's radius and offset are under one unit, while the rectangle spans -20 to
            // -10 in x and -10 to 40 in y.
            sph.radius.Value = 0.4f;
            
            SoTranslation translation = new SoTranslation();
            // Placed after rect2, so only the sphere is moved by (0.5,0.5,0).
            translation.translation.SetValue(0.5f, 0.5f, 0);

            scene.AddChild(translation);
            scene.AddChild(sph);

            return scene;
        }
 
    }
}
