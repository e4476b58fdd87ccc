using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Manips;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace VolRend
{
    /// <summary>
    /// The volume rendering branch: the grid and volume clipping, the region of interest, the
    /// volume transfer function and the volume render.
    /// </summary>
    public class VolRenderSwitch : SoSwitch
    {
        private readonly VolRendGraph _volGraph;
        private readonly SoSwitch _clippingDraggerSwitch;

        public VolRenderSwitch(VolRendGraph volGraph)
        {
            _volGraph = volGraph;
            SetName("VolRenderSwitch");
            whichChild.Value = SO_SWITCH_ALL;

            GridsClippingSwitch = new GridsClippingSwitch();
            AddChild(GridsClippingSwitch);

            // Volume clipping: the clipping shape is child 0 of the clipping group and child 2 of
            // the geometry switch, both placed by VolClippingTransform and moved by the dragger.
            VolumeClippingSwitch = new SoSwitch();
            VolumeClippingSwitch.SetName("VolumeClippingSwitch");
            VolumeClippingSwitch.whichChild.Value = SO_SWITCH_NONE;
            VolClippingTransform = new SoTransform();
            VolumeClippingSwitch.AddChild(VolClippingTransform);
            SoTransformerDragger dragger = new SoTransformerDragger();
            _clippingDraggerSwitch = new SoSwitch();
            _clippingDraggerSwitch.whichChild.Value = SO_SWITCH_NONE;
            _clippingDraggerSwitch.AddChild(dragger);
            VolumeClippingSwitch.AddChild(_clippingDraggerSwitch);
            SoTransform draggerTransform = new SoTransform();
            draggerTransform.translation.ConnectFrom(dragger.translation);
            draggerTransform.rotation.ConnectFrom(dragger.rotation);
            draggerTransform.scaleFactor.ConnectFrom(dragger.scaleFactor);
            VolumeClippingSwitch.AddChild(draggerTransform);
            SoSphere shape = new SoSphere();
            VolClippingGeomSwitch = new SoSwitch();
            VolClippingGeomSwitch.whichChild.Value = SO_SWITCH_NONE;
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.style.Value = SoDrawStyle.Styles.LINES;
            VolClippingGeomSwitch.AddChild(drawStyle);
            VolClippingGeomSwitch.AddChild(new SoMaterial());
            VolClippingGeomSwitch.AddChild(shape);
            VolumeClippingSwitch.AddChild(VolClippingGeomSwitch);
            VolClippingGroup = new SoVolumeClippingGroup();
            VolClippingGroup.AddChild(shape);
            VolumeClippingSwitch.AddChild(VolClippingGroup);
            VolumeClippingSwitch.AddChild(new SoResetTransform());
            AddChild(VolumeClippingSwitch);

            // Region of interest, and the outline of its sub-volume.
            ROI = new SoROI();
            ROIManip = new SoROIManip();
            VolumeROISwitch = new SoSwitch();
            VolumeROISwitch.SetName("VolumeROISwitch");
            VolumeROISwitch.AddChild(ROI);
            AddChild(VolumeROISwitch);
            RoiSubVolumeBBox = new BBox(new SbColor(1, 0, 0));
            RoiSubVolumeBBoxSwitch = new SoSwitch();
            RoiSubVolumeBBoxSwitch.whichChild.Value = SO_SWITCH_NONE;
            RoiSubVolumeBBoxSwitch.AddChild(RoiSubVolumeBBox);
            AddChild(RoiSubVolumeBBoxSwitch);

            AddChild(_volGraph.VolumeTransferFunction);
            VolumeRender = new SoVolumeRender();
            AddChild(VolumeRender);
        }

        internal GridsClippingSwitch GridsClippingSwitch { get; private set; }
        public SoSwitch VolumeClippingSwitch { get; private set; }
        public SoTransform VolClippingTransform { get; private set; }
        public SoSwitch VolClippingGeomSwitch { get; private set; }
        public SoVolumeClippingGroup VolClippingGroup { get; private set; }

        public bool VolumeClippingDraggerVisibility
        {
            get { return _clippingDraggerSwitch.whichChild.Value == SO_SWITCH_ALL; }
            set { _clippingDraggerSwitch.whichChild.Value = value ? SO_SWITCH_ALL : SO_SWITCH_NONE; }
        }

        public SoROI ROI { get; private set; }
        public SoROIManip ROIManip { get; private set; }
        public SoSwitch VolumeROISwitch { get; private set; }
        public BBox RoiSubVolumeBBox { get; private set; }
        public SoSwitch RoiSubVolumeBBoxSwitch { get; private set; }
        public SoVolumeRender VolumeRender { get; private set; }

        /// <summary>
        /// The whole volume, in voxels: the initial sub-volume and box of the region of interest.
        /// </summary>
        public SbBox3i32 SubVolInitSize
        {
            get { return new SbBox3i32(new SbVec3i32(0, 0, 0), _volGraph.VolumeData.data.GetSize() - new SbVec3i32(1, 1, 1)); }
        }

        public SbBox3i32 BoxInitSize
        {
            get { return SubVolInitSize; }
        }
    }
}
