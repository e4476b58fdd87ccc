/*
 * Shows volume images in a Windows Forms examiner viewer as one ortho slice each, with navigation
 * between images and an optional blended overlay. Each added image gets its own scene subgraph
 * under a shared multi-switch. Its ImageData record is stored in a dictionary keyed by position
 * and also as the subgraph root's UserData, which links scene nodes back to the GUI. The switch's
 * whichChildren list is the shared state: entry 0 is the displayed image and an optional entry 1
 * is the overlay. The buttons, slice slider and overlay controls edit that list or the records it
 * names, and the handlers read entry 0, so showImage has to have selected an image first.
 */
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.VolumeViz.Draggers;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.LDM;
using IXLAVIK.Inventor.SbLinear;

namespace ImageVizDemoViewer
{
    public partial class DemoViewerForm : Form
    {
        /// <summary>
        /// Per-image record linking the source image to the nodes the GUI later edits: the blend
        /// switch and material for overlay transparency, the ortho slice for the slice number, and
        /// the depth offset for layering. The name field is the legend shown in the label and the
        /// combo box.
        /// </summary>
        public class  ImageData
        {
            public SoImageDataAdapter im;
            public SoSeparator root;
            public SoSwitch switchBlend;
            public SoMaterial material;
            public SoOrthoSlice orthoslice;
            public SoDepthOffset depthOffset;
            public string name;
        }

        /// <summary>
        /// Combo box entry wrapping an ImageData; ToString supplies the legend as the displayed
        /// text.
        /// </summary>
        public class ImageItem
        {
            public ImageData _imageData;
            public ImageItem(ImageData imageData)
            {
                _imageData = imageData;
            }

            public override string ToString()
            {
                return _imageData.name;
            }
        }

        /// <summary>
        /// Image records keyed by the position passed to AddImage.
        /// </summary>
        private Dictionary<int, ImageData> _imagesData;

        private SoSeparator _root;
        /// <summary>
        /// Holds one subgraph per image, in the order images were added; child indices drive the
        /// Prev and Next navigation.
        /// </summary>
        private SoMultiSwitch _mainSwitch;
        public SoWinExaminerViewer Viewer { get; private set; }


        public void AddImage(SoImageDataAdapter image, int position = 0, string legend = "")
        {
            // The slider range comes from the depth (third size component) of the first image
            // added only; for example, depth 64 gives the range 0..64, starting at 32.
            if (_imagesData.Count == 0)
            {
                slicer.Minimum = 0;
                slicer.Maximum = (int)(image.GetSize()[2]);
                slicer.Value = (int)(image.GetSize()[2] / 2);
            }
            // An entry at an existing position is reused, and its fields are replaced by the new
            // image's nodes.
            if (!_imagesData.ContainsKey(position))
            {
                _imagesData.Add(position, new ImageData());
            }
            ImageData imData;
            _imagesData.TryGetValue(position, out imData);
            imData.im = image;
            imData.root = new SoSeparator();
            // UserData lets the handlers get from a switch child back to its record.
            imData.root.UserData = imData;
            imData.material = new SoMaterial();
            imData.name = legend;

            _mainSwitch.AddChild(imData.root);

            // The blend switch starts off. UpdateOverlay turns it on only for the selected
            // overlay, which applies the white, half-transparent material and a depth offset to
            // that image's slice.
            imData.switchBlend = new SoSwitch();
            imData.switchBlend.whichChild.Value = (int)SoSwitch.SO_SWITCH_NONE;

            imData.material.diffuseColor.Set1Value(0, new SbColor(1.0f, 1.0f, 1.0f));
            imData.material.transparency.Set1Value(0, 0.5f);
            imData.switchBlend.AddChild(imData.material);
            imData.switchBlend.AddChild(new SoDepthOffset());

            imData.root.AddChild(imData.switchBlend);


            var myImageDataReader = new SoVRImageDataReader();
            myImageDataReader.imageData.Value = image;

            // Set some parameters
            var myVolumeData = new SoVolumeData();
            myVolumeData.ldmResourceParameters.ValueAsResParam.tileDimension.Value = new SbVec3i32(128, 128, 128);
            myVolumeData.ldmResourceParameters.ValueAsResParam.fixedResolution.Value = true;
            myVolumeData.ldmResourceParameters.ValueAsResParam.resolution.Value = 0;
            myVolumeData.texturePrecision.Value = 16;

            // Plug the ImageDataReader
            myVolumeData.Reader = myImageDataReader;

            // Add to scene graph
            imData.root.AddChild(myVolumeData);

            // look for min/max of the data
            double min = 0.0;
            double max = 1.0;
            // The out parameters overwrite the 0 and 1 initial values with the volume's actual
            // range.
            myVolumeData.GetMinMax(out min, out max);

            // Compute a data range to accomodate the data values.
            if (image.interpretation.Value != SoImageDataAdapter.Interpretations.BINARY)
            {
                var myDataRange = new SoDataRange();
                myDataRange.min.Value = min;
                myDataRange.max.Value = max;
                imData.root.AddChild(myDataRange);
            }

            // Add a transfer function
            var myTransferFunction = new SoTransferFunction();
            // The colormap depends on the interpretation: intensity over 0..255 for VALUE, a
            // colormap file for LABEL, and blue-red with min and max both 1 for BINARY. Other
            // interpretations keep the transfer function's defaults.
            if (image.interpretation.Value == SoImageDataAdapter.Interpretations.VALUE)
            {

                myTransferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
                myTransferFunction.minValue.Value = 0;
                myTransferFunction.maxValue.Value = 255;

            }
            else if (image.interpretation.Value == SoImageDataAdapter.Interpretations.LABEL)
            {
                // Loading a colormap file
                String cmPath = "$OIVNETHOME/examples/data/ImageViz/Colormaps/labels256.am";

                myTransferFunction.LoadColormap(cmPath);
            }
            else if (image.interpretation.Value == SoImageDataAdapter.Interpretations.BINARY)
            {
                // Setting a predefined colormap
                myTransferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.BLUE_RED;
                myTransferFunction.minValue.Value = 1;
                myTransferFunction.maxValue.Value = 1;
            }
            imData.root.AddChild(myTransferFunction);

            // Add a non-writing depth offset to properly overlap the slice with other objects
            var myDepthOffset = new SoDepthOffset();
            // Starts at 0 and is kept in the record so that UpdateOverlay can raise it while this
            // image is the overlay.
            myDepthOffset.offset.Value = 0;
            imData.depthOffset = myDepthOffset;
            imData.root.AddChild(myDepthOffset);

            // Create a slice centered in the volume
            var mySlice = new SoOrthoSlice();
            mySlice.alphaUse.Value = SoSlice.AlphaUses.ALPHA_BINARY;
            mySlice.axis.Value = SoOrthoSlice.AxisType.Z;
            mySlice.interpolation.Value = SoVolumeShape.Interpolations.NEAREST;
            imData.root.AddChild(mySlice);
            imData.orthoslice = mySlice;
            // Add the dragger for easy manipulation of the slice plane
            var path = new SoPath();
            path.Append(mySlice);

            var myOrthoSliceDragger = new SoOrthoSliceDragger();
            myOrthoSliceDragger.orthoSlicePath.Value = path;
            imData.root.AddChild(myOrthoSliceDragger);
            // Every added image becomes a choice in the overlay combo box, including the one
            // currently displayed.
            comboBoxOverlay.Items.Add(new ImageItem(imData));
        }

