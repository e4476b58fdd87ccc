/*
 * Builds a scene graph that shows one orthogonal slice through two volumes of the same size: one
 * read from a file, and one generated from bytes in MakeVelocityVolume. A switch shows either
 * volume alone or both together, blended by a fragment shader. The constructor builds every node,
 * hands the root to an examiner viewer, and then opens a ParametersForm. That form calls back into
 * ShowSlice, SetDisplay and SetCombinedPercentage, which change fields of nodes kept in fields of
 * this class. The generated byte array is handed to its volume with the NO_COPY policy, and the
 * class keeps a reference to it.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;

namespace AmplitudeVelocity
{
    public class ViewForm : Form
    {
        #region inventor-generated
        private System.ComponentModel.IContainer components;
        private SoWinExaminerViewer viewer;

        /// <summary>
        /// A single slice node is added to all three groups, so a new slice number moves the slice
        /// in every display mode.
        /// </summary>
        private static SoOrthoSlice pOrthoSlice;
        /// <summary>
        /// Child 0 shows amplitude, child 1 velocity and child 2 the combined view. SetDisplay
        /// writes the index.
        /// </summary>
        private static SoSwitch pGrpSwitch;
        private float combinedPercentage;
        /// <summary>
        /// The shader uniform named "combinedPercentage". SetCombinedPercentage writes the blend
        /// value into it.
        /// </summary>
        private SoShaderParameter1f paramCombinedPercentage;
        private ParametersForm parametersForm;
        #endregion

        #region Windows.Forms'generated
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 405);
            this.Name = "ViewForm";
            this.Text = "Amplitude Velocity Display Sample";
            this.ResumeLayout(false);

        }
        #endregion

        private string volumeFileName;
        private string shaderFileName;
        /// <summary>
        /// Keeps a reference to the bytes that the velocity volume uses without copying them.
        /// </summary>
        private SbNativeArray<byte> velocityNativeArray;

        public ViewForm()
        {
            this.InitializeComponent();

            this.volumeFileName = "$OIVNETHOME/examples/data/VolumeViz/Colt.Vol";
            this.shaderFileName = "$OIVNETHOME/examples/source/VolumeViz/AmplitudeVelocity/shaders/AmplitudeVelocity_sliceFrag.glsl";

            SoSphere sample = new SoSphere();

            SoVolumeData amplitudeData = new SoVolumeData();
            amplitudeData.fileName.Value = this.volumeFileName;
            // The dataset ids 1 and 2 match the values given to the shader parameters "data1" and
            // "data2" below.
            amplitudeData.dataSetId.Value = 1;
            // The size of the file's volume sets the size of the generated volume, the slice
            // range, and the starting slice.
            SbVec3i32 volumeSize = amplitudeData.data.GetSize();
            SbBox3f box = amplitudeData.extent.Value;
            SoVolumeData velocityData = MakeVelocityVolume(volumeSize);
            // Giving the velocity volume the amplitude volume's extent makes both cover the same
            // space.
            velocityData.extent.Value = box;
            velocityData.dataSetId.Value = 2;

            SoTransferFunction amplitudeTF = new SoTransferFunction();
            amplitudeTF.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
            // The transfer function ids 0 and 1 keep the two color maps apart when both appear
            // under the multi-data separator.
            amplitudeTF.transferFunctionId.Value = 0;
            SoTransferFunction velocityTF = new SoTransferFunction();
            velocityTF.transferFunctionId.Value = 1;
            velocityTF.predefColorMap.Value = SoTransferFunction.PredefColorMaps.BLUE_WHITE_RED;

            SoFragmentShader fragmentShader = new SoFragmentShader();
            fragmentShader.sourceProgram.Value = this.shaderFileName;
            SoShaderParameter1i paramData0 = new SoShaderParameter1i();
            paramData0.name.Value = "data1";
            paramData0.value.Value = 1;
            SoShaderParameter1i paramData1 = new SoShaderParameter1i();
            paramData1.name.Value = "data2";
            paramData1.value.Value = 2;
            this.paramCombinedPercentage = new SoShaderParameter1f();
            this.paramCombinedPercentage.name.Value = "combinedPercentage";
            // Starts at 0.5, the same value the constructor later sends through
            // ParametersForm.SetCombinedPercentage.
            this.paramCombinedPercentage.value.Value = 0.5f;
            fragmentShader.parameter[0] = paramData0;
            fragmentShader.parameter[1] = paramData1;
            fragmentShader.parameter[2] = this.paramCombinedPercentage;

            SoVolumeShader volumeShader = new SoVolumeShader();
            volumeShader.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = fragmentShader;
            volumeShader.forVolumeOnly.Value = false;


            pOrthoSlice = new SoOrthoSlice();
            // Starts at the middle slice. For example, a depth of 100 gives slice 50.
            pOrthoSlice.sliceNumber.Value = (uint)volumeSize.Z / 2;

            SoSeparator root = new SoSeparator();

            SoGradientBackground gradientBackground = new SoGradientBackground();
            gradientBackground.color0.SetValue(193f / 256.0f, 218f / 256.0f, 255f / 256.0f);
            gradientBackground.color1.SetValue(0, 53 / 256.0f, 128 / 256.0f);
            root.AddChild(gradientBackground);
            root.AddChild(MakeVolBBox(box));


            // The same data, transfer function and slice nodes are added to more than one group,
            // so each group shares those nodes rather than copying them.
            SoGroup amplitudeGroup = new SoGroup();
            amplitudeGroup.AddChild(amplitudeData);
            amplitudeGroup.AddChild(amplitudeTF);
            amplitudeGroup.AddChild(pOrthoSlice);

            SoGroup velocityGroup = new SoGroup();
            velocityGroup.AddChild(velocityData);
            velocityGroup.AddChild(velocityTF);
            velocityGroup.AddChild(pOrthoSlice);

            SoGroup combinedGroup = new SoGroup();
            // Only this group holds the shader and both volumes together, so blending happens only
            // in the combined display.
            SoMultiDataSeparator mds = new SoMultiDataSeparator();
            mds.AddChild(volumeShader);
            mds.AddChild(amplitudeData);
            mds.AddChild(velocityData);
            mds.AddChild(amplitudeTF);
            mds.AddChild(velocityTF);
            mds.AddChild(pOrthoSlice);
            combinedGroup.AddChild(mds);

            pGrpSwitch = new SoSwitch();
            pGrpSwitch.AddChild(amplitudeGroup);
            pGrpSwitch.AddChild(velocityGroup);
            pGrpSwitch.AddChild(combinedGroup);
            // The view starts on the combined child.
            pGrpSwitch.whichChild.Value = 2;
            root.AddChild(pGrpSwitch);
            this.viewer = new SoWinExaminerViewer(this, "GPUDataCompose", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
            this.viewer.SetSceneGraph(root);
            this.viewer.ViewAll();

            this.parametersForm = new ParametersForm(this);
            // The range is set before SetSlice because a track bar rejects values outside its
            // range, and the middle slice lies within 0..Z-1.
            this.parametersForm.SetSliceMinMax(0, volumeSize.Z - 1);
            this.parametersForm.Show();
            this.parametersForm.SetSlice(volumeSize.Z / 2);
            this.parametersForm.SetCombinedPercentage(0.5f);
        }

        public void ShowSlice(int value)
        {
            pOrthoSlice.sliceNumber.Value = (uint)value;
        }
        public void SetDisplay(int value)
        {
            pGrpSwitch.whichChild.Value = value;
        }
        public void SetCombinedPercentage(float p)
        {
            this.combinedPercentage = p;
            // Skips the shader parameter if it has not been created yet, while still recording the
            // value.
            if (this.paramCombinedPercentage != null)
            {
                this.paramCombinedPercentage.value.Value = p;
            }
        }
        /// <summary>
        /// Draws the outline of the volume's bounding box as lines. The lines use a flat base
        /// color, a width of 2, and are excluded from picking.
        /// </summary>
        private SoSeparator MakeVolBBox(SbBox3f volSize)
        {
            SoLightModel lightModel = new SoLightModel();
            lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.lineWidth.Value = 2.0f;
            SoPickStyle pickStyle = new SoPickStyle();
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

            float xMin, yMin, zMin, xMax, yMax, zMax;
            volSize.GetBounds(out xMin, out yMin, out zMin, out xMax, out yMax, out zMax);

            SoVertexProperty vertexProperty = new SoVertexProperty();
            // Corners 0 to 3 lie on the zMin face and corners 4 to 7 on the zMax face, in the same
            // order around each face.
            vertexProperty.vertex[0] = new SbVec3f(xMin, yMin, zMin);
            vertexProperty.vertex[1] = new SbVec3f(xMax, yMin, zMin);
            vertexProperty.vertex[2] = new SbVec3f(xMax, yMax, zMin);
            vertexProperty.vertex[3] = new SbVec3f(xMin, yMax, zMin);
            vertexProperty.vertex[4] = new SbVec3f(xMin, yMin, zMax);
            vertexProperty.vertex[5] = new SbVec3f(xMax, yMin, zMax);
            vertexProperty.vertex[6] = new SbVec3f(xMax, yMax, zMax);
            vertexProperty.vertex[7] = new SbVec3f(xMin, yMax, zMax);
            vertexProperty.orderedRGBA[0] = 0xaa0000ff;

            // Each -1 ends a polyline. The list holds a closed loop around the zMin face, a closed
            // loop around the zMax face, and four edges joining matching corners, which makes 12
            // edges in all.
            int[] lines = { 0, 1, 2, 3, 0, -1, 4, 5, 6, 7, 4, -1, 0, 4, -1, 1, 5, -1, 2, 6, -1, 3, 7 };


            SoIndexedLineSet lineSet = new SoIndexedLineSet();
            lineSet.vertexProperty.Value = vertexProperty;
            lineSet.coordIndex.SetValues(0, lines);

            SoSeparator group = new SoSeparator();
            group.AddChild(lightModel);
            group.AddChild(pickStyle);
            group.AddChild(drawStyle);
            group.AddChild(lineSet);
            return group;
        }
        /// <summary>
        /// Fills one byte per voxel with x changing fastest, so the voxel (x, y, z) sits at index x
        /// + y*xDim + z*xDim*yDim.
        /// </summary>
        private SoVolumeData MakeVelocityVolume(SbVec3i32 volDim)
        {
            int xDim = volDim[0];
            int yDim = volDim[1];
            int zDim = volDim[2];

            byte[] array = new byte[xDim * yDim * zDim];
            int count = 0;
            // A float divisor keeps y / yMaxFloat fractional rather than an integer division.
            float yMaxFloat = yDim - 1;

            for (int z = 0; z < zDim; ++z)
            {
                for (int y = 0; y < yDim; ++y)
                {

                    // A base value that rises from 0 on the first row to 255 on the last row.
                    byte v = (byte)((y / yMaxFloat) * 255);

                    for (int x = 0; x < xDim; ++x)
                    {

                        array[count] = (byte)(255 - v);

                        // The phase runs from 0 to 1 across the width and is capped at 0.75, so
                        // the angle spans 0 to 1.5π. The -sin term reaches -1 at a quarter of the
                        // width and +1 from three quarters of the width to the end.
                        float phase = ((float)x) / (xDim - 1);

                        if (phase > 0.75)
                        {
                            phase = 0.75f;
                        }
                        phase *= (float)(2 * Math.PI);

                        float offset = (float)(-Math.Sin(phase));
                        // The wave's height is 30 at y = 0 and falls to 0 on the last row.
                        offset *= 30.0f * (1.0f - y / yMaxFloat);

                        // Deeper slices are darkened by z / 2, using integer division.
                        int val = v + (int)offset - (z / 2);

                        // The value is clamped to 1..255 and then inverted, so stored bytes range
                        // from 0 to 254. For example, at x = 0, y = 0 and z = 0, the value 0 is
                        // clamped to 1 and stored as 254. On the last row at z = 0, the value 255
                        // is stored as 0.
                        if (val < 1)
                        {
                            val = 1;
                        }
                        else if (val > 255)
                        {
                            val = 255;
                        }

                        array[count] = (byte)(255 - (byte)val);
                        ++count;
                    }
                }
            }

            SoVolumeData velocityData = new SoVolumeData();

            SbNativeArray<byte> nativeArray = new SbNativeArray<byte>(array);
            this.velocityNativeArray = nativeArray;
            // Passes the volume dimensions and the unsigned-byte type, and hands over the native
            // array with the NO_COPY policy.
            velocityData.data.SetValue(volDim, new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE), 0, nativeArray, SoSFArray.CopyPolicies.NO_COPY);
            return velocityData;
        }
    }
}
