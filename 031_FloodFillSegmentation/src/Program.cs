/*
 * Loads a 2D image from a file, grows a region from its center by flood-fill thresholding,
 * extracts that region's boundaries, and shows them as a colored overlay on the original image in
 * an examiner viewer. The file adapter feeds both the flood fill and a volume reader for the
 * background, while the boundary output reaches a second reader through a field connection. The
 * scene graph holds two volume, transfer function and slice groups whose child order decides what
 * each slice draws. The root is then handed to the viewer form and the message loop starts.
 */
using System;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;

using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.RegionGrowing;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection;

using IXLAVIK.VolumeViz.Nodes;

using IXLAVIK.LDM.Nodes;

namespace FloodFillSegmentation
{
    internal class Program
    {
        // Load the image.
        private const string ImageToLoad = "$OIVNETHOME/examples/data/ImageViz/autorad.tif";

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            //
            // 1. Start the IXLAVIK Scene Graph.
            //
            SoSeparator root = new SoSeparator();

            // 
            // 2. Load an image.
            //
            SoFileDataAdapter data = new SoFileDataAdapter();
            {
                data.fileName.Value = ImageToLoad;
            }

            //
            // 3. Process feature1 extraction.
            //
            SoFloodFillThresholdProcessing feature1 = new SoFloodFillThresholdProcessing();
            feature1.inImage.Value = data;
            // The seed sits at the image center using truncating integer division: for example, a
            // 512 by 300 image gives (256, 150, 1). The size is read from the adapter after its
            // file name is set.
            feature1.seedPoint.Value = new SbVec3i32(data.GetSize()[0] / 2, data.GetSize()[1] / 2, 1);
            // Only pixels connected to the seed whose values lie between 0 and 210 join the
            // region.
            feature1.thresholdLevel.Value = new SbVec2f(0, 210);

            //
            // 4. Process feature 2 extraction.
            //
            SoObjectBoundariesProcessing feature2 = new SoObjectBoundariesProcessing();
            {
                // This is a connection rather than a copied value, so the boundary step takes the
                // flood fill's output image.
                feature2.inObjectImage.ConnectFrom(feature1.outBinaryImage);
            }

            // 
            // 5. Load Input image visualization.
            //
            SoVRImageDataReader reader = new SoVRImageDataReader();
            reader.imageData.Value = data;

            SoVolumeData volumeInput = new SoVolumeData();
            volumeInput.Reader = reader;

            //
            // 6. Load feature1 visualization.
            //
            SoVRImageDataReader reader1 = new SoVRImageDataReader();
            reader1.imageData.ConnectFrom(feature2.outObjectImage);

            SoVolumeData volumeFeature1 = new SoVolumeData();
            volumeFeature1.Reader = reader1;

            // 
            // 7. Load feature2 visualization.
            //
            SoSeparator renderFeature2 = new SoSeparator();
            {
                SoOrthoSlice slice = new SoOrthoSlice();
                SoTransferFunction tfCoolWarmEnhanced = new SoTransferFunction();
                {
                    tfCoolWarmEnhanced.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
                }

                // Order matters here: the slice uses the volume and transfer function added before
                // it.
                root.AddChild(volumeInput);
                root.AddChild(tfCoolWarmEnhanced);
 
                root.AddChild(slice);
            }

            SoOrthoSlice slice2 = new SoOrthoSlice();
            {
                slice2.alphaUse.Value = SoSlice.AlphaUses.ALPHA_BINARY;
            }

            SoTransferFunction tf2 = new SoTransferFunction();
            {
                tf2.predefColorMap.Value = SoTransferFunction.PredefColorMaps.BLUE_RED;
                tf2.minValue.Value = 1;
                tf2.maxValue.Value = 1;
            }

            // This second group follows the first slice, so slice2 draws the boundary volume with
            // tf2 instead of the input image.
            root.AddChild(volumeFeature1);
            root.AddChild(tf2);
            root.AddChild(slice2);

            Application.EnableVisualStyles();
            // Both calls must run before the first form is created, which is why they come before
            // new ViewerForm().
            Application.SetCompatibleTextRenderingDefault(false);

            // 
            // 8. Add the root node in the scene graph viewer.
            //
            ViewerForm viewer = new ViewerForm();
            {
                viewer.Viewer.SetSceneGraph(root);
                viewer.Viewer.ViewAll();
            }

            // Blocks until the form is closed.
            Application.Run(viewer);
        }
    }
}
