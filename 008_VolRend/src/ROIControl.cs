/*
 * Binds the ROI widgets to the ROI node and its manipulator, both reached through the VolRendGraph
 * singleton. Widget handlers write each setting into both the plain node and the manipulator, so
 * whichever one sits in the scene graph shows it. Two field sensors carry changes back:
 * manipulator sub-volume edits refresh the box editor, and volume extent changes refresh the
 * sub-volume bounding box. The sensors are only attached once a file has loaded, are detached in
 * FileChanging, and are reattached in FileChanged before the ROI is reset.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.LDM.Manips;
using IXLAVIK.LDM.Nodes;

namespace VolRend
{
    public partial class ROIControl : UserControl
    {
        public ROIControl()
        {
            InitializeComponent();

            // The shared camera control is hosted in the camera tab, which enable_CheckedChanged
            // turns on or off with the ROI.
            cameraTab.Controls.Add(CameraControl.Instance);
            CameraControl.Instance.Dock = DockStyle.Fill;

            // Both sensors are created unattached; Instance_FileChanged attaches them once volume
            // data exists.
            this.roiManipSubVolumeFieldSensor = new SoFieldSensor();
            this.roiManipSubVolumeFieldSensor.Action = subVolumeFieldChanged;

            this.volumeDataExtentFieldSensor = new SoFieldSensor();
            this.volumeDataExtentFieldSensor.Action = volumeExtentFieldChanged;

            VolRendGraph.Instance.FileChanging += Instance_FileChanging;
            VolRendGraph.Instance.FileChanged += Instance_FileChanged;

            // The box is reset before showManip becomes checked, so the manipulator starts with
            // the initial box. Setting showManip, constrained and the flags index from their
            // defaults raises their change handlers. enable stays unchecked and raises no event,
            // so its handler is called directly to switch the ROI off and disable the camera tab.
            resetRoiBox_Click(null, EventArgs.Empty);
            constrained.Checked = true;
            showManip.Checked = true;
            flagsType.SelectedIndex = 0;
            enable_CheckedChanged(null, EventArgs.Empty);
        }

        private void subVolumeFieldChanged(SoSensor sensor)
        {
            this.boxControl1.Box = ROIControl.RoiManip.subVolume.Value;
        }

        private void volumeExtentFieldChanged(SoSensor sensor)
        {
            // The current box editor value is reapplied, so the bounding box is rebuilt against
            // the new extent.
            VolRendGraph.Instance.VolRenderSwitch.RoiSubVolumeBBox.Update(this.boxControl1.Box);
        }

        private void Instance_FileChanging(object sender, EventArgs e)
        {
            this.roiManipSubVolumeFieldSensor.Detach();
            this.volumeDataExtentFieldSensor.Detach();
            // If enable was checked, unchecking it hides the ROI through enable_CheckedChanged
            // while the data is swapped.
            this.enable.Checked = false;
        }

        private void Instance_FileChanged(object sender, EventArgs e)
        {
            this.roiManipSubVolumeFieldSensor.Attach(ROIControl.RoiManip.subVolume);
            this.volumeDataExtentFieldSensor.Attach(VolRendGraph.Instance.VolumeData.extent);

            // Bounds are inclusive voxel indices, so each axis ends at size minus one: a
            // 256x256x100 volume gives (0,0,0) to (255,255,99).
            this.boxControl1.BoxBounds = new IXLAVIK.Inventor.SbBox3i32(new IXLAVIK.Inventor.SbVec3i32(0, 0, 0), VolRendGraph.Instance.VolumeData.data.GetSize() - new IXLAVIK.Inventor.SbVec3i32(1, 1, 1));
            VolRendGraph.Instance.VolRenderSwitch.RoiSubVolumeBBox.Update(this.boxControl1.Box);
            
            resetSubVolume_Click(null, EventArgs.Empty);
            resetRoiBox_Click(null, EventArgs.Empty);
        }

        /// <summary> 
        /// Changes the highlighting of the tab widgets of the ROI manipulator.
        /// </summary>
        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            // Wired to both TabIndexChanged and SelectedIndexChanged; the tab-plane material shows
            // red while the sub-volume tab is open and green otherwise.
            SoMaterial mat = (SoMaterial)RoiManip.GetDragger().GetPart("tabPlane1.scaleTabMaterial", true);
            if (this.tabControl1.SelectedTab == this.roiSubVolumeTab)
            {
                mat.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
                mat.emissiveColor.SetValue(1.0f, 0.0f, 0.0f);
                RoiManip.boxOn.Value = false;
                // On the sub-volume tab the box is hidden and constraint is forced on; leaving the
                // tab restores both from the checkboxes.
                RoiManip.constrained.Value = true;
                VolRendGraph.Instance.VolRenderSwitch.RoiSubVolumeBBoxSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
            }
            else
            {
                mat.diffuseColor.SetValue(0.0f, 1.0f, 0.0f);
                mat.emissiveColor.SetValue(0.0f, 1.0f, 0.0f);
                RoiManip.boxOn.Value = true;
                constrained_CheckedChanged(null, EventArgs.Empty);
                subVolBBox_CheckedChanged(null, EventArgs.Empty);
            }
        }

        private void showManip_CheckedChanged(object sender, EventArgs e)
        {
            if (showManip.Checked)
            {
                RoiManip.ReplaceNode(RoiPath);
                // The stored center is taken from the dragger translation when the manipulator is
                // put back into the graph.
                ROIControl.roiCenter = ((SoTabBoxDragger)ROIControl.RoiManip.GetDragger()).translation.Value;
            }
            else
            {
                // RoiPath finds the manipulator here, because the search tries the plain node
                // first and falls back to the manipulator.
                RoiManip.ReplaceManip(RoiPath, Roi);
            }
        }

        private void applyToGeom_CheckedChanged(object sender, EventArgs e)
        {
            if (applyToGeom.Checked)
            {
                VolRendGraph.Instance.SlicesGroup.InsertChild(VolRendGraph.Instance.VolRenderSwitch.VolumeROISwitch, 0);
            }
            else
            {
                // Removal is by index, so it depends on the ROI switch still being child 0 of
                // SlicesGroup.
                VolRendGraph.Instance.SlicesGroup.RemoveChild(0);
            }
        }

        private void enable_CheckedChanged(object sender, EventArgs e)
        {
            VolRendGraph.Instance.VolRenderSwitch.VolumeROISwitch.whichChild.Value = enable.Checked ? SoSwitch.SO_SWITCH_ALL : SoSwitch.SO_SWITCH_NONE;
            cameraTab.Enabled = enable.Checked;
        }

        private void resetSubVolume_Click(object sender, EventArgs e)
        {
            Roi.subVolume.Value = VolRendGraph.Instance.VolRenderSwitch.SubVolInitSize;
            // Node, manipulator and editor all get the initial size, so they agree whichever one
            // is in the graph.
            RoiManip.subVolume.Value = VolRendGraph.Instance.VolRenderSwitch.SubVolInitSize;
            boxControl1.Box = VolRendGraph.Instance.VolRenderSwitch.SubVolInitSize;
        }

        private void resetRoiBox_Click(object sender, EventArgs e)
        {
            Roi.box.Value = VolRendGraph.Instance.VolRenderSwitch.BoxInitSize;
            RoiManip.box.Value = VolRendGraph.Instance.VolRenderSwitch.BoxInitSize;
        }

        private void constrained_CheckedChanged(object sender, EventArgs e)
        {
            ROIControl.RoiManip.constrained.Value = constrained.Checked;
        }

        private void boxControl1_BoxChanged(object sender, EventArgs e)
        {
            if (showManip.Checked)
            {
                // The sensor is detached during the write, so this change does not fire
                // subVolumeFieldChanged and push the value back into the box.
                this.roiManipSubVolumeFieldSensor.Detach();
                RoiManip.subVolume.Value = boxControl1.Box;
                this.roiManipSubVolumeFieldSensor.Attach(RoiManip.subVolume);
            }
            else
            {
                Roi.subVolume.Value = boxControl1.Box;
            }

            VolRendGraph.Instance.VolRenderSwitch.RoiSubVolumeBBox.Update(boxControl1.Box);
        }

        private void flagsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoROI.FlagsType flags = SoROI.FlagsType.SUB_VOLUME;
            // Cases follow the order of the combo items; any other index, including -1, keeps
            // SUB_VOLUME.
            switch (flagsType.SelectedIndex)
            {
                case 0: // SUB_VOLUME mode
                    flags = SoROI.FlagsType.SUB_VOLUME;
                    break;
                case 1: // CROSS mode
                    flags = SoROI.FlagsType.CROSS;
                    break;
                case 2: // FENCE
                    flags = SoROI.FlagsType.FENCE;
                    break;
                case 3: // EXCLUSION BOX
                    flags = SoROI.FlagsType.EXCLUSION_BOX;
                    break;
            }
            Roi.flags.Value = flags;
            ROIControl.RoiManip.flags.Value = flags;
        }

        private void subVolBBox_CheckedChanged(object sender, EventArgs e)
        {
            VolRendGraph.Instance.VolRenderSwitch.RoiSubVolumeBBoxSwitch.whichChild.Value = subVolBBox.Checked ? SoSwitch.SO_SWITCH_ALL : SoSwitch.SO_SWITCH_NONE;
        }                
    }
}
