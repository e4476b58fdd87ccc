using System;
using System.Windows.Forms;

namespace CartesianGrid3DVec
{
    /// <summary>
    /// A 3x3x3 cartesian grid with one vector per node, shown as its skin and its vector field;
    /// the Parameters window acts on the two representations through the accessors below.
    /// </summary>
    public class CartesianGrid3DVec : System.Windows.Forms.Form
    {
        private IXLAVIK.MeshViz.Data.PoMesh3DVec _meshVec = null;
        private IXLAVIK.MeshViz.Data.PoMeshSkin _meshSkin = null;
        private IXLAVIK.Inventor.Nodes.SoSwitch _meshSkinSwitch = null;
        private IXLAVIK.Inventor.Nodes.SoSwitch _meshFieldSwitch = null;
        private IXLAVIK.Inventor.Nodes.SoSeparator _root = null;
        private IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer _viewer = null;
        private Parameters _p;
        private System.Windows.Forms.Panel viewerPanel;

        public CartesianGrid3DVec()
        {
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Text = "CartesianGrid3DVec - Main Form";
        }

        // Accessors
        public IXLAVIK.MeshViz.Data.PoMesh3DVec MeshVec { get { return _meshVec; } }
        public IXLAVIK.MeshViz.Data.PoMeshSkin MeshSkin { get { return _meshSkin; } }
        public IXLAVIK.Inventor.Nodes.SoSwitch MeshSkinSwitch { get { return _meshSkinSwitch; } }
        public IXLAVIK.Inventor.Nodes.SoSwitch MeshFieldSwitch { get { return _meshFieldSwitch; } }

        [STAThread]
        static void Main()
        {
            CartesianGrid3DVec App = new CartesianGrid3DVec();
            App.Start();
            System.Windows.Forms.Application.Run(App);
        }

        public void Start()
        {
            LaunchDemo();
            Show();
        }

        public void LaunchDemo()
        {
            _viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(viewerPanel, "Name", true,
                                                                        IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL,
                                                                        IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
            const int size = 3;
            float[] x = new float[size * size * size], y = new float[x.Length], z = new float[x.Length];
            IXLAVIK.Inventor.SbVec3f[] vecSet = new IXLAVIK.Inventor.SbVec3f[x.Length];
            for (int i = 0; i < size; ++i)
                for (int j = 0; j < size; ++j)
                    for (int k = 0; k < size; ++k)
                    {
                        int loc = (i * size + j) * size + k;
                        x[loc] = 0.5f * i; y[loc] = 0.5f * j; z[loc] = 0.5f * k;
                        vecSet[loc] = new IXLAVIK.Inventor.SbVec3f(0.05f * (k + 1), 0.05f * (j + 1), 0.05f * (i + 1));
                    }
            IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D mesh = new IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D();
            mesh.SetGeometry(size, size, size, x, y, z);
            mesh.AddVecsSet(0, vecSet);

            // Colours by the vector length: five levels from the shortest to the longest vector.
            IXLAVIK.Inventor.SbColor[] colors = { new IXLAVIK.Inventor.SbColor(0, 0, 1), new IXLAVIK.Inventor.SbColor(0, 1, 1), new IXLAVIK.Inventor.SbColor(0, 1, 0),
                                                  new IXLAVIK.Inventor.SbColor(1, 1, 0), new IXLAVIK.Inventor.SbColor(1, 0, 0) };
            float min, max;
            mesh.GetMesh().GetMinVecsSet(0, out min);
            mesh.GetMesh().GetMaxVecsSet(0, out max);
            float[] levels = new float[5];
            for (int i = 0; i < 5; ++i)
                levels[i] = min + i * (max - min) / 4;
            IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2 mapping = new IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2();
            mapping.type.Value = IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2.Types.LINEAR_PER_LEVEL;
            mapping.color.SetValues(0, colors);
            mapping.value.SetValues(0, levels);

            _meshSkin = new IXLAVIK.MeshViz.Data.PoMeshSkin();
            _meshVec = new IXLAVIK.MeshViz.Data.PoMesh3DVec();
            _meshVec.vecsIndex.Value = 0;

            _meshSkinSwitch = new IXLAVIK.Inventor.Nodes.SoSwitch();
            _meshSkinSwitch.AddChild(_meshSkin);
            _meshSkinSwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_ALL;
            _meshFieldSwitch = new IXLAVIK.Inventor.Nodes.SoSwitch();
            _meshFieldSwitch.AddChild(_meshVec);
            _meshFieldSwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_ALL;

            _root = new IXLAVIK.Inventor.Nodes.SoSeparator();
            _root.AddChild(mesh);
            _root.AddChild(mapping);
            _root.AddChild(_meshSkinSwitch);
            _root.AddChild(_meshFieldSwitch);
            _viewer.SetSceneGraph(_root);
            _viewer.ViewAll();

            // Launch specific user interface for parameters
            _p = new Parameters(this);
            _p.Show();
        }
    }
}
