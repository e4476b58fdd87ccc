namespace IXLAVIK.Medical.Helpers
{
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;
	public partial class MedicalHelper
	{
		//! \brief Find the first node of type T (or derived from it) under root, with the given name if one is given.
		//! \param[in] root The scene graph to search.
		//! \param[in] name The node name to match; empty matches any name.
		//! \param[in] postError Post an error when no node is found.
		//! \return The node found, or null.
		public static T Find<T>(SoNode root, string name = "", bool postError = true) where T : SoNode
		{
			SoSearchAction searchAction = new SoSearchAction();
			searchAction.SetType(typeof(T));
			if (!string.IsNullOrEmpty(name))
				searchAction.SetName(name);
			searchAction.SetInterest(SoSearchAction.Interests.FIRST);
			searchAction.Apply(root);

			SoPath path = searchAction.GetPath();
			if (path == null)
			{
				if (postError)
					SoError.Post("Cannot find " + typeof(T).Name + (string.IsNullOrEmpty(name) ? "" : " named " + name) + " in the scene graph.");
				return null;
			}
			return path.GetTail() as T;
		}

		//! \brief Image of the whole volume (full resolution), for the image processing engines.
		//! \param[in] volume The volume data.
		//! \return A memory image of the volume's size, data type and extent.
		public static SoMemoryDataAdapter GetImageDataAdapter(SoVolumeData volume)
		{
			SbVec3i32 size = volume.data.GetSize();
			SbBox3i32 box = new SbBox3i32(new SbVec3i32(0, 0, 0), new SbVec3i32(size[0] - 1, size[1] - 1, size[2] - 1));
			SoCpuBufferObject buffer = new SoCpuBufferObject();
			volume.GetLdmDataAccess().GetData(0, box, buffer);

			SbImageDataType dataType = new SbImageDataType(1, new SbDataType((SbDataType.DataTypes)volume.GetDataType()));
			SoMemoryDataAdapter adapter = SoMemoryDataAdapter.CreateMemoryDataAdapter(new SbVec4i32(size[0], size[1], size[2], 1), dataType,
				SoMemoryDataAdapter.LayerOrganizations.CONTIGUOUS_PER_PIXEL, buffer);
			adapter.extent.Value = volume.extent.Value;
			return adapter;
		}
	};
}
