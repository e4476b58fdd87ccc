using System;
using System.Windows;
using System.Windows.Controls;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

/// @file AmplitudeVelocity.cs
/// 
/// @brief This file demonstrates how to use the shadders to compute multi-property datasets.
///
/// @sa IXLAVIK.LDM.Nodes.SoDataSet@n
///	IXLAVIK.LDM.Nodes.SoMultiDataSeparator@n
///	IXLAVIK.LDM.Nodes.SoTransferFunction@n
///
/// @include AmplitudeVelocity.cs
/// <summary>
/// This example shows how to compute interesting results from a combination of different data set values
/// on the GPU using custom fragment shaders, working with properties (amplitude and velocity) of a volume.
///
/// A fragment shader program lets data-specific information (amplitude or velocity) be views.
///
/// Performance may be limited on some graphics cards.
///
/// Uses a shader program :
///
///- AmplitudeVelocity_sliceFrag.glsl
///
/// </summary>
/// 
/// <example>@verbinclude AmplitudeVelocity.cs</example>

namespace AmplitudeVelocity
{
    public partial class MainWindow : Window
    {
        private SoShaderParameter1f m_combinedPercentageShaderParam;

        private SoOrthoSlice m_orthoAmplitudeSlice;
        private SoOrthoSlice m_orthoVelocitySlice;
        private SoSwitch m_orthoAmplitudeSwitch;
        private SoSwitch m_orthoVelocitySwitch;
        private SoSwitch m_volumeSwitch;
        private SoTransferFunction pTransFunc1, pTransFunc2;
        private SoVolumeRender m_vRender;
        private SbNativeArray<byte> m_velocityArray;

        private const int AMPLITUDE_ID = 1;
        private const int VELOCITY_ID = 2;

        /// <summary>
        /// Creates the sample scene.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            #region Add datasets to the scene
            // PRE-SHADER: Load volume dataset.
            SoSeparator root = new SoSeparator();
            SoMultiDataSeparator multiSep = new SoMultiDataSeparator();
            root.AddChild(multiSep);

            SoVolumeData volData = new SoVolumeData();
            multiSep.AddChild(volData);
            volData.fileName.Value = "$OIVNETHOME/examples/data/VolumeViz/colt-float.ldm";
            // The shader, the transfer function and the ortho slice all find this dataset through
            // this id, so it must differ from VELOCITY_ID.
            volData.dataSetId.Value = AMPLITUDE_ID;
            volData.extent.SetValue(new SbVec3f(-1, -1, -1), new SbVec3f(1, 1, 1));

            pTransFunc1 = new SoTransferFunction();
            multiSep.AddChild(pTransFunc1);
            pTransFunc1.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
            // The connection keeps the transfer function id equal to the dataset id even if the id
            // changes later.
            pTransFunc1.transferFunctionId.ConnectFrom(volData.dataSetId);

            // Manipulator to move and scale the volumes.
            SoTabBoxDragger boxDragger = new SoTabBoxDragger();
            SoBaseColor dragBoxColor = new SoBaseColor();
            dragBoxColor.rgb.SetValue(new SbVec3f(0, 0.5f, 0));
            // Override makes this colour and line width win over the values set inside the
            // dragger's own geometry.
            dragBoxColor.SetOverride(true);
            SoDrawStyle boxDrawStyle = new SoDrawStyle();
            boxDrawStyle.lineWidth.Value = 2;
            boxDrawStyle.SetOverride(true);
            SoSeparator boxGeom = (SoSeparator)boxDragger.GetPart("boxGeom", true);
            // Both inserts go at index 0, so the draw style ends up before the colour and both
            // come before the box's shapes.
            boxGeom.InsertChild(dragBoxColor, 0);
            boxGeom.InsertChild(boxDrawStyle, 0);

            multiSep.AddChild(boxDragger);

            SoTranslation translate = new SoTranslation();
            // The translation and scale come after the amplitude data and the dragger in traversal
            // order, so only nodes added after them see the dragger's transform.
            multiSep.AddChild(translate);

            SoScale scale = new SoScale();
            multiSep.AddChild(scale);

