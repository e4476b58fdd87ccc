namespace IXLAVIK.LDM.Readers
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

	/// <summary>
	/// Abstract superclass for volume readers.
	/// </summary>
	/// <remarks>
	/// This class defines the interface for volume file readers.
	/// Typically, you should create an instance of the <c>SoVolumeReader</c> and then
	/// attach it to an SoDataSet node via a call to <c>IXLAVIK.LDM.Nodes.SoDataSet.Reader</c>. The
	/// <c>IXLAVIK.LDM.Nodes.SoDataSet</c> node assumes ownership of the reader, so you should not
	/// call <c>Dispose</c>   on the reader after attaching it to a data set node.
	/// </remarks>
	public abstract partial class SoVolumeReader : IXLAVIK.Inventor.Fields.SoFieldContainer
	{
		#region Subtypes

		/// <summary>
		/// Type of reader.
		/// </summary>
		public enum ReaderTypes
		{
			/// <summary>
			/// No reader.
			/// </summary>
			NO_READER = 0,
			/// <summary>
			/// AmiraMesh format.
			/// </summary>
			AM = 1,
			/// <summary>
			/// Advanced visualization system format.
			/// </summary>
			AVS = 2,
			/// <summary>
			/// DICOM format.
			/// </summary>
			DICOM = 3,
			/// <summary>
			/// Open Inventor binary format.
			/// </summary>
			GENERIC = 4,
			/// <summary>
			/// LDM (large data management) format.
			/// </summary>
			LDM = 5,
			/// <summary>
			/// Memory format.
			/// </summary>
			MEMORY = 6,
			/// <summary>
			/// RasterStack format.
			/// </summary>
			RASTERSTACK = 7,
			/// <summary>
			/// Segy format.
			/// </summary>
			SEGY = 8,
			/// <summary>
			/// VolView format.
			/// </summary>
			VOL = 9,
			/// <summary>
			/// Voxel format.
			/// </summary>
			VOX = 10,
			/// <summary>
			/// Tiff format.
			/// </summary>
			TIFF = 11,
			/// <summary>
			/// MRC format.
			/// </summary>
			MRC = 12,
		};

		/// <summary>
		/// Return types for various methods.
		/// </summary>
		public enum ReadErrors
		{
			/// <summary>
			/// No read error.
			/// </summary>
			RD_NO_ERROR = 0,
			/// <summary>
			/// File not found when reading.
			/// </summary>
			RD_FILE_NOT_FOUND_ERROR = 1,
			/// <summary>
			/// Invalid data when reading.
			/// </summary>
			RD_INVALID_DATA_ERROR = 2,
			/// <summary>
			/// Unsupported data type.
			/// </summary>
			RD_UNSUPPORTED_DATA_TYPE_ERROR = 3,
			/// <summary>
			/// Wrong file format.
			/// </summary>
			RD_FILE_FORMAT_NOT_VALID_ERROR = 4,
			/// <summary>
			/// Unknown error.
			/// </summary>
			RD_UNKNOWN_ERROR = 5,
		}

		/// <summary>
		/// State of coordinates.
		/// </summary>
		public enum CoordinateTypes
		{
			/// <summary>
			/// Uniform coordinates.
			/// </summary>
			COORDINATES_UNIFORM = 0,
			/// <summary>
			/// Rectilinear coordinates.
			/// </summary>
			COORDINATES_RECTILINEAR = 1,
		}

		/// <summary>
		/// Volume axes.
		/// </summary>
		public enum Axis
		{
			X = 0,
			Y = 1,
			Z = 2,
		}

		#endregion Subtypes


		#region Private instance fields.

		/// <summary>
		/// Pinned buffers from the reading and slicing callbacks; all are freed only in
		/// DisposeInternal.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_readXSliceInTile_buffer_StrongReference;
		private System.Runtime.InteropServices.GCHandle m_readTile_buffer_StrongReference;
		private static bool classInitialized;
		private System.Runtime.InteropServices.GCHandle m_readZSliceInTile_buffer_StrongReference;
		private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;
		private System.Runtime.InteropServices.GCHandle m_readXTraceInTile_buffer_StrongReference;
		private System.Runtime.InteropServices.GCHandle m_readYSliceInTile_buffer_StrongReference;

		#endregion	// End of private members.


		#region Private instance properties.

		/// <summary>
		/// User data.
		/// </summary>
		protected object m_data;

		#endregion	// End of private instance properties.

		#region Public instance properties.

		/// <summary>
		/// Returns size and type of voxel and dimensions of the data set.
		/// </summary>
		public unsafe virtual SoVolumeReader.ReadErrors GetDataChar(out IXLAVIK.Inventor.SbBox3f size, out IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type, out IXLAVIK.Inventor.SbVec3i32 dim)
		{
			// A reader of the toolkit answers from its native side; a reader written in .NET overrides this.
			IXLAVIK.Inventor.SbBox3f s; int t; IXLAVIK.Inventor.SbVec3i32 d;
			int err = global::Module1.SoVolumeReader_getDataChar(UnmanagedHandle.ToPointer(), &s, &t, &d);
			GC.KeepAlive(this);
			size = s; type = (IXLAVIK.LDM.Nodes.SoDataSet.DataTypes)t; dim = d;
			return (SoVolumeReader.ReadErrors)err;
		}

		/// <summary>
		/// Sets the reader image type as RGBA.
		/// </summary>
		public virtual unsafe bool IsRGBA
		{
			[param: MarshalAs(UnmanagedType.I1)] set
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				// The native setter takes the flag as an int: 1 for true, 0 for false.
				int _tmp_value;
				if (value)
					_tmp_value = 1;
				else
					_tmp_value = 0;
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					NativeMethods.SoVolumeReaderSetRGBA(_native_this, _tmp_value);
				}
				GC.KeepAlive(this);
			}
		}


		#endregion	// End of public instance properties

		#region Private static methods.

		private static void NativeDerivedClassInit()
		{
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			NativeMethods.SoVolumeReaderNativeDerivedClassInit();
		}

		#endregion	// End of private static methods. 


		#region Protected instance methods

		/// <summary>
		/// Static, so only classInitialized is checked; no instance handle is involved.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.I1)]
		protected static bool IsValidFloat(float val)
		{
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			// The native call returns an int, so any nonzero value means valid.
			bool _tmp_return_value = NativeMethods.SoVolumeReaderIsValidFloat(val) != 0;
			return _tmp_return_value;
		}

		/// <remarks>
		/// Swaps bytes, useful for converting big endian to little endian or vice versa. Careful, this modifies the
		/// original data. You should copy data before sending to this function if you want to keep the original intact.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 2023.2. Use SwapBytesN(byte[], int) instead.")]
		protected unsafe void SwapBytesN(IXLAVIK.Inventor.Generic.SbNativeArray<Byte> data, int numElements, int numBytesPerElement)
		{
			// Works in place on the native memory of data; nothing is copied back, so the caller's
			// buffer is changed directly.
			IntPtr _native_data = data.DataPointer;
			unsafe
			{
				// The native call gets only a raw pointer with no length. numElements times
				// numBytesPerElement must fit inside data, e.g. 100 elements of 4 bytes need 400
				// bytes.
				NativeMethods.SoVolumeReaderSwapBytesN(_native_data.ToPointer(), numElements, numBytesPerElement);
			}
			GC.KeepAlive(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.I1)] bool disposingManaged)
		{
			if (disposingManaged)
			{
				// A reader still attached to a data set is refused an explicit Dispose; SoDataSet
				// checks IsDisposable before it disposes its reader for this reason.
				if (!IsDisposable)
					throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
			}
			// Repeated dispose frees nothing twice, since IsAllocated and HasDispose guard each
			// Free.
			if (!HasDispose)
			{
				if (m_getSubSlice_data_StrongReference.IsAllocated)
				{
					m_getSubSlice_data_StrongReference.Free();
				}
				if (m_readXTraceInTile_buffer_StrongReference.IsAllocated)
				{
					m_readXTraceInTile_buffer_StrongReference.Free();
				}
				if (m_readYSliceInTile_buffer_StrongReference.IsAllocated)
				{
					m_readYSliceInTile_buffer_StrongReference.Free();
				}
				if (m_readZSliceInTile_buffer_StrongReference.IsAllocated)
				{
					m_readZSliceInTile_buffer_StrongReference.Free();
				}
				if (m_readXSliceInTile_buffer_StrongReference.IsAllocated)
				{
					m_readXSliceInTile_buffer_StrongReference.Free();
				}
				if (m_readTile_buffer_StrongReference.IsAllocated)
				{
					m_readTile_buffer_StrongReference.Free();
				}
			}
			base.DisposeInternal(disposingManaged);
		}

		/// <remarks>
		/// Converts bytes into integer (usually used for decoding sizes).
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 2023.2. Use BytesToInt(byte[]) instead.")]
		protected unsafe int BytesToInt(IXLAVIK.Inventor.Generic.SbNativeArray<Byte> data, int sizeBytes)
		{
			IntPtr _native_data = data.DataPointer;
			unsafe
			{
				int _tmp_retvalue_1;
				// Only a raw pointer and sizeBytes are passed, so sizeBytes must not exceed the
				// length of data.
				_tmp_retvalue_1 = NativeMethods.SoVolumeReaderBytesToInt((byte*)(_native_data.ToPointer()), sizeBytes);
				GC.KeepAlive(this);
				int __tmp_return_value = _tmp_retvalue_1;
				return __tmp_return_value;
			}
		}


		#endregion	// End of protected instance methods.


		#region Protected instance Constructors.

		/// <summary>
		/// 	<para>
		/// Constructor.
		/// </para>
		/// </summary>
		/// <param name="obj">Instance returned by GetUnmanagedHandle.</param>
		/// <param name="c"><see cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/></param>
		protected internal SoVolumeReader(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCallBack__)
		{
			bool mustDispose = true;
			try
			{
				if (false == classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					void* __temp_1 = obj.ToPointer();
					// The true flag tells the base class to take charge of the native handle.
					SetUnmanagedHandle(new IntPtr(__temp_1), true);
				}
				InitializeManagedFields();
				mustDispose = false;
			}
			finally
			{
				// A failed check releases the handle so no half-built reader stays registered.
				if (mustDispose)
					Dispose(true);
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c"><see cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/></param>
		/// <summary>
		/// A reader written in .NET: its native side is a custom reader that calls it back.
		/// </summary>
		protected unsafe SoVolumeReader() : this(new IntPtr(global::Module1.NewNativeObject("SoVolumeReader")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		protected internal SoVolumeReader(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool mustDispose = true;
			try
			{
				if (false == classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				mustDispose = false;
			}
			finally
			{
				if (mustDispose)
					Dispose(true);
			}
		}

		#endregion	// End of protected instance Constructors.

		#region Private static Constructor.

		/// <remarks>
		/// Ensures that the native library is loaded.
		/// </remarks>
		static SoVolumeReader()
		{
			// Set first, because NativeDerivedClassInit throws while the flag is false.
			classInitialized = true;
			// Ensures the native library is loaded through SoNetBase before this class's own
			// native init.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		#endregion	// End of static constructor.

		#region Portable code update
		/// <remarks>
		/// Get type of definition of coordinates as uniform or rectilinear.
		/// </remarks>
		public unsafe IXLAVIK.LDM.Readers.SoVolumeReader.CoordinateTypes GetCoordinateType()
		{
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				SoVolumeReader.CoordinateTypes _tmp_result_0;
				_tmp_result_0 = (SoVolumeReader.CoordinateTypes)NativeMethods.SoVolumeReaderGetCoordinateType(_native_this);
				GC.KeepAlive(this);
				SoVolumeReader.CoordinateTypes __tmp_return_value = _tmp_result_0;
				return __tmp_return_value;
			}
		}

		/// <summary>
		/// Return array of rectilinear coordinate point values for the specified axis
		/// </summary>
		public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<Single> GetRectilinearCoordinates(IXLAVIK.LDM.Readers.SoVolumeReader.Axis axis)
		{
			IntPtr _native_this = UnmanagedHandle;
			IXLAVIK.Inventor.SbBox3f size = default(IXLAVIK.Inventor.SbBox3f);
			IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type = IXLAVIK.LDM.Nodes.SoDataSet.DataTypes.UNSIGNED_BYTE;
			IXLAVIK.Inventor.SbVec3i32 dim = default(IXLAVIK.Inventor.SbVec3i32);
			// GetDataChar is called only to learn the volume dimensions; its ReadErrors result is
			// ignored, so on failure dim keeps the default value.
			GetDataChar(out size, out type, out dim);
			SoVolumeReader.Axis _tmp_axis = axis;
			unsafe
			{
				float* _tmp_retvalue_1;
				_tmp_retvalue_1 = NativeMethods.SoVolumeReaderGetRectilinearCoordinates(_native_this, (int)_tmp_axis);
				// Array length is the dimension on the requested axis, e.g. dim (64,128,32) with
				// Axis.Y gives 128 floats. The false flag is passed on to the factory with the
				// native pointer.
				IXLAVIK.Inventor.Generic.SbNativeArray<Single> __tmp_return_value = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<Single>.CreateInstance(_tmp_retvalue_1, dim[(int)axis], false);
				GC.KeepAlive(this);
				return __tmp_return_value;
			}
		}

		/// <summary>
		/// Gets the histogram of the data.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 2023.2. Use GetHistogram(IList<long>) instead.")]
		[return: MarshalAs(UnmanagedType.I1)]
		public virtual bool GetHistogram(System.Collections.Queue numVox)
		{
			System.Collections.Generic.IEnumerator<long> _tmp_enumerator = null;
			IList<long> __arg_numVox_1 = null;
			_tmp_enumerator = null;
			// numVox.Count is used only as the starting capacity; the queue's contents are not
			// read.
			__arg_numVox_1 = new List<long>(numVox.Count);
			// numVox is left untouched when the histogram cannot be computed, and is cleared and
			// refilled only on success.
			if (GetHistogram(__arg_numVox_1))
			{
				numVox.Clear();
				_tmp_enumerator = __arg_numVox_1.GetEnumerator();
				try
				{
					while (_tmp_enumerator.MoveNext())
					{
						// Each long is boxed because Queue stores objects.
						System.ValueType _tmp_element = _tmp_enumerator.Current;
						numVox.Enqueue(_tmp_element);
					}
				}
				finally
				{
					System.Collections.Generic.IEnumerator<long> __tmp_For_0 = _tmp_enumerator;
					if (null != (object)__tmp_For_0)
						__tmp_For_0.Dispose();
				}
				__arg_numVox_1.Clear();
				GC.KeepAlive(this);
				return true;
			}
			return false;
		}

		/// <remarks>
		/// Sets whether the reader has taken over the voxel conversion itself.
		/// </remarks>
		public unsafe bool DataConverted
		{
			get
			{
				IntPtr _native_this = UnmanagedHandle;
				bool _tmp_return_value = NativeMethods.SoVolumeReaderGetDataConverted(_native_this) != 0;
				GC.KeepAlive(this);
				return _tmp_return_value;
			}
			[param: MarshalAs(UnmanagedType.I1)] set
			{
				int _tmp_value;
				if (value)
					_tmp_value = 1;
				else
					_tmp_value = 0;
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					// The native setter takes the flag as an int: 1 for true, 0 for false.
					NativeMethods.SoVolumeReaderSetDataConverted(_native_this, _tmp_value);
				}
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Sets the user data member.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 2023.2. Use UserData property instead.")]
		public virtual void SetUserData(Object userData)
		{
			m_data = userData;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		internal bool OverridesLegacyGetHistogram()
		{
			// Looks up the exact GetHistogram(Queue) overload, since a name-only lookup would be
			// ambiguous with GetHistogram(IList<long>).
			Type[] __tmp_argarray_0 = null;
			__tmp_argarray_0 = new Type[1];
			__tmp_argarray_0[0] = typeof(System.Collections.Queue);
			// True only when a derived reader overrides the obsolete Queue overload, so its
			// implementation can be used instead of the newer one.
			bool __tmp_result_4 = this.GetType().GetMethod("GetHistogram", __tmp_argarray_0).DeclaringType != typeof(SoVolumeReader);
			GC.KeepAlive(this);
			return __tmp_result_4;
		}

		#endregion Portable code update
	}
}
