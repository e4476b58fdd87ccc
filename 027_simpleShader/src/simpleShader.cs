/*
 * Opens a Windows Forms window whose examiner viewer shows a 10×10×10 byte volume, colored by a
 * custom fragment shader that inverts the transfer-function colors. The constructor first builds
 * the docked panel, then calls LaunchDemo, which runs BuildSceneGraph. That method fills the voxel
 * array and wraps it without copying. It then gets the shader node from SetupShader, assembles the
 * scene root and gives it to a viewer parented to the panel. The _volumeValues field keeps the
 * voxel array referenced while the volume node reads it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.Medical.Helpers;

namespace simpleShader
{
    /// <summary>
    /// This example shows how to color a volume using a custom fragment shader.
    /// The shader is linked with IXLAVIK.VolumeViz.Nodes.SoVolumeShader and can be loaded either
    /// from a GLSL file (set USE_SHADER_FILE = true) or from an inline source string.
    /// A synthetic volume with ramps is rendered and colored by the custom shader.
    /// </summary>
    public class simpleShader : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel viewerPanel;
        private SoWinExaminerViewer _viewer;
        /// <summary>
        /// Keeps the native voxel array alive as long as the form, because the volume data node is
        /// given it with NO_COPY and reads it in place.
        /// </summary>
        private SbNativeArray<byte> _volumeValues;

        /// <summary>
        /// Chooses the shader source in SetupShader: true loads the file named by SHADER_FILENAME,
        /// false compiles the inline shaderProgram string.
        /// </summary>
        private bool USE_SHADER_FILE = true;
        private string SHADER_FILENAME = "$OIVNETHOME/examples/source/Medical/Rendering/Techniques/MedicalSimpleShader/simpleShader.glsl";
        private string SHADER_PATH = ".";

        /// <summary>
        /// Inline GLSL reads the voxel at the front voxel's texture coordinate from the dataset
        /// given by the voldata uniform. It maps that value through the transfer function given by
        /// the transfer uniform, then replaces each RGB channel with one minus itself and keeps
        /// alpha, so (0.2, 0.6, 1.0) becomes (0.8, 0.4, 0.0).
        /// </summary>
        private string shaderProgram =
            "" +
            "//!ixlavik_include <VolumeViz/vvizfnc_frag.h>\n" +
            "//!ixlavik_include <VolumeViz/vvizGetData_frag.h>\n" +
            "//!ixlavik_include <VolumeViz/vvizTransferFunction_frag.h>\n" +
            "uniform VVizDataSetId voldata;\n" +
            "uniform int transfer;\n" +
            "\n" +
            "vec4 VVizComputeFragmentColor(VVizDataSetId dataset, vec3 rayDir, inout VVizVoxelInfo voxelInfoFront, in VVizVoxelInfo voxelInfoBack, int mask)\n" +
            "{\n" +
            "VVIZ_DATATYPE sf = VVizGetData(voldata,voxelInfoFront.texCoord);\n" +
            "  vec4 res = VVizTransferFunction(sf, transfer);\n" +
            "  res.xyz = vec3(1.) - res.xyz;\n" +
            "  return res;\n" +
            "}";

        public simpleShader()
        {
            // Must run before LaunchDemo, since the viewer created there is parented to
            // viewerPanel.
            InitializeComponent();
            LaunchDemo();
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new simpleShader());
        }

        /// <summary>
        /// Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(simpleShader));
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.TabIndex = 0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 633);
            this.Controls.Add(this.viewerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "simpleShader";
            this.Text = "simpleShader";
            this.ResumeLayout(false);
        }

        private IXLAVIK.VolumeViz.Nodes.SoVolumeShader SetupShader()
        {
            SoFragmentShader fshader = new SoFragmentShader();

            if (USE_SHADER_FILE)
            {
                // Puts SHADER_PATH at the front of the input search directories so the relative
                // shader file name is looked up there first.
                SoInput.AddDirectoryFirst(SHADER_PATH);

                fshader.sourceType.Value = SoShaderObject.SourceTypes.FILENAME;
                fshader.sourceProgram.Value = SHADER_FILENAME;
            }
            else
            {
                fshader.sourceType.Value = SoShaderObject.SourceTypes.GLSL_PROGRAM;
                fshader.sourceProgram.Value = shaderProgram;
            }

            // Each parameter name must match a uniform declared in the shader; the integer values
            // 0 and 1 are the ids passed to VVizTransferFunction and VVizGetData.
            SoShaderParameter1i param_transfer = new SoShaderParameter1i();
            param_transfer.name.Value = "transfer";
            param_transfer.value.Value = 0;

            SoShaderParameter1i param_volume = new SoShaderParameter1i();
            param_volume.name.Value = "voldata";
            param_volume.value.Value = 1;

            fshader.parameter[0] = param_transfer;
            fshader.parameter[1] = param_volume;

            IXLAVIK.VolumeViz.Nodes.SoVolumeShader volumeShader = new IXLAVIK.VolumeViz.Nodes.SoVolumeShader();

            // Installs the fragment shader at the compute-color position, which matches the
            // VVizComputeFragmentColor function its source defines.
            volumeShader.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = fshader;
            volumeShader.forVolumeOnly.Value = true;

            return volumeShader;
        }

        private void BuildSceneGraph()
        {
            int nx = 10, ny = 10, nz = 10;
            byte[] values = new byte[nx * ny * nz];

            // Values ramp with the linear index modulo 256, so across 1000 voxels the ramp
            // restarts at indices 256, 512 and 768, and voxel 300 gets 44.
            for (int i = 0; i < nx * ny * nz; i++)
            {
                values[i] = (byte)(i % 256);
            }

            SbNativeArray<byte> volumeValues = new SbNativeArray<byte>(values);
            _volumeValues = volumeValues;

            SoVolumeData dataset = new SoVolumeData();
            // Declares the array as unsigned bytes shaped 10×10×10, matching the 1000 entries
            // filled above.
            dataset.data.SetValue(new SbVec3i32(nx, ny, nz), new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE), 0, volumeValues, SoSFArray.CopyPolicies.NO_COPY);
            // The extent spans -10 to 10 on each axis, so each of the 10 voxels along an axis
            // covers 2 units.
            dataset.extent.Value = new SbBox3f(-nx, -ny, -nz, nx, ny, nz);

            SoTransferFunction colormap = new SoTransferFunction();
            colormap.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;

            SoVolumeRender volumeRender = new SoVolumeRender();
            volumeRender.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.DATA_ALIGNED;

            IXLAVIK.VolumeViz.Nodes.SoVolumeShader volumeShader = SetupShader();

            // SetupShader as shown always returns a new node, so this branch always builds the
            // scene.
            if (volumeShader != null)
            {
                SoSeparator sceneRoot = new SoSeparator();
                sceneRoot.AddChild(new SoPerspectiveCamera());
                // Shader, data and colormap are added before volumeRender so that their state is
                // already set when the render node is traversed.
                sceneRoot.AddChild(volumeShader);
                sceneRoot.AddChild(dataset);
                sceneRoot.AddChild(colormap);
                sceneRoot.AddChild(volumeRender);
                sceneRoot.AddChild(MedicalHelper.ExampleLogoNode());

                IXLAVIK.Medical.Nodes.TextBox cornerText = new IXLAVIK.Medical.Nodes.TextBox();
                cornerText.position.SetValue(0.0f, -0.99f, 0.0f);
                cornerText.alignmentH.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentH.RIGHT;
                cornerText.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
                cornerText.AddLine("Custom GLSL shader coloring a synthetic volume.");
                sceneRoot.AddChild(cornerText);

                // Builds the full viewer decoration inside viewerPanel; SetDecoration below then
                // hides it.
                _viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(viewerPanel, "Viewer", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.EDITOR);
                _viewer.SetSceneGraph(sceneRoot);
                _viewer.SetTitle("Simple Shader");
                _viewer.SetDecoration(false);
                _viewer.SetSize(MedicalHelper.ExampleWindowSize());
                _viewer.SetSceneGraph(sceneRoot);
                // Fits the camera to the scene after the graph is set, so the whole volume extent
                // is in view.
                _viewer.ViewAll();
                _viewer.Show();
            }
        }

        private void LaunchDemo()
        {
            BuildSceneGraph();
            // LaunchDemo runs from the constructor, so the form is shown here before
            // Application.Run starts the message loop.
            this.Show();
        }
    }
}
