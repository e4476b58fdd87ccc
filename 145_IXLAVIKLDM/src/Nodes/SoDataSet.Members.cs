namespace IXLAVIK.LDM.Nodes
{
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Devices;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The protected steps of a data set that its Call* bridges reach, and the full SaveEditing: each is done
	/// by the data set's native side (a data set written in .NET overrides the virtual ones).
	/// </summary>
	public partial class SoDataSet
	{
		/// <summary>
		/// The reader that fits the file set in fileName.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe IXLAVIK.LDM.Readers.SoVolumeReader GetAppropriateReader()
		{
			void* reader = global::Module1.SoDataSet_getAppropriateReader(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return (IXLAVIK.LDM.Readers.SoVolumeReader)SoNetBase.GetManagedObject(reader, typeof(IXLAVIK.LDM.Readers.SoVolumeReader));
		}

		/// <summary>
		/// Releases the data loaded from the reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void Unload()
		{
			global::Module1.SoDataSet_unload(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Whether several data sets are combined in this state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.I1)]
		protected virtual unsafe bool EnableMultidata(IXLAVIK.Inventor.Misc.SoState state)
		{
			bool result = global::Module1.SoDataSet_enableMultidata(UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(state).ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Computes the lighting of a tile of the given size into buffer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void ComputeLighting(IXLAVIK.Inventor.SbVec3i32 tileSize, IXLAVIK.Inventor.Devices.SoBufferObject buffer)
		{
			global::Module1.SoDataSet_computeLighting(UnmanagedHandle.ToPointer(), &tileSize, SoNetBase.GetUnmanagedHandle(buffer).ToPointer());
			GC.KeepAlive(buffer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the data set's elements in the traversal state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void SetElement(IXLAVIK.Inventor.Misc.SoState state)
		{
			global::Module1.SoDataSet_setElement(UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(state).ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Releases the memory held by the data set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void ReleaseMemory()
		{
			global::Module1.SoDataSet_releaseMemory(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Builds the data of tile tileID into buffer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void BuildTile(IXLAVIK.LDM.SoLDMTileID tileID, IXLAVIK.Inventor.Devices.SoBufferObject buffer)
		{
			global::Module1.SoDataSet_buildTile(UnmanagedHandle.ToPointer(), &tileID, SoNetBase.GetUnmanagedHandle(buffer).ToPointer());
			GC.KeepAlive(buffer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Whether the data are RGBA values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.I1)]
		protected virtual unsafe bool IsRGBAData()
		{
			bool result = global::Module1.SoDataSet_isRGBAData(UnmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Called when fileName changed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void UpdateFilename()
		{
			global::Module1.SoDataSet_updateFilename(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Called when the reader changed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void ReaderChanged()
		{
			global::Module1.SoDataSet_readerChanged(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Minimum and maximum data values of the data set (false while they are unknown: the engine
		/// computes them from the data).
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool GetMinMax(out long min, out long max)
		{
			long mn, mx;
			bool ok = global::Module1.SoDataSet_getMinMax(UnmanagedHandle.ToPointer(), &mn, &mx) != 0;
			GC.KeepAlive(this);
			min = mn;
			max = mx;
			return ok;
		}

		/// <summary>
		/// Minimum and maximum data values of the data set, as doubles.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool GetMinMax(out double min, out double max)
		{
			double mn, mx;
			bool ok = global::Module1.SoDataSet_getMinMaxDouble(UnmanagedHandle.ToPointer(), &mn, &mx) != 0;
			GC.KeepAlive(this);
			min = mn;
			max = mx;
			return ok;
		}

		/// <summary>
		/// Starts an editing transaction of the data; transactionId names it for FinishEditing/UndoEditing.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool StartEditing(out int transactionId)
		{
			int id;
			bool ok = global::Module1.SoDataSet_startEditing(UnmanagedHandle.ToPointer(), &id) != 0;
			GC.KeepAlive(this);
			transactionId = id;
			return ok;
		}

		/// <summary>
		/// Sets the voxels inside the closed surface shape to value (thickness: the surface's own width in
		/// voxels); returns the id of the edit.
		/// </summary>
		public unsafe int EditSurfaceShape(IXLAVIK.Inventor.Nodes.SoNode surfaceShape, float thickness, double newValue)
		{
			int id = global::Module1.SoDataSet_editSurfaceShape(UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(surfaceShape).ToPointer(), thickness, newValue);
			GC.KeepAlive(surfaceShape);
			GC.KeepAlive(this);
			return id;
		}

		/// <summary>
		/// Ends the editing transaction transactionId.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool FinishEditing(int transactionId)
		{
			bool ok = global::Module1.SoDataSet_finishEditing(UnmanagedHandle.ToPointer(), transactionId) != 0;
			GC.KeepAlive(this);
			return ok;
		}

		/// <summary>
		/// Undoes the editing transaction transactionId.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool UndoEditing(int transactionId)
		{
			bool ok = global::Module1.SoDataSet_undoEditing(UnmanagedHandle.ToPointer(), transactionId) != 0;
			GC.KeepAlive(this);
			return ok;
		}

		/// <summary>
		/// Saves the editing done in the dataset to disk, recomputing the low resolutions if asked; the
		/// converter options in converterOptions go to the writer. False when nothing could be saved.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool SaveEditing([MarshalAs(UnmanagedType.I1)] bool recomputeLowResolution, IList<String> converterOptions)
		{
			string[] options = new List<String>(converterOptions).ToArray();
			bool result = global::Module1.SoDataSet_saveEditing(UnmanagedHandle.ToPointer(), recomputeLowResolution ? 1 : 0, options) != 0;
			GC.KeepAlive(this);
			return result;
		}
	}
}