        public ImageData getImageData(int id)
        {
            // Unknown ids give null instead of an exception.
            if (_imagesData.ContainsKey(id))
                return (_imagesData[id]);
            return (null);
        }

        public void showImage(int id = 0)
        {
            ImageData imData = getImageData(id);

            if (imData != null)
            {
                // SetValue replaces the whole whichChildren list, so any active overlay entry is
                // dropped; unknown ids leave the view unchanged.
                int childId = _mainSwitch.FindChild(imData.root);
                _mainSwitch.whichChildren.SetValue(childId);
                UpdateGUI(imData);
            }


        }

        public void ViewAll()
        {
            Viewer.ViewAll();
        }

        public DemoViewerForm()
        {
            // Runs first because the viewer attaches to viewerPanel, which is created here.
            InitializeComponent();

            // Create the viewer attached to the control
            this.Viewer = new SoWinExaminerViewer(viewerPanel);

            //data pair Image
            _imagesData = new Dictionary<int, ImageData>();
            // Create the root of the scene graph
            _root = new SoSeparator();

            //Create the root of the images'scene graph
            _mainSwitch = new SoMultiSwitch();
            _mainSwitch.traversalMode.Value = SoMultiSwitch.TraversalModes.NONE;
            _root.AddChild(_mainSwitch);


            this.Viewer.SetSceneGraph(_root);
            // Sorted-pixel transparency handles the half-transparent overlay drawn over the
            // primary slice.
            this.Viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_PIXEL);
        }