            // Create velocity volume.
            SbVec3i32 velDim = new SbVec3i32(150, 150, 150);

            // Slider maximum 149 in the window depends on these dimensions.
            SoVolumeData velData = MakeVelocityVolume(velDim);
            multiSep.AddChild(velData);
            velData.extent.SetValue(new SbVec3f(-1, -1, -1), new SbVec3f(1, 1, 1));
            velData.dataSetId.Value = VELOCITY_ID;

            pTransFunc2 = new SoTransferFunction();
            multiSep.AddChild(pTransFunc2);
            pTransFunc2.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
            pTransFunc2.transferFunctionId.ConnectFrom(velData.dataSetId);

            // Set up fragment shader to compute combined amplitude/velocity value for each voxel.
            SoFragmentShader shader = new SoFragmentShader();
            shader.sourceProgram.Value = "$OIVNETHOME/examples/source/VolumeViz/AmplitudeVelocity/AmplitudeVelocity_sliceFrag.glsl";


            SoShaderParameter1i paramAmplitude = new SoShaderParameter1i();
            // The names must match the uniform names in the fragment shader. The values are the
            // dataset ids the shader uses to fetch each volume.
            paramAmplitude.name.Value = "dataAmplitude";
            paramAmplitude.value.Value = AMPLITUDE_ID;
            shader.parameter[0] = paramAmplitude;

            SoShaderParameter1i paramVelocity = new SoShaderParameter1i();
            paramVelocity.name.Value = "dataVelocity";
            paramVelocity.value.Value = VELOCITY_ID;
            shader.parameter[1] = paramVelocity;

            m_combinedPercentageShaderParam = new SoShaderParameter1f();
            m_combinedPercentageShaderParam.name.Value = "combinedPercentage";
            // This starts at the same 0.5 as the level slider's default of 50.
            m_combinedPercentageShaderParam.value.Value = 0.5f;
            shader.parameter[2] = m_combinedPercentageShaderParam;

            SoVolumeRenderingQuality vrquality = new SoVolumeRenderingQuality();
            // The same shader object is used here and by the volume shader below, so one parameter
            // update affects both slice and volume rendering.
            vrquality.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = shader;
            multiSep.AddChild(vrquality);

            // POST-SHADER: render the combined datasets.
            SoSeparator postSep = new SoSeparator();
            multiSep.AddChild(postSep);

            SoPickStyle pickStyle = new SoPickStyle();
            // Making the post-shader branch unpickable keeps the volume render out of pick
            // results.
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
            postSep.AddChild(pickStyle);

            m_volumeSwitch = new SoSwitch();
            postSep.AddChild(m_volumeSwitch);
            // Volume rendering starts hidden to match both "Volume rendering" check boxes being
            // unchecked.
            m_volumeSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
            m_vRender = new SoVolumeRender();

            m_volumeSwitch.AddChild(m_vRender);

            // Shader to display volume in VR mode.
            SoVolumeShader volumeShader = new SoVolumeShader();
            volumeShader.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = shader;
            multiSep.AddChild(volumeShader);
            //Interactives slices
            m_orthoAmplitudeSwitch = new SoSwitch();
            multiSep.AddChild(m_orthoAmplitudeSwitch);
            m_orthoAmplitudeSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            m_orthoAmplitudeSlice = new SoOrthoSlice();
            m_orthoAmplitudeSwitch.AddChild(m_orthoAmplitudeSlice);
            // Slice 32 matches the initial slider value in the window.
            m_orthoAmplitudeSlice.sliceNumber.Value = 32;
            m_orthoAmplitudeSlice.dataSetId.Value = AMPLITUDE_ID;

            m_orthoVelocitySwitch = new SoSwitch();
            multiSep.AddChild(m_orthoVelocitySwitch);
            m_orthoVelocitySwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            m_orthoVelocitySlice = new SoOrthoSlice();
            m_orthoVelocitySwitch.AddChild(m_orthoVelocitySlice);
            m_orthoVelocitySlice.sliceNumber.Value = 32;
            m_orthoVelocitySlice.dataSetId.Value = VELOCITY_ID;

