namespace IXLAVIK.LDM.Readers
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

	/// <summary>
	/// The members of the reader that the data sets and the readers written in .NET (007's MyVolumeReader,
	/// 042's RandomReader) use: a toolkit reader answers them from its native side, a .NET reader overrides them.
	/// </summary>
	public abstract partial class SoVolumeReader
	{
		/// <summary>
		/// Sets the file the reader reads; 0 when it was accepted.
		/// </summary>
		public virtual unsafe int SetFilename(string filename)
		{
			int result = global::Module1.SoVolumeReader_setFilename(UnmanagedHandle.ToPointer(), filename);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Reads the part subSlice of slice sliceNumber into data.
		/// </summary>
		public virtual unsafe void GetSubSlice(IXLAVIK.Inventor.SbBox2i32 subSlice, int sliceNumber, SbNativeArray<Byte> data)
		{
			global::Module1.SoVolumeReader_getSubSlice(UnmanagedHandle.ToPointer(), &subSlice, sliceNumber, data.DataPointer.ToPointer());
			GC.KeepAlive(data);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Which kind of reader this is.
		/// </summary>
		public virtual unsafe SoVolumeReader.ReaderTypes GetReaderType()
		{
			var result = (SoVolumeReader.ReaderTypes)global::Module1.SoVolumeReader_getReaderType(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The size of the tiles the reader delivers (false when it delivers slices only).
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public virtual unsafe bool GetTileSize(out IXLAVIK.Inventor.SbVec3i32 size)
		{
			IXLAVIK.Inventor.SbVec3i32 s;
			bool result = global::Module1.SoVolumeReader_getTileSize(UnmanagedHandle.ToPointer(), &s) != 0;
			GC.KeepAlive(this);
			size = s;
			return result;
		}

		/// <summary>
		/// The data of tile index, which covers tilePosition (null when the reader delivers slices only).
		/// </summary>
		public virtual unsafe SoBufferObject ReadTile(int index, IXLAVIK.Inventor.SbBox3i32 tilePosition)
		{
			void* buffer = global::Module1.SoVolumeReader_readTile(UnmanagedHandle.ToPointer(), index, &tilePosition);
			GC.KeepAlive(this);
			return (SoBufferObject)SoNetBase.GetManagedObject(buffer, typeof(SoBufferObject));
		}

		/// <summary>
		/// The minimum and maximum values of tile fileId.
		/// </summary>
		public virtual unsafe IXLAVIK.Inventor.SbVec2d GetTileMinMax(int fileId)
		{
			IXLAVIK.Inventor.SbVec2d result;
			global::Module1.SoVolumeReader_getTileMinMax(UnmanagedHandle.ToPointer(), fileId, &result);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Fills numVox with the number of voxels of each value (false when the reader cannot tell).
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public virtual unsafe bool GetHistogram(IList<long> numVox)
		{
			long* values;
			int count;
			bool result = global::Module1.SoVolumeReader_getHistogram(UnmanagedHandle.ToPointer(), &values, &count) != 0;
			GC.KeepAlive(this);
			if (!result) return false;
			numVox.Clear();
			for (int i = 0; i < count; i++) numVox.Add(values[i]);
			return true;
		}
	}
}
