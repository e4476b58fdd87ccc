/*
 * Builds a 512 by 512 single-byte image in a CPU buffer, with a 255 rectangle in the middle and
 * 128 around it. It wraps that buffer as memory-backed volume data and shows it as a slice with an
 * intensity colormap. The buffer is filled and unmapped before the adapter takes it, and the scene
 * is complete before the viewer window runs.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.ImageViz;
using IXLAVIK.Inventor;

namespace CreatingImage2D
{
	class Program
	{
		[STAThread]
		public static void Main()
		{
			// Build your scene graph.
			var root = new SoSeparator();

			// Fill buffer with simple data.
			SbVec4i32 dataDims = new SbVec4i32(512, 512, 1, 1);
			var pBuffer = new SoCpuBufferObject();
			// One byte per pixel, so 512 * 512 = 262144 bytes.
			pBuffer.SetSize((ulong)dataDims[0] * (ulong)dataDims[1]);
			var pCpuMap = pBuffer.Map(SoBufferObject.AccessModes.SET);

			int iBorderX = (int)dataDims[0] / 4;
			int iBorderY = (int)dataDims[1] / 4;
			// Here, data is a rectangle of full dynamic without borders and with middle density elsewhere.
			for (int y = 0; y < dataDims[0]; y++)
			{
				for (int x = 0; x < dataDims[1]; x++)
				{
					// Both borders are 512 / 4 = 128 and the bounds are inclusive, so rows and
					// columns 128 through 384 (257 each) get 255.
					if (y >= iBorderX && y <= (int)(dataDims[0] - iBorderX) && x >= iBorderY && x <= (int)(dataDims[1] - iBorderY))
					{
						// Row-major index: pixel x = 10, y = 2 lands at 2 * 512 + 10 = 1034.
						pCpuMap[y * dataDims[0] + x] = 255;
					}
					else
					{
						pCpuMap[y * dataDims[0] + x] = 128;
					}
				}
			}
			pBuffer.Unmap();

			// One channel of unsigned bytes matches the one byte per pixel written above.
			var pMemoryAdapter = SoMemoryDataAdapter.CreateMemoryDataAdapter(dataDims, new SbImageDataType(1, new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE)), SoMemoryDataAdapter.LayerOrganizations.CONTIGUOUS_PER_LAYER, pBuffer);

			// Add the image from memory.
			var pImageReader = new SoVRImageDataReader();
			pImageReader.imageData.Value = pMemoryAdapter;
			var pVolumeData = new SoVolumeData();
			pVolumeData.Reader = pImageReader;

			// Change the transfer function
			var pInfoColormap = new SoTransferFunction();
			pInfoColormap.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;

			// Add a slice.
			var pOrthoSlice = new SoOrthoSlice();
			root.AddChild(pVolumeData);
			root.AddChild(pInfoColormap);
			root.AddChild(pOrthoSlice);

			// Create viewer.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			ViewerForm form = new ViewerForm();
			form.Viewer.SetSceneGraph(root);
			form.Viewer.ViewAll();
			// Blocks until the form is closed.
			Application.Run(form);
		}
	}
}
