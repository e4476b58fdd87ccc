/*
 * Builds a WPF window that shows a volume, an orthogonal slice through it and a height-field
 * horizon in one render area. A nested scene class owns the scene-graph nodes and exposes
 * properties that turn control values into node field values: switch visibility, slice axis and
 * clipping side, and material transparency. The window creates the scene lazily on first use of
 * Scene, sets up the viewer and the horizon transform, passes the scene graph to the render area
 * and then copies node state into the controls with InitGUI. Each event handler reads its controls
 * and writes one or two scene properties, so the node fields are the only place this state is
 * kept.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

// IXLAVIK
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.IvTune;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Draggers;

using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;

namespace HorizonInVolume
{
    /// <summary>
    /// Interaction logic for HorizonInVolume.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        ///////////////////////////////////
        // The main C# class to handle IXLAVIK
        partial class HorizonInVolumeScene
        {
            // we use the viewer manipulators
            SoOrthoSliceDragger m_orthoSliceDragger;

            // edited fields
            SoOrthoSlice    m_orthoSlice;     // see SliceAxis, ClippingSide
            /// <summary>
            /// The skin and volume materials share one opacity control but use different curves:
            /// the skin's transparency follows opacity linearly (power 1), while the volume's uses
            /// power 16, so VolumeOpacity always writes both.
            /// </summary>
            SoMaterial      m_skinMaterial;   // see VolumeOpacity
            SoMaterial      m_volumeMaterial; // see VolumeOpacity
            /// <summary>
            /// These switches are only ever set to show all children or none, through
            /// DisplaySwitch.
            /// </summary>
            SoSwitch        m_horizonSwitch;  // see HorizonDisplay
            SoRotation      m_horizonAxisRotation;   // see HorizonAxis
            SoTransform     m_horizonTransform;   // see HorizonAxis
            SoBBox          m_horizonBBox;    // see HorizonAxis
            SoJackManip     m_horizonManip;   // see HorizonAxis
            Axis            m_horizonAxis;    // see HorizonAxis
            SoSwitch        m_sliceSwitch;    // see SliceDisplay
            SoSwitch        m_volumeRenderSwitch; // see VolumeRenderDisplay
            SoSwitch        m_volumeSkinSwitch;   // see VolumeSkinDisplay
            SoSwitch        m_shaderSwitch;

            /// <summary>
            /// Root of the scene, passed to the render area by the window constructor.
            /// </summary>
            public SoNode SceneGraph { get; private set; }

            /// <summary>
            /// SetSliceToCenter reads the volume's dimensions, so it runs only after VolumeDataPath
            /// has set the file name and extent.
            /// </summary>
            public HorizonInVolumeScene(String volumeDataPath, String horizonGeomPath)
                : this()
            {
                this.VolumeDataPath = volumeDataPath;  // see VolumeDataFile
                this.HorizonGeometryPath = horizonGeomPath; // see HorizonGeometryFile

                this.SetSliceToCenter();
            }

            static void DisplaySwitch(SoSwitch switchNode, bool value)
            {
                // "Shown" means that every child is traversed.
                switchNode.whichChild.Value = value ? SoSwitch.SO_SWITCH_ALL : SoSwitch.SO_SWITCH_NONE;
            }

            /// <summary>
            /// Any whichChild value other than SO_SWITCH_ALL, including a single child index, reads
            /// as hidden.
            /// </summary>
            static bool IsSwitchDisplayed(SoSwitch switchNode)
            {
                return switchNode.whichChild.Value == SoSwitch.SO_SWITCH_ALL;
            }

            /// <summary>
            /// Reads only the first transparency value: opacity = 1 - t^power. For example, t = 0.9
            /// with power 16 gives 0.9^16 ≈ 0.185, so the opacity is about 0.815.
            /// </summary>
            static float GetOpacity(SoMFFloat transparencyField, double power)
            {
                return (float)(1 - Math.Pow(transparencyField[0], power));
            }

            /// <summary>
            /// Inverse of GetOpacity: t = (1 - opacity)^(1/power), so opacity 0.5 with power 16
            /// stores about 0.958. Opacity 1 stores 0 and opacity 0 stores 1. The opacity should
            /// stay within 0..1, because a negative base makes Math.Pow return NaN.
            /// </summary>
            static void SetOpacity(SoMFFloat transparencyField, float opacityValue, double power)
            {
                transparencyField[0] = (float)(Math.Pow(1f - opacityValue, 1 / power));
            }

            /// <summary>
            /// The axis enum value indexes the dimension vector, and integer division picks the
            /// middle slice: 256 slices gives 128 and 255 gives 127.
            /// </summary>
            public void SetSliceToCenter()
            {
                m_orthoSlice.sliceNumber.Value =
                    (uint)VolumeData.GetDimension()[(int)m_orthoSlice.axis.Value] / 2;
            }

            //
            // edited fields
            //

            // see SliceAxis
            // 0, 1, 2 correspond to 'X', 'Y', 'Z'
            public SoOrthoSlice.AxisType SliceAxis
            {
                get
                {
                    return m_orthoSlice.axis.Value;
                }
                set
                {
                    // The slice is recentred after every axis change, because the old slice number
                    // may be out of range for the new axis.
                    m_orthoSlice.axis.Value = value;
                    SetSliceToCenter();
                }
            }

            // see ClippingSide
            // 0, 1 correspond to 'FRONT', 'BACK'
            public SoOrthoSlice.ClippingSides ClippingSide
            {
                get
                {
                    return m_orthoSlice.clippingSide.Value;
                }
                set
                {
                    m_orthoSlice.clippingSide.Value = value;
                }
            }

            // see VolumeOpacity
            public float VolumeOpacity
            {
                get
                {
                    // The getter reports the material of whichever shape is on. The volume curve
                    // applies only while volume rendering is shown, otherwise the skin curve
                    // applies.
                    if (VolumeRenderDisplay)
                    {
                        return GetOpacity(m_volumeMaterial.transparency, 16.0f);
                    }
                    else
                    {
                        return GetOpacity(m_skinMaterial.transparency, 1.0f);
                    }
                }
                set
                {
                    // Both materials are written so that the opacity stays the same when the user
                    // switches between volume rendering and skin.
                    SetOpacity(m_volumeMaterial.transparency, value, 16);
                    SetOpacity(m_skinMaterial.transparency, value, 1);
                }
            }

            // see VolumeDataFile
            public String VolumeDataPath
            {
                get
                {
                    return VolumeData.fileName.Value;
                }
                set
                {
                    VolumeData.fileName.Value = value;
                    // Setting the file name and then calling AdjustExtent replaces the extent read
                    // from the file with the normalized extent.
                    AdjustExtent(VolumeData); // extent may be missing in the file header
                }
            }

            // see HorizonGeometryFile
            public String HorizonGeometryPath
            {
                get
                {
                    return HorizonGeometry.fileName.Value;
                }
                set
                {
                    HorizonGeometry.fileName.Value = value;
                    // For the horizon, AdjustExtent also updates the Z range of the bounding box
                    // and the horizon transform.
                    AdjustExtent(HorizonGeometry);
                }
            }

            // see HorizonUserTrans
            public SoTransform HorizonUserTransform { get; private set; }

            // see HorizonDisplay
            public bool HorizonDisplay
            {
                get
                {
                    return IsSwitchDisplayed(m_horizonSwitch);
                }
                set
                {
                    DisplaySwitch(m_horizonSwitch, value);
                }
            }

            // see SliceDisplay
            public bool SliceDisplay
            {
                get
                {
                    return IsSwitchDisplayed(m_sliceSwitch);
                }
                set
                {
                    DisplaySwitch(m_sliceSwitch, value);
                }
            }

            // see VolumeRenderDisplay
            public bool VolumeRenderDisplay
            {
                get
                {
                    return IsSwitchDisplayed(m_volumeRenderSwitch);
                }
                set
                {
                    DisplaySwitch(m_volumeRenderSwitch, value);
                }
            }

            // see VolumeSkinDisplay
            public bool VolumeSkinDisplay
            {
                get
                {
                    return IsSwitchDisplayed(m_volumeSkinSwitch);
                }
                set
                {
                    DisplaySwitch(m_volumeSkinSwitch, value);
                }
            }

            //
            // readable fields
            //

            public SoVolumeData VolumeData { get; private set; }
            public SoHeightFieldGeometry HorizonGeometry { get; private set; }


            /// <summary>
            /// Rescales a data set's extent so that its longest side is 2 and it is centred on the
            /// origin. For a height field it also fits the horizon's bounding box and transform to
            /// the Z range of its values.
            /// </summary>
            public void AdjustExtent(SoDataSet dataSet)
            {
                // A copy of the original extent; for a horizon, its Z bounds are replaced below by
                // the value range.
                SbBox3f dataExtent = new SbBox3f (dataSet.extent.Value.Min,
                                                  dataSet.extent.Value.Max);

                bool isHorizonGeometry = (dataSet as SoHeightFieldGeometry!=null);

                if (isHorizonGeometry)
                {
                    // compute Horizon BBox
                    double zMin = 0;
                    // Integer-typed height data keeps the Z range 0..1. Only non-integer data uses
                    // the actual minimum and maximum values.
                    double zMax = 1;

                    SbDataType dataType = new SbDataType((SbDataType.DataTypes)dataSet.GetDataType());
                    if (!dataType.IsInteger)
                    {
                        dataSet.GetMinMax(out zMin, out zMax);
                    }

                    // Only Z of the horizon bounding box changes; X and Y keep their current
                    // values.
                    SbVec3f bboxMin = m_horizonBBox.boundingBox.Value.Min;
                    SbVec3f bboxMax = m_horizonBBox.boundingBox.Value.Max;

                    bboxMin.Z = (float)zMin;
                    bboxMax.Z = (float)zMax;
                    m_horizonBBox.boundingBox.Value = new SbBox3f(bboxMin, bboxMax);

                    // dataExtent now spans the height range in Z, which is used below to centre
                    // the horizon's translation.
                    dataExtent.Min.SetValue(dataExtent.Min.X, dataExtent.Min.Y, zMin);
                    dataExtent.Max.SetValue(dataExtent.Max.X, dataExtent.Max.Y, zMax);
                }

                // Sizes come from the data set's own extent, not from dataExtent, so the horizon's
                // value range does not affect the scale.
                var size = dataSet.extent.Value.Max - dataSet.extent.Value.Min;
                float maxSize = size[0];
                for (int i = 1; i < 3; ++i)
                {
                    if (size[i] > maxSize)
                        maxSize = size[i];
                }
                // Example: an extent of size (100, 50, 20) gives maxSize 100 and scale 0.02, so
                // size becomes (2, 1, 0.4), newMin (-1, -0.5, -0.2) and newMax (1, 0.5, 0.2).
                float scale = 2f / maxSize;
                size *= scale;
                var newMin = -0.5f * size;
                var newMax = newMin + size;

                if (isHorizonGeometry)
                {
                    // Scales the height values by the same factor as X and Y and shifts their
                    // midpoint to Z = 0. With zMin 0, zMax 1 and scale 0.02, the translation is
                    // -0.01 and the Z scale is 0.02.
                    m_horizonTransform.translation.Value = new SbVec3f(0, 0, -0.5f * scale * (dataExtent.Min.Z + dataExtent.Max.Z));
                    m_horizonTransform.scaleFactor.Value = new SbVec3f(1, 1, scale);
                }
                // Overwrites the extent in place. Calling this again on the same set gives scale 1
                // and leaves the extent unchanged.
                dataSet.extent.Value = new SbBox3f(newMin, newMax);
            }
        }
        /////////////////////////////////////////////////

        HorizonInVolumeScene m_scene;      // plain C# object
        /// <summary>
        /// The first access creates the scene from the two fixed sample data paths; every later
        /// access returns the same instance.
        /// </summary>
        HorizonInVolumeScene Scene          // accessor, create if missing
        {
            get
            {
                if (m_scene == null)
                {
                    m_scene = new HorizonInVolumeScene (@"$OIVNETHOME/examples/data/VolumeViz/colt-float.ldm",
                                                        @"$OIVNETHOME/examples/data/VolumeViz/horizon.ldm");
                }
                return m_scene;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so that RenderAreaOrbiter and the controls exist.
        /// Scene properties are set before the graph is handed to the render area, and InitGUI runs
        /// last so the controls reflect the final node state.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            var black = new SbColorRGBA(1f, 1f, 1f, 1f);
            RenderAreaOrbiter.SetClearColor(black);
            RenderAreaOrbiter.SceneInteractor.ViewingCube.edgeStyle.Value = SoViewingCube.EdgeStyles.FLAT;
            RenderAreaOrbiter.SceneInteractor.ViewingCube.size.Value = new SbVec2f(200.0f, 200.0f);
            RenderAreaOrbiter.SceneInteractor.ViewingCube.opacityMin.Value = 0.0f;
            RenderAreaOrbiter.SceneInteractor.ViewingCube.opacityMax.Value = 0.8f;
            var compass = new SoFile();
            compass.name.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Compass/compass-northsouth-y.iv";
            RenderAreaOrbiter.SceneInteractor.ViewingCube.compass.Value = compass;
            RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosX.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/xpos.png";
            RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegX.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/xneg.png";
            RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosY.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/ypos.png";
            RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegY.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/yneg.png";
            RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosZ.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/zpos.png";
            RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegZ.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/NSEW/zneg.png";
            // Transparent objects are drawn without depth sorting.
            RenderAreaOrbiter.Source.GetGLRenderAction().SetTransparencyType(SoGLRenderAction.TransparencyTypes.NO_SORT);
            RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.FSAA);
            RenderAreaOrbiter.SetAntialiasingQuality(1.0f);

            Scene.HorizonAxis = Axis.Y;
            // The user transform moves the horizon up by 0.3 in Z and halves its height, on top of
            // the transform computed by AdjustExtent.
            Scene.HorizonUserTransform.translation.Value = new SbVec3f(0f, 0f, 0.3f);
            Scene.HorizonUserTransform.scaleFactor.Value = new SbVec3f(1f, 1f, 0.5f);

            Scene.ClippingSide = SoOrthoSlice.ClippingSides.BACK;

            // Replaces the extent that AdjustExtent computed with a fixed cube from -1 to 1 on
            // every axis.
            Scene.VolumeData.extent.Value = new SbBox3f(new SbVec3f(-1f, -1f, -1f), new SbVec3f(1f, 1f, 1f));

            RenderAreaOrbiter.SetSceneGraph(Scene.SceneGraph);

            // The camera faces the scene along a combination of two axis-angle rotations (0.5 and
            // 0.4 radians). ViewAll then moves the camera so the whole scene is framed.
            RenderAreaOrbiter.SceneInteractor.Camera.orientation.Value =
                new SbRotation(new SbVec3f(-1.0f, 0.0f, 0.0f), 0.5f) *
                new SbRotation(new SbVec3f(0.0f, 1.0f, 0.0f), 0.4f);
            RenderAreaOrbiter.ViewAll();

            InitGUI();
        }

        ///////////////////////////////////
        // Event Handlers
        private void RunOIVSClick(object sender, RoutedEventArgs e)
        {
            RunOIVS();
        }

        private void ExitClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the tuning tool on whatever scene graph the render area currently holds.
        /// </summary>
        private void RunOIVS()
        {
            /////////////////////////////////
            // Running SoIvTune on a scenegraph
            // after it is loaded, before the viewer

            SoIvTune.Start(RenderAreaOrbiter.GetSceneGraph());
        }

        /// <summary>
        /// Copies scene state into the controls. For axis and clipping side, any value other than
        /// the listed cases falls back to X and FRONT.
        /// </summary>
        private void InitGUI()
        {
            HorizonDisplay.IsChecked = Scene.HorizonDisplay;
            SliceDisplay.IsChecked = Scene.SliceDisplay;

            switch (Scene.SliceAxis)
            {
                case SoOrthoSlice.AxisType.X:
                default:
                    {
                        SliceAxisXButton.IsChecked = true;
                        break;
                    }
                case SoOrthoSlice.AxisType.Y:
                    {
                        SliceAxisYButton.IsChecked = true;
                        break;
                    }
                case SoOrthoSlice.AxisType.Z:
                    {
                        SliceAxisZButton.IsChecked = true;
                        break;
                    }
            }
            switch (Scene.ClippingSide)
            {
                case SoOrthoSlice.ClippingSides.FRONT:
                default:
                    {
                        ClippingSideFrontButton.IsChecked = true;
                        break;
                    }
                case SoOrthoSlice.ClippingSides.BACK:
                    {
                        ClippingSideBackButton.IsChecked = true;
                        break;
                    }
            }
            // Only one of the two radio buttons is checked, chosen by whether volume rendering is
            // on.
            if (Scene.VolumeRenderDisplay)
            {
                VolumeRenderButton.IsChecked = true;
            }
            else
            {
                VolumeSkinButton.IsChecked = true;
            }
            // The slider takes the opacity of whichever shape is currently displayed.
            VolumeOpacitySlider.Value = (double)Scene.VolumeOpacity;
        }

        private void HorizonDisplayChanged(object sender, RoutedEventArgs e)
        {
            // IsChecked.Value throws if the checkbox is in its indeterminate (null) state.
            Scene.HorizonDisplay = HorizonDisplay.IsChecked.Value;
        }

        private void SliceDisplayChanged(object sender, RoutedEventArgs e)
        {
            Scene.SliceDisplay = SliceDisplay.IsChecked.Value;
        }

        private void SliceAxisChanged(object sender, RoutedEventArgs e)
        {
            // Z is chosen whenever neither the X nor the Y button is checked.
            if (SliceAxisXButton.IsChecked.Value)
            {
                Scene.SliceAxis = SoOrthoSlice.AxisType.X;
            }
            else if (SliceAxisYButton.IsChecked.Value)
            {
                Scene.SliceAxis = SoOrthoSlice.AxisType.Y;
            }
            else
            {
                Scene.SliceAxis = SoOrthoSlice.AxisType.Z;
            }
        }

        private void ClippingSideChanged(object sender, RoutedEventArgs e)
        {
            if (ClippingSideFrontButton.IsChecked.Value)
            {
                Scene.ClippingSide = SoOrthoSlice.ClippingSides.FRONT;
            }
            else
            {
                Scene.ClippingSide = SoOrthoSlice.ClippingSides.BACK;
            }
        }

        private void VolumeShapeChanged(object sender, RoutedEventArgs e)
        {
            // Exactly one of the two volume shapes is shown at any time.
            if (VolumeRenderButton.IsChecked.Value)
            {
                Scene.VolumeRenderDisplay = true;
                Scene.VolumeSkinDisplay = false;
            }
            else
            {
                Scene.VolumeRenderDisplay = false;
                Scene.VolumeSkinDisplay = true;
            }
        }

        private void VolumeOpacityChanged(object sender, RoutedEventArgs e)
        {
            // The slider value is applied to both materials, and the label shows it with two
            // decimals, for example 0.5 as "0.50".
            Scene.VolumeOpacity = (float)VolumeOpacitySlider.Value;
            VolumeOpacityText.Text = VolumeOpacitySlider.Value.ToString("0.00");
        }
    }
}