            //bounding box
            root.AddChild(CreateBBox(volData.extent.Value));
            #endregion

            // The connections are made before the dragger values are set, so the initial
            // translation and scale flow into the transform nodes.
            translate.translation.ConnectFrom(boxDragger.translation);
            scale.scaleFactor.ConnectFrom(boxDragger.scaleFactor);

            // These start values place the dragger, and the data that follows it, off centre at
            // half size.
            boxDragger.translation.Value = new SbVec3f(-0.5f, -0.5f, 0);
            boxDragger.scaleFactor.Value = new SbVec3f(0.5f, 0.5f, 0.5f);

            #region Add data to rendering area
            // White background.
            RenderAreaSource.SetClearColor(new SbColorRGBA(1.0f, 1.0f, 1.0f, 1.0f));

            RenderAreaSource.SceneInteractor.ViewingCube.edgeStyle.Value = SoViewingCube.EdgeStyles.ROUND;
            RenderAreaSource.SceneInteractor.ViewingCube.size.Value = new SbVec2f(200, 200);
            RenderAreaSource.SceneInteractor.ViewingCube.opacityMin.Value = 0.0f;
            RenderAreaSource.SceneInteractor.ViewingCube.opacityMax.Value = 0.8f;
            SoFile vCCompass = new SoFile();
            vCCompass.name.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Compass/compass-northsouth-y.iv";
            RenderAreaSource.SceneInteractor.ViewingCube.compass.Value = vCCompass;
            RenderAreaSource.SceneInteractor.ViewingCube.facePosX.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/xpos.png";
            RenderAreaSource.SceneInteractor.ViewingCube.faceNegX.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/xneg.png";
            RenderAreaSource.SceneInteractor.ViewingCube.facePosY.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/ypos.png";
            RenderAreaSource.SceneInteractor.ViewingCube.faceNegY.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/yneg.png";
            RenderAreaSource.SceneInteractor.ViewingCube.facePosZ.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/zpos.png";
            RenderAreaSource.SceneInteractor.ViewingCube.faceNegZ.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/zneg.png";

            RenderAreaSource.SetSceneGraph(root);
            RenderAreaSource.ViewAll(default(SbViewportRegion));
            RenderAreaSource.SetAntialiasingMode(SoSceneManager.AntialiasingModes.FSAA);
            RenderAreaSource.GetGLRenderAction().SetTransparencyType(SoGLRenderAction.TransparencyTypes.NO_SORT);
            RenderAreaSource.SetAntialiasingQuality(1.0f);
            #endregion
            // Both transfer functions start at a combined opacity of 0.5 through the per-sample
            // conversion in updateTfOpacity.
            updateTfOpacity(pTransFunc1, 0.5f);
            updateTfOpacity(pTransFunc2, 0.5f);
        }

        /// <summary>
        /// Manages Volume Rendering rendering mode.
        /// </summary>
        private void manageVolumeRender()
        {
            // The id list is cleared and then rebuilt from both check boxes, so the order and
            // count always reflect the current check state and no stale id survives.
            if (m_vRender.dataSetIds.Count > 0)
            {
                m_vRender.dataSetIds.DeleteValues(0, m_vRender.dataSetIds.Count);
            }
            int id_num = 0;

            if (amplitudeVrChb.IsChecked==true)
            {
                // id_num advances only after amplitude is added. If only velocity is checked, it
                // goes to index 0 and no gap is left in the field.
                m_vRender.dataSetIds[id_num] = AMPLITUDE_ID;
                id_num++;
            }

            if (velocityVrChb.IsChecked==true)
            {
                m_vRender.dataSetIds[id_num] = VELOCITY_ID;
            }
            // With no ids the switch hides the render node entirely instead of traversing it with
            // an empty list.
            m_volumeSwitch.whichChild.Value = m_vRender.dataSetIds.Count == 0 ? SoSwitch.SO_SWITCH_NONE : SoSwitch.SO_SWITCH_ALL;
        }

