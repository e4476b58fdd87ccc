/*
 * Loads a 2D rectilinear grid and one scalar per node from two space-separated text files, then
 * shows it as a color-mapped filled mesh in an examiner viewer inside a Windows form. The
 * constructor calls sample, which first probes the decimal separator and then calls readFiles.
 * readFiles parses its input through readNextToken and the float and int wrappers around it. It
 * also sets vmin, vmax and undefined_value, so sample reads those fields only after that call to
 * configure a linear color mapping with an upper threshold.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Logger;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Data;
using System.IO;
using IXLAVIK.Inventor.Helpers;

namespace MeshThreshold
{
    public class MeshThreshold : Form
    {
        private System.ComponentModel.IContainer components;
        private SoWinExaminerViewer viewer;
        /// <summary>
        /// Smallest scalar read from the data file, used as the lower end of the color mapping.
        /// </summary>
        private float vmin;
        /// <summary>
        /// After readFiles, this is the largest scalar strictly below undefined_value, or vmin if
        /// there is none, not the overall maximum.
        /// </summary>
        private float vmax;
        /// <summary>
        /// The overall maximum of the data file, treated as the marker for undefined nodes.
        /// </summary>
        private float undefined_value;
        private bool dotSep;
        /// <summary>
        /// Tokens of the line being consumed; together with currentTokenIndex this lets values
        /// share a line or span several lines, and the buffer persists between calls.
        /// </summary>
        private string[] currentTokens;
        private int currentTokenIndex;
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

        public MeshThreshold()
        {
            // Required to initialize variables
            InitializeComponent();
            // Create the viewer
            this.viewer = new SoWinExaminerViewer(this);
            this.viewer.SetAntialiasing(3, SoSceneManager.AntialiasingModes.FXAA);
            // Set the title
            this.viewer.SetTitle("Axis");
            SoSeparator root = this.sample();
            this.viewer.SetBackgroundColor(new SbColor(1, 1, 1));
            this.viewer.SetSceneGraph(root);
            this.viewer.ViewAll();
            this.viewer.GetSceneManager().GetSceneGraph();
        }

        public SoSeparator sample()
        {

            // Probes the current culture: if "0.5" does not parse as one half, readNextFloat rewrites dots as
            // commas before converting.
            try
            {
                dotSep = Convert.ToDouble("0.5") == 0.5;
            }
            catch (Exception)
            {
                // Any parsing failure is treated as a comma-decimal culture.
                dotSep = false;
            }

            // Must run before the mapping below, because it is what sets vmin and vmax.
            PoParalCartesianGrid2D grid = readFiles("UNDEFGRID.TOPO", "IDESUNI.DAT");
            
            PoLinearDataMapping da = new PoLinearDataMapping();
            da.value1.Value = this.vmin;
            da.value2.Value = this.vmax;
            da.color1.SetValue(0.0f, 1.0f, 0.0f);
            da.color2.SetValue(0.5f, 0.5f, 0.5f);
            da.minThresholdEnabled.Value = false;
            // Values above vmax, which include every node equal to undefined_value, take the
            // threshold color at transparency 1.
            da.maxThresholdEnabled.Value = true;
            da.maxThreshold.Value = this.vmax;
            da.maxThresholdColor.SetValue(0.0f, 0.0f, 0.0f);
            da.maxThresholdTransparency.Value = 1.0f;

            da.transparencyEnabled.Value = true;
            da.transparencyValueDeletedParts.Value = 1.0f;

            PoMeshFilled mesh = new PoMeshFilled();
            mesh.valuesIndex.Value = 0;
            mesh.coloringType.Value = PoMesh.ColoringTypes.COLOR_MAPPING;
            SoSeparator root = new SoSeparator();
            root.AddChild(grid);
            root.AddChild(da);
            root.AddChild(mesh);
            return root;
        }

        private PoParalCartesianGrid2D readFiles(String topoFile, String dataFile)
        {
            // read geometry
            System.IO.StreamReader r = new StreamReader(GetCurrentPath() + "/" + topoFile);
            // Topology layout: nx, ny, then nx X coordinates, then ny Y coordinates, with line
            // breaks anywhere.
            int nx = 0;
            int ny = 0;
            nx = this.readNextInt(r);
            ny = this.readNextInt(r);
            System.Console.WriteLine("Reading " + nx + " * " + ny
                    + " nodes");
            float[] gridX = new float[nx];
            float[] gridY = new float[ny];
            for (int i = 0; (i < nx); i++)
            {
                gridX[i] = this.readNextFloat(r);
            }
            for (int i = 0; (i < ny); i++)
            {
                gridY[i] = this.readNextFloat(r);
            }
            System.Console.WriteLine("End reading mesh geometry.");
            // Read values
            r = new StreamReader(GetCurrentPath() + "/" + dataFile);
            // The data file must supply nx*ny values, one per node.
            int nXY = (nx * ny);
            float[] scalars = new float[nXY];
            // Sentinels chosen so that the first value read replaces both.
            this.vmin = 1e30f;
            this.vmax = -1e30f;
            for (int i = 0; (i < nXY); i++)
            {
                scalars[i] = this.readNextFloat(r);
                if ((scalars[i] < this.vmin))
                {
                    this.vmin = scalars[i];
                }
                if ((scalars[i] > this.vmax))
                {
                    this.vmax = scalars[i];
                }


            }
            System.Console.WriteLine("End reading mesh values.");
            // The maximum becomes the undefined marker, and the second pass finds the largest
            // remaining value; for example, values 2, 7 and 1e20 give vmin 2, undefined_value 1e20
            // and vmax 7.
            this.undefined_value = this.vmax;
            this.vmax = this.vmin;
            for (int i = 0; (i < nXY); i++)
            {
                if (((this.vmax < scalars[i])
                            && (scalars[i] < this.undefined_value)))
                {
                    this.vmax = scalars[i];
                }
            }
            // Build geometry
            PoParalCartesianGrid2D result = new PoParalCartesianGrid2D();

            result.SetGeometry(
               nx, ny, gridX, gridY
                   );
            // Add values to the mesh
            result.AddValuesSet(0, scalars);
            return result;
        }

        private String readNextToken(System.IO.StreamReader r)
        {
            String res = "";
            // A new line is read only when the current token array is used up; lines are split on
            // spaces only, so a tab stays inside a token.
            if (((this.currentTokens == null) || (this.currentTokenIndex >= this.currentTokens.Length)))
            {
                res = r.ReadLine();
                char[] seps = new char[] { ' ' };
                this.currentTokens = res.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                this.currentTokenIndex = 0;
            }
            String tok = this.currentTokens[this.currentTokenIndex];
            this.currentTokenIndex++;
            return tok;
        }

        private float readNextFloat(System.IO.StreamReader r)
        {
            String t = this.readNextToken(r);
            if (!this.dotSep)
            {
                t = t.Replace(".", ",");
            }
            return ((float)(Convert.ToDouble(t)));
        }

        private int readNextInt(System.IO.StreamReader r)
        {
            // Parses with the current culture; a token that is not an integer throws
            // FormatException.
            return Convert.ToInt32(this.readNextToken(r));
        }

        private void smaple()
        {
            SoMaterial material = new SoMaterial();
            material.ambientColor.SetValue(0.3f, 0.1f, 0.1f);
            material.diffuseColor.SetValue(0.8f, 0.7f, 0.2f);
            material.specularColor.SetValue(0.4f, 0.3f, 0.1f);
            material.shininess.SetValue(0.4f);
        }

    private string GetCurrentPath()
    {
      // Uses the data directory under $OIVNETHOME when it exists; otherwise files are opened
      // relative to the working directory.
      string path = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/MeshViz");
      if (System.IO.Directory.Exists(path))
      {
        return path;
      }
      else
      {
        return ".";
      }
    }

    }
}
