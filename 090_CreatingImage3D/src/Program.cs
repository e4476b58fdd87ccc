/*
 * Builds a 256×256×32 8-bit volume in memory with a brighter central box, then shows it
 * volume-rendered in a window. The voxel buffer passes through a memory data adapter and an image
 * reader into a volume data node. A root separator holds that node, a transfer function and a
 * render node. The form's viewer gets the root, and the message loop runs until the window closes.
 */
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using System;
using System.Windows.Forms;

namespace CreatingImage3D
{
    class Program
    {
        [STAThread]
        public static void Main()
        {
            var root = new SoSeparator();

            // Create a (256×256×32) 3D image containing a box.
            var size = new SbVec4i32(256, 256, 32, 1);

            // Create an 8-bits data buffer in the CPU memory.
            var buffer = new SoCpuBufferObject();
            // One byte per voxel, so 256×256×32 = 2,097,152 bytes; the ulong casts keep the
            // product from being computed in int.
            buffer.SetSize((ulong)size[0] * (ulong)size[1] * (ulong)size[2]);

            // Voxels are written through this mapped array until Unmap below releases it.
            SbNativeArray<byte> array = buffer.Map(SoBufferObject.AccessModes.SET);
            var quarter0 = size[0] / 4;
            var quarter1 = size[1] / 4;

            for (int z = 0; z < size[2]; ++z)
            {
                for (int y = 0; y < size[1]; ++y)
                {
                    for (int x = 0; x < size[0]; ++x)
                    {
                        // With quarter = 64, the box covers x and y from 64 to 192 inclusive
                        // through all 32 slices; its voxels get 200 and all others get 128.
                        if (x >= quarter0 && x <= size[0] - quarter0 && y >= quarter1 &&
                            y <= size[1] - quarter1)
                        {
                            // x varies fastest, then y, then z: for example x=1, y=1, z=1 gives
                            // 65536 + 256 + 1 = 65793.
                            array[z * size[1] * size[0] + y * size[0] + x] = 200;
                        }
                        else
                        {
                            array[z * size[1] * size[0] + y * size[0] + x] = 128;
                        }
                    }
                }
            }

            buffer.Unmap();

            // Wrap the 8-bit data buffer in a memory data adapter.
            var memoryImageDataAdapter = SoMemoryDataAdapter.CreateMemoryDataAdapter(
                size,
                new SbImageDataType(1, new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE)),
                SoMemoryDataAdapter.LayerOrganizations.CONTIGUOUS_PER_PIXEL,
                buffer);

            // Create an image data reader.
            var imageReader = new SoVRImageDataReader();
            imageReader.imageData.Value = memoryImageDataAdapter;

            // Create a volume data node.
            var dataSet = new SoVolumeData();
            dataSet.Reader = imageReader;

            // Create transfer function for color mapping.
            var transfer = new SoTransferFunction();
            transfer.predefColorMap.Value = SoTransferFunction.PredefColorMaps.SEISMIC;

            // Create a volume rendering node.
            var volumeRender = new SoVolumeRender();

            // The data and transfer function come before the render node so they are in effect
            // when it draws.
            root.AddChild(dataSet);
            root.AddChild(transfer);
            root.AddChild(volumeRender);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var viewer = new ViewerForm();

            viewer.Viewer.SetSceneGraph(root);
            // Called after SetSceneGraph so the camera frames the volume.
            viewer.Viewer.ViewAll();

            Application.Run(viewer);
        }
    }
}
