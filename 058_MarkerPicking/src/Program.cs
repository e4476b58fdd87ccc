/*
 * Shows a loaded image on an ortho slice together with an editable overlay volume. Left-clicking
 * the slice stamps a square marker into the overlay, and the 'r' key undoes every marker. Main
 * builds the scene: the image is dataset 1, and dataset 2 is a zeroed binary copy of the same
 * file. One fragment shader combines the two datasets. The two event callbacks share two static
 * fields: the overlay volume, which they edit, and the list of edit ids, which they append to and
 * empty.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Win;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using System.Collections.Generic;

namespace MarkerPicking
{
    class Program
    {
        private const string ImageToLoad = @"$OIVNETHOME/examples/data/ImageViz/autorad.tif";
        private const string ShaderFileName =
            "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/Shaders/PickingShader_Frag.glsl";

        /// <summary>
        /// Holds one id per marker in the order the markers were added, so the 'r' handler can undo
        /// each one; it is emptied after every reset.
        /// </summary>
        private static readonly List<int> EditionsList = new List<int>();

        /// <summary>
        /// Kept static because both event callbacks edit it. It is assigned in Main before
        /// Application.Run, so it is set before any event arrives.
        /// </summary>
        private static SoVolumeData _volumeOverlay;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            SoSeparator root = new SoSeparator();

            // 1st data set: the image to edit (Volume1)
            // Load data from file (TIFF stack)
            SoFileDataAdapter tiffFileAdapter = new SoFileDataAdapter();
            tiffFileAdapter.fileName.Value = ImageToLoad;

            SoVRImageDataReader tiffLightImageReader = new SoVRImageDataReader(tiffFileAdapter);

            // Builds the blank overlay: the file image is converted to binary and then every voxel
            // is set to 0. Markers therefore start from an empty volume.
            SoConvertImageProcessing convertImageProcessing = new SoConvertImageProcessing();
            convertImageProcessing.dataType.Value = SoConvertImageProcessing.DataTypes.BINARY;
            convertImageProcessing.inImage.Value = tiffFileAdapter;

            // Reset voxels values to 0
            SoResetImageProcessing resetImageProcessing = new SoResetImageProcessing();
            resetImageProcessing.inImage.ConnectFrom(convertImageProcessing.outImage);
            resetImageProcessing.intensityValue.Value = 0f;

            SoVRImageDataReader destVolumeImageReader = new SoVRImageDataReader();
            destVolumeImageReader.imageData.ConnectFrom(resetImageProcessing.outImage);

            SoVolumeData volume = new SoVolumeData();
            volume.Reader = tiffLightImageReader;
            // The ids 1 and 2 must match the "data1" and "data2" shader parameters and the
            // transfer function id, so the shader samples the right volumes.
            volume.dataSetId.Value = 1;

            // 2nd data set: the picking overlay (Volume2)        
            _volumeOverlay = new SoVolumeData();
            _volumeOverlay.Reader = destVolumeImageReader;
            _volumeOverlay.dataSetId.Value = 2;

            // Shader (fragment shader for a ortho slice) without masking
            SoFragmentShader fs = new SoFragmentShader();
            fs.sourceProgram.Value = ShaderFileName;
            fs.AddShaderParameter("data1", 1);
            fs.AddShaderParameter("data2", 2);
            SoVolumeShader shader = new SoVolumeShader();
            shader.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = fs;

            // volume tf
            SoTransferFunction tf1 = new SoTransferFunction();
            tf1.predefColorMap.Value = SoTransferFunction.PredefColorMaps.GLOW;
            tf1.minValue.Value = 100;
            tf1.transferFunctionId.Value = 1;

            // a ortho slice
            SoOrthoSlice orthoSlice = new SoOrthoSlice();

            // Every node the shader reads must sit under this separator: the shader, both volumes
            // and the transfer function, ahead of the slice that is drawn.
            SoMultiDataSeparator mds = new SoMultiDataSeparator();
            mds.AddChild(shader);
            mds.AddChild(volume);
            mds.AddChild(_volumeOverlay);
            mds.AddChild(tf1);
            mds.AddChild(orthoSlice);

            // Event management          
            SoEventCallback mouseCallback = new SoEventCallback();
            mouseCallback.AddEventCallback(typeof(SoMouseButtonEvent), MouseEventCallback);

            SoEventCallback kbdCallback = new SoEventCallback();
            kbdCallback.AddEventCallback(typeof(SoKeyboardEvent), KbdEventCallback);

            root.AddChild(mouseCallback);
            root.AddChild(kbdCallback);
            root.AddChild(mds);

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            ViewerForm form = new ViewerForm();
            form.Viewer.SetSceneGraph(root);
            form.Viewer.ViewAll();

            System.Windows.Forms.Application.Run(form);
        }


        /// <summary>
        /// Describes the editing steps, applied each time a user clic the mouse
        /// </summary>
        /// <param name="node"></param>
        private static void MouseEventCallback(SoEventCallback node)
        {
            SoMouseButtonEvent mouseEvent = node.GetEvent() as SoMouseButtonEvent;

            if ((mouseEvent != null) && SoMouseButtonEvent.IsButtonPressEvent(mouseEvent, SoMouseButtonEvent.Buttons.BUTTON1))
            {
                SoFaceSet faceSet = new SoFaceSet();
                SoVertexProperty vertexProperty = new SoVertexProperty();
                faceSet.vertexProperty.Value = vertexProperty;
                // The single face is declared with four vertices, which matches the four corners
                // appended below.
                faceSet.numVertices[0] = 4; // quad markers

                SoPickedPoint pickedPoint = node.GetPickedPoint();

                // A click that hits no geometry gives no point, so nothing is edited or recorded.
                if (pickedPoint == null)
                {
                    return;
                }

                SbVec3f buf = pickedPoint.GetPoint();

                // set the four 3D points used to define marker
                // in this example, the geometry orientation is chosen along XY plane
                vertexProperty.vertex[vertexProperty.vertex.Count] = new SbVec3f(buf[0] - 5, buf[1] - 5, buf[2]);
                vertexProperty.vertex[vertexProperty.vertex.Count] = new SbVec3f(buf[0] - 5, buf[1] + 5, buf[2]);
                vertexProperty.vertex[vertexProperty.vertex.Count] = new SbVec3f(buf[0] + 5, buf[1] + 5, buf[2]);
                vertexProperty.vertex[vertexProperty.vertex.Count] = new SbVec3f(buf[0] + 5, buf[1] - 5, buf[2]);

                // Geometry editing
                _volumeOverlay.StartEditing(out var idOverlay);
                _volumeOverlay.EditSurfaceShape(faceSet, 1f, 1d);
                _volumeOverlay.FinishEditing(idOverlay);

                // Store the edition index to able to undo it
                EditionsList.Add(idOverlay);
            }
        }

        /// <summary>
        /// Describes the undo process, applied each time a user clic the 'r' keyboard button
        /// </summary>
        /// <param name="node"></param>
        private static void KbdEventCallback(SoEventCallback node)
        {
            SoKeyboardEvent mouseEvent = node.GetEvent() as SoKeyboardEvent;

            if ((mouseEvent != null) && SoKeyboardEvent.IsKeyPressEvent(mouseEvent, SoKeyboardEvent.Keys.R))
            {
                // 'r' key: reset all editions
                EditionsList.Reverse();
                foreach (var index in EditionsList)
                {
                    _volumeOverlay.UndoEditing(index);
                }

                // Cleared so that a second 'r' does not undo the same ids again.
                EditionsList.Clear();
            }
        }
    }
}