        private void UpdateGUI(ImageData currImData)
        {
            imgLabel.Text = "Image Name: " + currImData.name;
            int childId = _mainSwitch.FindChild(currImData.root);
            // With one image, index 0 is also the last, so this first branch applies: Next is
            // disabled and Prev stays enabled, and prevButton_Click then does nothing because
            // index 0 fails its check.
            if (childId == (_mainSwitch.GetNumChildren() - 1))
            {
                nextButton.Enabled = false;
                prevButton.Enabled = true;
            }
            else if (childId == 0)
            {
                prevButton.Enabled = false;
                nextButton.Enabled = true;
            }
            else
            {
                prevButton.Enabled = true;
                nextButton.Enabled = true;
            }
            // Images of depth 1 hide the slider. The shown image takes the current slider value,
            // so switching images keeps the same slice number.
            bool is2D = currImData.im.GetSize()[2] == 1;
            labelSlicer.Visible = !(is2D);
            slicer.Visible = !(is2D);

            slicer.Minimum = 0;
            slicer.Maximum = (int)(currImData.im.GetSize()[2]);
            currImData.orthoslice.sliceNumber.Value = (uint)(slicer.Value);

        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Only entry 0 is changed, so an active overlay at entry 1 stays in place.
            int cId = _mainSwitch.whichChildren.GetValues(0)[0];
            if (cId < (_mainSwitch.GetNumChildren() - 1))
            {
                ++cId;
                _mainSwitch.whichChildren[0] = cId;
                Object myData = _mainSwitch.GetChild(cId).UserData;
                UpdateGUI((ImageData)myData);
            }
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            int cId = _mainSwitch.whichChildren.GetValues(0)[0];
            if (cId > 0)
            {
                --cId;
                _mainSwitch.whichChildren[0] = cId;
                Object myData = _mainSwitch.GetChild(cId).UserData;
                UpdateGUI((ImageData)myData);
            }
        }

        ImageData currData()
        {
            int cId = _mainSwitch.whichChildren.GetValues(0)[0];
            return (ImageData)_mainSwitch.GetChild(cId).UserData;
        }
        ImageData currOverlay()
        {
            ImageData overlayData = null;
            // An overlay is active exactly when whichChildren has two entries; the second entry
            // names the overlay's switch child.
            if (_mainSwitch.whichChildren.Count == 2)
            {
                int cId = _mainSwitch.whichChildren.GetValues(0)[1];
                overlayData = (ImageData)_mainSwitch.GetChild(cId).UserData;
            }
            return (overlayData);
        }
        /// <summary>
        /// The primary and overlay slices both follow the slider value, which keeps them on the
        /// same slice.
        /// </summary>
        private void slicer_Scroll(object sender, ScrollEventArgs e)
        {
            ImageData myImageData = currData();
            if (myImageData != null)
            {
                myImageData.orthoslice.sliceNumber.Value = (uint)(e.NewValue);
            }
            ImageData mimage = currOverlay();
            if (mimage != null)
            {
                mimage.orthoslice.sliceNumber.Value = (uint)(e.NewValue);
            }

        }

        private void comboBoxOverlay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOverlay();
        }

        private void checkBoxOverlay_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOverlay();
        }

        private void UpdateOverlay()
        {
            // Clears the depth offset of the current overlay first, so an image that stops being
            // the overlay loses its offset.
            ImageData overlayData = currOverlay();
            if (overlayData != null)
                overlayData.depthOffset.offset.Value = 0;

            if (checkBoxOverlay.Checked && comboBoxOverlay.SelectedItem != null)
            {
                ImageItem selectedItem = (ImageItem)comboBoxOverlay.SelectedItem;
                int noneId = _mainSwitch.FindChild(selectedItem._imageData.root);

                // Entry 1 of the list holds the overlay's child index.
                _mainSwitch.whichChildren.Set1Value(1, noneId);
                selectedItem._imageData.orthoslice.sliceNumber.Value = (uint)(slicer.Value);
                // The blend material and depth offset are turned on only for the overlay; every
                // other image is reset to off.
                for (int i = 0; i < _mainSwitch.GetNumChildren(); ++i)
                {
                    ImageData imData = (ImageData)_mainSwitch.GetChild(i).UserData;

                    if (imData == selectedItem._imageData)
                        imData.switchBlend.whichChild.Value = (int)SoSwitch.SO_SWITCH_ALL;
                    else
                        imData.switchBlend.whichChild.Value = (int)SoSwitch.SO_SWITCH_NONE;
                }
                SbVec3f voxelSize = selectedItem._imageData.im.GetVoxelSize();
                // The offset is a tenth of the x voxel size; for example, a voxel size of 0.5
                // gives 0.05.
                selectedItem._imageData.depthOffset.offset.Value = voxelSize[0] / 10;
                // The slider shows opacity as a percentage: transparency 0.5 gives 50.
                scrollAlpha.Value = (int)((1.0f - selectedItem._imageData.material.transparency[0]) * 100);
            }
            else
            {
                // Truncating the list to one entry removes the overlay and keeps the primary
                // image.
                _mainSwitch.whichChildren.Count = 1;
                if (overlayData != null)
                    overlayData.switchBlend.whichChild.Value = (int)SoSwitch.SO_SWITCH_NONE;
            }
        }

        /// <summary>
        /// Slider value 30 gives transparency 0.7; nothing happens while no overlay is active.
        /// </summary>
        private void scrollAlpha_Scroll(object sender, ScrollEventArgs e)
        {
            if (currOverlay() != null)
                currOverlay().material.transparency.Set1Value(0, (1.0f - (float)(scrollAlpha.Value) / 100));
        }
    }
}