        /// <summary>
        /// Event triggered when the velocity slice check box changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void velocitySliceChb_clicked(object sender, RoutedEventArgs e)
        {
            // Comparing with true treats a null (indeterminate) state as unchecked.
            velocitySliceSld.IsEnabled = velocitySliceChb.IsChecked == true;
            // The XAML sets IsChecked and Value during InitializeComponent, which can raise these
            // handlers before the constructor has created the scene nodes. The IsLoaded test keeps
            // them from touching null fields.
            if (this.IsLoaded)
            {
                if (velocitySliceChb.IsChecked.Value)
                {
                    m_orthoVelocitySwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
                }
                else
                {
                    m_orthoVelocitySwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
                }
            }
        }

        /// <summary>
        /// Event triggered when the velocity slice slider changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void velocitySliceSld_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.IsLoaded)
            {
                // The slider snaps to whole ticks from 0 to 149, so the cast to uint never sees a
                // negative value. That range matches the 150 slices of the velocity volume.
                m_orthoVelocitySlice.sliceNumber.Value = (uint)velocitySliceSld.Value;
            }
        }
        
        /// <summary>
        /// Event triggered when the velocity volume rendering check box changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void velocityVrChb_clicked(object sender, RoutedEventArgs e)
        {
            if (this.IsLoaded)
            {
                manageVolumeRender();
            }
        }

        /// <summary>
        /// Event triggered when the amplitude slice check box changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void amplitudeSliceChb_clicked(object sender, RoutedEventArgs e)
        {
            amplitudeSliceSld.IsEnabled = amplitudeSliceChb.IsChecked == true;
            if (this.IsLoaded)
            {
                if (amplitudeSliceChb.IsChecked.Value)
                {
                    m_orthoAmplitudeSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
                }
                else
                {
                    m_orthoAmplitudeSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
                }
            }
        }

        /// <summary>
        /// Event triggered when the amplitude slice slider changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void amplitudeSliceSld_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.IsLoaded)
            {
                // The slider range 0..127 bounds the slice numbers this handler can set on the
                // amplitude dataset.
                m_orthoAmplitudeSlice.sliceNumber.Value = (uint)amplitudeSliceSld.Value;
            }
        }
        
        /// <summary>
        /// Event triggered when the amplitude volume rendering check box changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void amplitudeVrChb_clicked(object sender, RoutedEventArgs e)
        {
            if (this.IsLoaded)
            {
                manageVolumeRender();
            }
        }

        /// <summary>
        /// Event triggered when the main slider changed.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void LevelSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.IsLoaded)
            {
                // The slider's 0..100 becomes 0..1 for the shader. The default 50 gives the 0.5
                // set in the constructor.
                m_combinedPercentageShaderParam.value.Value = (float)levelSlider.Value / 100;
            }
        }

        /// <summary>
        /// Exit the application.
        /// </summary>
        /// <param name="sender">the object which kicks the event</param>
        /// <param name="e">the type of the event</param>
        private void ExitClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// generate a bounding box for the volume dataset.
        /// </summary>
        /// <param name="bbox">the box helper of the volume dataset</param>
        /// <returns>an SoSeparator with the bounding box description</returns>
        private SoSeparator CreateBBox(SbBox3f bbox)
        {
            SoSeparator sep = new SoSeparator();

            SoPickStyle pickStyle = new SoPickStyle();
            sep.AddChild(pickStyle);
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

            SoDrawStyle drawStyle = new SoDrawStyle();
            sep.AddChild(drawStyle);
            drawStyle.style.Value = SoDrawStyle.Styles.LINES;
            drawStyle.lineWidth.Value = 1.5f;
            drawStyle.linePattern.Value = 0x8888;

            SoBaseColor col = new SoBaseColor();
            col.rgb.SetValue(new SbVec3f(0.75f, 0.0f, 0.0f));
            sep.AddChild(col);

            SoLightModel lm = new SoLightModel();
            sep.AddChild(lm);
            lm.model.Value = SoLightModel.Models.BASE_COLOR;

            SoTranslation trans = new SoTranslation(); // center
            sep.AddChild(trans);
            // SoCube is centred on the origin, so it is moved to the box centre. For the extent
            // -1..1 the centre is 0 and each side is 2.
            trans.translation.Value = bbox.GetCenter();

            SoCube cube = new SoCube();
            SbVec3f size = bbox.Size;
            cube.width.Value = size[0];
            cube.height.Value = size[1];
            cube.depth.Value = size[2];
            sep.AddChild(cube);
            return sep;
        }

        /// <summary>
        /// create the velocity volume of the sample.
        /// </summary>
        /// <param name="volDim">the dimension of the volume</param>
        /// <returns>an SoVolumeData with the velocity volume</returns>
        private SoVolumeData MakeVelocityVolume(SbVec3i32 volDim)
        {
            int w = volDim[0];
            int h = volDim[1];
            int d = volDim[2];

            // One byte per voxel. For 150³ that is 3,375,000 bytes, filled with x fastest, then
            // rows, then slices.
            byte[] data = new byte[w * h * d];

            int currentPosition = 0;
            // Dividing by h-1 makes the last row reach exactly 1.0, so rowByteValue runs from 0 on
            // row 0 to 255 on row 149.
            float hf = h - 1;
            for (int slice = 0; slice < d; ++slice)
            {
                for (int row = 0; row < h; ++row)
                {
                    byte rowByteValue = (byte)(row / hf * 255);    // linear gradient
                    for (int col = 0; col < w; ++col)
                    {
                        // deg runs over 0..1 across the columns and is clamped at 0.75. From
                        // there, 0.75·2π = 1.5π, where -sin is +1, so the right quarter of each
                        // row keeps the maximum bump.
                        float deg = (float)col / (w - 1);
                        if (deg > 0.75)
                        {
                            deg = 0.75f;
                        }
                        deg *= 2 * (float)Math.PI;

                        float magnitude = (float)-Math.Sin(deg);
                        // The sine bump is at most ±30 on row 0 and fades linearly to 0 on the
                        // last row.
                        magnitude *= 30 * (1 - row / hf);

                        // Each pair of slices lowers the value by 1, so slice 149 is 74 lower than
                        // slice 0.
                        int value = rowByteValue + (int)magnitude - slice / 2;
                        // Clamping to 1..255 before inverting keeps the stored byte in 0..254. For
                        // slice 0, row 0, col 0 the raw value is 0, which is clamped to 1 and
                        // stored as 254.
                        if (value < 1)
                        {
                            value = 1;
                        }
                        else if (value > 255)
                        {
                            value = 255;
                        }

                        data[currentPosition++] = (byte)(255 - value);
                    }
                }
            }
            SoVolumeData velData = new SoVolumeData();
            SbNativeArray<byte> velArray = new SbNativeArray<byte>(data);
            m_velocityArray = velArray;
            // The array is handed over with the NO_COPY policy and the volume dimensions given by
            // volDim, so its length must equal w*h*d.
            velData.data.SetValue(volDim, new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE), 0, velArray, SoSFArray.CopyPolicies.NO_COPY);

            return velData;
        }

        /// <summary>
        /// change the opacity of a transfer function.
        /// </summary>
        /// <param name="tf">the transfer function to change the opacity</param> 
        /// <param name="opacity">the new opacity</param> 
        private void updateTfOpacity(SoTransferFunction tf, float opacity)
        {
            // The per-sample opacity is chosen so that 16 stacked samples add up to the requested
            // opacity: 1 - (1 - a)^(1/16). For example, 0.5 gives about 0.0424, and (1 -
            // 0.0424)^16 is about 0.5. An input of 0 stays 0 and an input of 1 stays 1.
            opacity = 1f - (float)Math.Pow(1 - opacity, 0.0625);
            SbNativeArray<float> colorMap = tf.actualColorMap.StartEditing();
            // The colour map is read as 256 RGBA entries of four floats each, and only the alpha
            // at offset i*4+3 is rewritten. The colours from the predefined map are kept.
            for (int i = 0; i < 256; ++i)
            {
                colorMap[i * 4 + 3] = opacity;
            }
            // FinishEditing must follow StartEditing so the edited values are committed to the
            // transfer function.
            tf.actualColorMap.FinishEditing();
        }
    }
}
