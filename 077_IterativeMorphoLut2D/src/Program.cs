using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Luts;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace IterativeMorphoLut2D
{
    /// <summary>
    /// Builds a scene of three stacked slices over the same picture: the thickened result, the
    /// original, and the thinned result, each under its own separator so transfer functions do not
    /// leak between them.
    /// </summary>
    class Program
    {
        private const string ImageToLoad = "$OIVNETHOME/examples/data/ImageViz/objects-skeleton.tif";

        internal static SoMultiSwitch Root;

        [STAThread]
        public static void Main()
        {
            // create an image reader
            var reader = new SoFileDataAdapter();

            // read a 2d image
            reader.fileName.SetValue(ImageToLoad);

            // define the interpretation of the image
            reader.interpretation.SetValue(SoImageDataAdapter.Interpretations.BINARY);

            // create the engine used for the step by step application of the morphological operation on iterative mode (i.e step by step)
            // define the lut used by the engine in this example a thinning lut is used
            var ipm_thin = new SoIterativeMorphoLutProcessing2D();
            ipm_thin.InBinaryImage.Value = reader;
            // Five passes at most; the engine stops earlier if a pass changes no voxel.
            ipm_thin.InIterations.SetValue(5);
            ipm_thin.InOperationMode.SetValue(SoIterativeMorphoLutProcessing2D.OperationMode.Thinning);
            ipm_thin.InRotationMode.SetValue(SoIterativeMorphoLutProcessing2D.RotationMode.RotateVertices);

            // A 3x3 kernel is required, since the engine ignores any other size and then never
            // sets its output.
            SbKernel2i32 kernel = new SbKernel2i32(3, 3);
            // Only the centre and the bottom-right cell are set to 1; every other cell keeps the
            // kernel's default value.
            kernel.SetValue(1, 1, 1);
            kernel.SetValue(2, 2, 1);
            ipm_thin.InKernel2D.SetValue(kernel);

            // create the engine used for the step by step application of the morphological operation on iterative mode (i.e step by step)
            // define the lut used by the engine in this example a thickening lut is used
            var ipm_thick = new SoIterativeMorphoLutProcessing2D();
            ipm_thick.InBinaryImage.Value = reader;
            ipm_thick.InIterations.SetValue(5);
            ipm_thick.InOperationMode.SetValue(SoIterativeMorphoLutProcessing2D.OperationMode.Thickening);
            ipm_thick.InRotationMode.SetValue(SoIterativeMorphoLutProcessing2D.RotationMode.RotateVertices);

            SbKernel2i32 kernel2 = new SbKernel2i32(3, 3);
            // Cells set to 2 here are used alongside the 1 cells in the neighbourhood pattern the
            // thickening LUT looks for.
            kernel2.SetValue(0, 0, 2);
            kernel2.SetValue(1, 0, 1);
            kernel2.SetValue(1, 2, 2);
            kernel2.SetValue(2, 0, 2);
            kernel2.SetValue(2, 1, 1);
            kernel2.SetValue(2, 2, 2);
            ipm_thick.InKernel2D.SetValue(kernel2);

            // create the data adapter necessary to connect the morphological engine output and the volume data
            var adapter = new SoVRImageDataReader();
            // The unprocessed picture is shown through its own reader, which is not connected to
            // either engine.
            adapter.imageData.Value = reader;
            var volume = new SoVolumeData { Reader = adapter };

            var adapterM_thin = new SoVRImageDataReader();
            // Connected rather than assigned, so the slice follows the engine output whenever the
            // engine re-evaluates.
            adapterM_thin.imageData.ConnectFrom(ipm_thin.OutBinaryImage);
            var volumeM_thin = new SoVolumeData { Reader = adapterM_thin };

            var adapterM_thick = new SoVRImageDataReader();
            adapterM_thick.imageData.ConnectFrom(ipm_thick.OutBinaryImage);
            var volumeM_thick = new SoVolumeData { Reader = adapterM_thick };

            // NoneTraversal with an explicit child list: only the indices named in whichChildren
            // are drawn, and the first list shows all three layers.
            Root = new SoMultiSwitch { traversalMode = { Value = SoMultiSwitch.TraversalModes.NONE } };
            Root.whichChildren.Set("[ 0, 1, 2 ]");

            // thickening view
            var orthoSliceThick = new SoOrthoSlice();
            orthoSliceThick.alphaUse.SetValue(SoSlice.AlphaUses.AlphaBinary);

            var transFctThick = new SoTransferFunction();
            transFctThick.predefColorMap.SetValue(SoTransferFunction.PredefColorMaps.STANDARD);
            // A minimum and maximum of 1 map the single object value to the colour map, so only
            // object voxels get colour and AlphaBinary hides the rest.
            transFctThick.minValue.SetValue(1);
            transFctThick.maxValue.SetValue(1);

            var sepThick = new SoSeparator();
            sepThick.AddChild(volumeM_thick);
            sepThick.AddChild(transFctThick);
            sepThick.AddChild(orthoSliceThick);
            Root.AddChild(sepThick);

            // original view
            var orthoSliceOriginal = new SoOrthoSlice();
            orthoSliceOriginal.alphaUse.SetValue(SoSlice.AlphaUses.AlphaBinary);

            var transFctOriginal = new SoTransferFunction();
            transFctOriginal.predefColorMap.SetValue(SoTransferFunction.PredefColorMaps.GREY);
            // The original picture keeps a grey range of 128 to 255, unlike the 1 to 1 range of
            // the two result layers.
            transFctOriginal.minValue.SetValue(128);
            transFctOriginal.maxValue.SetValue(255);

            var sepOriginal = new SoSeparator();
            sepOriginal.AddChild(volume);
            sepOriginal.AddChild(transFctOriginal);
            sepOriginal.AddChild(orthoSliceOriginal);
            Root.AddChild(sepOriginal);

            // thinning view
            var orthoSliceThin = new SoOrthoSlice();
            orthoSliceThin.alphaUse.SetValue(SoSlice.AlphaUses.AlphaBinary);

            var transFctThin = new SoTransferFunction();
            transFctThin.predefColorMap.SetValue(SoTransferFunction.PredefColorMaps.BLUE_RED);
            transFctThin.minValue.SetValue(1);
            transFctThin.maxValue.SetValue(1);

            var sepThin = new SoSeparator();
            sepThin.AddChild(volumeM_thin);
            sepThin.AddChild(transFctThin);
            sepThin.AddChild(orthoSliceThin);
            Root.AddChild(sepThin);

            // Set-up the windows
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var viewer = new ViewerForm();
            // The scene graph is attached before ViewAll so the camera is fitted to the loaded
            // slices.
            viewer.Viewer.SetSceneGraph(Root);
            viewer.Viewer.ViewAll();

            Application.Run(viewer);
        }

        /// <summary>
        /// Child indices are 0 for thickening, 1 for the original and 2 for thinning; the original
        /// stays visible in every case.
        /// </summary>
        internal static void OperationTypeValueChanged(int value)
        {
            switch (value)
            {
                case ((int)IterativMorphoLutHandler.MorphoSettings.Combined):
                    Root.whichChildren.Set("[ 0, 1, 2 ]");
                    break;

                case ((int)IterativMorphoLutHandler.MorphoSettings.Erosion):
                    // The Erosion setting shows the original together with the thinning layer.
                    Root.whichChildren.Set("[ 1, 2 ]");
                    break;

                case ((int)IterativMorphoLutHandler.MorphoSettings.Dilation):
                    // The Dilation setting shows the thickening layer together with the original.
                    Root.whichChildren.Set("[ 0, 1 ]");
                    break;
                default:
                    // Any value that does not match a setting falls back to showing the original
                    // picture only.
                    Root.whichChildren.Set("[ 1 ]");
                    break;
            }
        }
    }
}
