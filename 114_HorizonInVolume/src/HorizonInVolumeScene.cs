using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Draggers;

namespace HorizonInVolume
{
    public partial class MainWindow
    {
        /// <summary>
        /// The rest of HorizonInVolumeScene: the scene graph its edited fields act on, and the horizon axis.
        /// </summary>
        partial class HorizonInVolumeScene
        {
            /// <summary>
            /// Builds the scene: the volume with its transfer function; the ortho slice, which clips what
            /// follows, with its dragger; the volume rendering shader; the volume render and the volume skin,
            /// each with its material; and the horizon, placed by the user transform and the jack manip,
            /// turned onto the horizon axis, scaled by AdjustExtent and bounded by its box. Slice, volume
            /// render and horizon are shown, the skin is not; the horizon axis starts as Z.
            /// </summary>
            HorizonInVolumeScene()
            {
                var root = new SoSeparator();
                SceneGraph = root;

                VolumeData = new SoVolumeData();
                root.AddChild(VolumeData);
                var transferFunction = new SoTransferFunction();
                transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
                root.AddChild(transferFunction);

                m_sliceSwitch = new SoSwitch();
                root.AddChild(m_sliceSwitch);
                var sliceRoot = new SoSeparator();
                m_sliceSwitch.AddChild(sliceRoot);
                m_orthoSlice = new SoOrthoSlice();
                m_orthoSlice.clipping.Value = true;
                sliceRoot.AddChild(m_orthoSlice);
                m_orthoSliceDragger = new SoOrthoSliceDragger();
                var slicePath = new SoPath();
                slicePath.Append(m_orthoSlice);
                m_orthoSliceDragger.orthoSlicePath.Value = slicePath;
                sliceRoot.AddChild(m_orthoSliceDragger);

                m_shaderSwitch = new SoSwitch();
                m_shaderSwitch.AddChild(new SoVolumeRenderingQuality());
                root.AddChild(m_shaderSwitch);

                m_volumeRenderSwitch = new SoSwitch();
                root.AddChild(m_volumeRenderSwitch);
                var volumeRenderRoot = new SoSeparator();
                m_volumeRenderSwitch.AddChild(volumeRenderRoot);
                m_volumeMaterial = new SoMaterial();
                volumeRenderRoot.AddChild(m_volumeMaterial);
                volumeRenderRoot.AddChild(new SoVolumeRender());

                m_volumeSkinSwitch = new SoSwitch();
                root.AddChild(m_volumeSkinSwitch);
                var volumeSkinRoot = new SoSeparator();
                m_volumeSkinSwitch.AddChild(volumeSkinRoot);
                m_skinMaterial = new SoMaterial();
                volumeSkinRoot.AddChild(m_skinMaterial);
                volumeSkinRoot.AddChild(new SoVolumeSkin());

                m_horizonSwitch = new SoSwitch();
                root.AddChild(m_horizonSwitch);
                var horizonRoot = new SoSeparator();
                m_horizonSwitch.AddChild(horizonRoot);
                HorizonUserTransform = new SoTransform();
                horizonRoot.AddChild(HorizonUserTransform);
                m_horizonManip = new SoJackManip();
                horizonRoot.AddChild(m_horizonManip);
                m_horizonAxisRotation = new SoRotation();
                horizonRoot.AddChild(m_horizonAxisRotation);
                m_horizonTransform = new SoTransform();
                horizonRoot.AddChild(m_horizonTransform);
                // AdjustExtent replaces Z; X and Y span the 2 units it scales the horizon to.
                m_horizonBBox = new SoBBox();
                m_horizonBBox.mode.Value = SoBBox.Modes.USER_DEFINED;
                m_horizonBBox.boundingBox.Value = new SbBox3f(-1f, -1f, 0f, 1f, 1f, 1f);
                horizonRoot.AddChild(m_horizonBBox);
                HorizonGeometry = new SoHeightFieldGeometry();
                horizonRoot.AddChild(HorizonGeometry);
                horizonRoot.AddChild(new SoHeightFieldRender());

                SliceDisplay = true;
                m_shaderSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
                VolumeRenderDisplay = true;
                VolumeSkinDisplay = false;
                HorizonDisplay = true;
                HorizonAxis = Axis.Z;
            }

            /// <summary>
            /// The axis the horizon's heights run along: the horizon is built with its heights along Z, and
            /// the axis rotation turns Z onto the chosen axis.
            /// </summary>
            public Axis HorizonAxis
            {
                get
                {
                    return m_horizonAxis;
                }
                set
                {
                    m_horizonAxis = value;
                    var up = value == Axis.X ? new SbVec3f(1f, 0f, 0f) : value == Axis.Y ? new SbVec3f(0f, 1f, 0f) : new SbVec3f(0f, 0f, 1f);
                    m_horizonAxisRotation.rotation.Value = new SbRotation(new SbVec3f(0f, 0f, 1f), up);
                }
            }
        }
    }
}
