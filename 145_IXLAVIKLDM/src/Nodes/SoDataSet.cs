/*
 * Wraps a native volume data set node for managed code: every public call forwards through
 * NativeMethods to the native object behind UnmanagedHandle, and the results are mapped back to
 * managed wrappers. Its parameters are field wrappers bound by name to native fields in
 * InitializeManagedFields, and each property getter refuses access once the node is disposed. The
 * static constructor must run before any constructor or static helper, which all check
 * classInitialized. Readers are attached through the Reader property or SetReader, and disposing
 * the node detaches the reader and disposes it when that is allowed.
 */
namespace IXLAVIK.LDM.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Fields;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

	/// <summary>
	/// Data set node whose data is read through a volume reader.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The <c>IXLAVIK.LDM.Nodes.SoDataSet.Reader</c> member contains the <c>IXLAVIK.LDM.Readers.SoVolumeReader</c>  that
	/// gets the data.
	/// </para>
	/// </remarks>
	public partial class SoDataSet : IXLAVIK.Inventor.Nodes.SoNode
	{
		#region Delegates

		/// <summary>
		/// Dispatch method callback for the <see cref="LDMDataTransformCallback"/> property.
		/// </summary>
		public delegate void LDMDataTransformCB(SoDataSet ds, SbVec3i32 bufferDimension, SbNativeArray<Byte> bufferToTransform, SbBox3i32 dataBox, int resolutionLevel);

		#endregion Delegates

		#region Subtypes

		/// <summary>
		/// The data types.
		/// </summary>
		public enum DataTypes
		{
			/// <summary>
			/// These numbers reach native calls unchanged through (int) casts, so renumbering a
			/// member changes what native code receives. The numbering also skips 3, 7, 8 and 9, so
			/// casting any integer to DataTypes is not guaranteed to yield a named member.
			/// </summary>
			UNSIGNED_BYTE = 0,
			UNSIGNED_SHORT = 1,
			UNSIGNED_INT32 = 2,
			SIGNED_BYTE = 4,
			SIGNED_SHORT = 5,
			SIGNED_INT32 = 6,
			FLOAT = 10,
			DOUBLE = 11,
		}

		#endregion Subtypes

		#region Private instance fields.

		/// <summary>
		/// Each field wrapper below is created in InitializeManagedFields from the native field
		/// with the matching name, and the public property of the same name returns it.
		/// </summary>
		private IXLAVIK.LDM.Fields.SoSFLDMResourceParameters m_ldmResourceParameters;
		private IXLAVIK.Inventor.Fields.SoSFEnum<ValueInterpretations> m_valueInterpretation;
		private IXLAVIK.Inventor.Fields.SoSFDouble m_undefinedValue;
		/// <summary>
		/// Set by SetReader to keep the managed reader reachable while the native node uses it. It
		/// is freed when a new reader is set or when the node is disposed.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setReader_reader_StrongReference;
		/// <summary>
		/// Set first thing in the static constructor; constructors and static helpers throw if it
		/// is still false.
		/// </summary>
		private static bool classInitialized;
		private System.Runtime.InteropServices.GCHandle m_setElement_state_StrongReference;
		/// <summary>
		/// This handle and the one above are freed in DisposeInternal if allocated; no other shown
		/// code allocates them.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_SoLDMDataTransformFunction_bufferToTransform_StrongReference;
		private IXLAVIK.Inventor.Fields.SoSFBool m_useCompressedTexture;
		private IXLAVIK.Inventor.Fields.SoSFFilePathString m_fileName;
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_dataSetId;
		private IXLAVIK.Inventor.Fields.SoSFUShort m_texturePrecision;
		private IXLAVIK.LDM.Fields.SoSFLDMDataTransform m_dataTransform;
		private IXLAVIK.Inventor.Fields.SoSFBool m_allocateResourceOnRender;
		private IXLAVIK.Inventor.Fields.SoSFBox3f m_extent;

		#endregion	// End of private members.


		#region Private instance properties.

		/// <summary>
		/// Backs the LDMDataTransformCallback property, which has no setter here; DisposeInternal
		/// sets it to null.
		/// </summary>
		internal LDMDataTransformCB m_lDMDataTransformCallback;

		#endregion	// End of private instance properties.

		#region Public instance properties.

		/// <summary>
		/// Identifier for the data set.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFInt32 dataSetId
		{
			get
			{
				// Each field property performs this check first, so reading a field of a disposed
				// node throws instead of returning a wrapper over a released native field.
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFInt32 value = m_dataSetId;
				return value;
			}
		}

		/// <summary>
		/// Name of a volume data file.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFilePathString fileName
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFFilePathString value = m_fileName;
				return value;
			}
		}

		/// <summary>
		/// Specifies whether OpenGL is allowed to use its texture compression.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool useCompressedTexture
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFBool value = m_useCompressedTexture;
				return value;
			}
		}

		/// <summary>
		/// Texture precision.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFUShort texturePrecision
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFUShort value = m_texturePrecision;
				return value;
			}
		}

		/// <summary>
		/// Bounding box of data.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBox3f extent
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFBox3f value = m_extent;
				return value;
			}
		}

		/// <summary>
		/// Defines a data transformation to be applied on each tile of a volume while loading.
		/// </summary>
		public IXLAVIK.LDM.Fields.SoSFLDMDataTransform dataTransform
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.LDM.Fields.SoSFLDMDataTransform value = m_dataTransform;
				return value;
			}
		}

		/// <summary>
		/// Allocate graphics resources during rendering.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool allocateResourceOnRender
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFBool value = m_allocateResourceOnRender;
				return value;
			}
		}

		/// <summary>
		/// Undefined value of data.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFDouble undefinedValue
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFDouble value = m_undefinedValue;
				return value;
			}
		}

		/// <summary>
		/// Value interpretation.
		/// </summary>
		/// <remarks>
		/// Specifies whether the data values are to be linearly interpolated (on display) or
		/// whether each voxel contains a constant data value.
		/// </remarks>
		public IXLAVIK.Inventor.Fields.SoSFEnum<ValueInterpretations> valueInterpretation
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.Inventor.Fields.SoSFEnum<ValueInterpretations> value = m_valueInterpretation;
				return value;
			}
		}

		/// <summary>
		/// LDM resource parameters.
		/// </summary>
		public IXLAVIK.LDM.Fields.SoSFLDMResourceParameters ldmResourceParameters
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IXLAVIK.LDM.Fields.SoSFLDMResourceParameters value = m_ldmResourceParameters;
				return value;
			}
		}

		/// <summary>
		/// Reader that gets the data of this data set.
		/// </summary>
		public IXLAVIK.LDM.Readers.SoVolumeReader Reader
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					// A zero pointer means no reader is attached, and the getter returns null
					// instead of building a wrapper.
					IntPtr _native_exvalue_1 = NativeMethods.SoDataSetGetReader(_native_this);
					if (_native_exvalue_1 == IntPtr.Zero)
					{
						GC.KeepAlive(this);
						IXLAVIK.LDM.Readers.SoVolumeReader return_value = null;
						return return_value;
					}
					// Maps the native reader pointer to its managed SoVolumeReader object, so a
					// reader written in .NET comes back as the same managed type.
					IXLAVIK.LDM.Readers.SoVolumeReader exvalue_1 = NativeMethods.GetManagedVolumeReader(_native_exvalue_1, typeof(IXLAVIK.LDM.Readers.SoVolumeReader));
					// Keeps this node reachable until the native call has finished, so its
					// finalizer cannot release the native object while the call is running.
					GC.KeepAlive(this);
					IXLAVIK.LDM.Readers.SoVolumeReader return_value_1 = exvalue_1;
					return return_value_1;
				}
			}
			set
			{
				// The null check runs before the disposed check, so a null value throws
				// ArgumentNullException even on a disposed node.
				if (null == value)
					throw new ArgumentNullException();
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				// Unlike SetReader, this setter allocates no GCHandle for the reader, so it does
				// not touch m_setReader_reader_StrongReference or CandidateForStrongReference.
				IntPtr _native_value = SoNetBase.GetUnmanagedHandle(value);
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					NativeMethods.SoDataSetSetReader(_native_this, _native_value);
				}
				GC.KeepAlive(value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Data transform callback (deprecated).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Obsolete("See documentation for more details.")]
		public SoDataSet.LDMDataTransformCB LDMDataTransformCallback
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				SoDataSet.LDMDataTransformCB value = m_lDMDataTransformCallback;
				return value;
			}
		}

		#endregion	// End of public instance properties
 

		#region Private static methods.

		private static void NativeDerivedClassInit()
		{
			// Runs only from the static constructor, after the flag has been set, so in practice
			// this check never throws.
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			NativeMethods.SoDataSetNativeDerivedClassInit();
		}

		#endregion	// End of private static methods. 


		#region Methods exported to the native library as callbacks.

		/// <summary>
		/// Called from DisposeInternal. On a managed dispose it detaches the current reader from
		/// the node and then disposes that reader if IsDisposable allows it.
		/// </summary>
		private void SoDataSetDispose([MarshalAs(UnmanagedType.I1)] bool disposingManaged)
		{
			if (disposingManaged)
			{
				// Reads the reader through the property, which throws if HasDispose is already
				// true, so this method must run before the node counts as disposed.
				SoVolumeReader vol = this.Reader;
				if (null != (object)vol)
				{
					// The native node is detached from the reader before the reader is disposed,
					// so the node never holds a disposed reader.
					ResetReader();
					// A reader that IsDisposable rejects stays alive after detaching; only the
					// node's link to it is cut.
					if (vol.IsDisposable)
					{
						IXLAVIK.LDM.Readers.SoVolumeReader __temp = vol;
						if (null != __temp) { __temp.Dispose(); }
					}
				}
			}
			GC.KeepAlive(this);
		}

		#endregion	// End of exported methods.


		#region Protected instance methods

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.I1)] bool disposingManaged)
		{
			if (disposingManaged)
			{
				// A managed dispose of a node that IsDisposable rejects throws
				// IllegalObjectStateException before any cleanup, so all state stays intact.
				if (!IsDisposable)
					throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
			}
			// The cleanup below runs only if the node is not yet disposed, so a second dispose
			// goes straight to the base class.
			if (!HasDispose)
			{
				// Releasing the GCHandle allows the reader set by SetReader to be collected once
				// nothing else references it.
				if (m_setReader_reader_StrongReference.IsAllocated)
				{
					m_setReader_reader_StrongReference.Free();
				}
				if (m_SoLDMDataTransformFunction_bufferToTransform_StrongReference.IsAllocated)
				{
					m_SoLDMDataTransformFunction_bufferToTransform_StrongReference.Free();
				}
				if (null != m_lDMDataTransformCallback)
				{
					m_lDMDataTransformCallback = null;
				}
				if (m_setElement_state_StrongReference.IsAllocated)
				{
					m_setElement_state_StrongReference.Free();
				}
				// Runs after the handles are freed and before base.DisposeInternal, while
				// HasDispose was just found false, so the Reader getter inside it does not throw.
				SoDataSetDispose(disposingManaged);
			}
			base.DisposeInternal(disposingManaged);
		}

		#endregion	// End of protected instance methods.


		#region Protected instance Constructors.

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c"><see cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/></param>
		protected internal SoDataSet(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// If the classInitialized check throws, the finally block disposes the half-built
			// object; clearing the flag marks success.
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

		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">Instance returned by GetUnmanagedHandle.</param>
		/// <param name="c"><see cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/></param>
		protected internal SoDataSet(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCallBack__)
		{
			bool mustDispose = true;
			try
			{
				if (false == classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					void* __temp_1 = obj.ToPointer();
					// Takes over the native pointer passed in; the round trip through void* keeps
					// the same address.
					SetUnmanagedHandle(new IntPtr(__temp_1), true);
				}
				// Marks this wrapper as one that may be held by a strong reference, the same flag
				// SetReader sets after pinning a reader.
				CandidateForStrongReference = true;
				// The field wrappers can only be built after the native handle is set, because
				// InitializeManagedFields reads UnmanagedHandle.
				InitializeManagedFields();
				mustDispose = false;
			}
			finally
			{
				if (mustDispose)
					Dispose(true);
			}
		}

		/// <summary>
		/// Hides the base method with new. It binds this class's fields and then calls the base
		/// version, so base fields are also bound.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// addField looks up the native field by this exact name; the string must match the
			// native field name or the wrapper is built on whatever pointer comes back.
			m_ldmResourceParameters = new IXLAVIK.LDM.Fields.SoSFLDMResourceParameters(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "ldmResourceParameters")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_valueInterpretation = new IXLAVIK.Inventor.Fields.SoSFEnum<ValueInterpretations>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueInterpretation")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_undefinedValue = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "undefinedValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_useCompressedTexture = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "useCompressedTexture")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_fileName = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fileName")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_dataSetId = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataSetId")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_texturePrecision = new IXLAVIK.Inventor.Fields.SoSFUShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texturePrecision")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_dataTransform = new IXLAVIK.LDM.Fields.SoSFLDMDataTransform(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataTransform")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_allocateResourceOnRender = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "allocateResourceOnRender")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extent = new IXLAVIK.Inventor.Fields.SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extent")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		#endregion	// End of protected instance Constructors.


		#region Access to methods and fields for derived classes.

		/// <summary>
		/// The Call* methods below are internal forwarders, so other code in this assembly can
		/// reach these members on a data set.
		/// </summary>
		internal IXLAVIK.LDM.Readers.SoVolumeReader CallGetAppropriateReader()
		{
			IXLAVIK.LDM.Readers.SoVolumeReader __tmp_return_value = GetAppropriateReader();
			return __tmp_return_value;
		}

		internal void CallUnload()
		{
			this.Unload();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		internal bool CallEnableMultidata(IXLAVIK.Inventor.Misc.SoState state)
		{
			bool __tmp_return_value = this.EnableMultidata(state);
			return __tmp_return_value;
		}

		internal void CallComputeLighting(IXLAVIK.Inventor.SbVec3i32 name_10641, IXLAVIK.Inventor.Devices.SoBufferObject name_10642)
		{
			this.ComputeLighting(name_10641, name_10642);
		}

		internal void CallSetElement(IXLAVIK.Inventor.Misc.SoState state)
		{
			this.SetElement(state);
		}

		internal void CallReleaseMemory()
		{
			this.ReleaseMemory();
		}

		internal void CallBuildTile(IXLAVIK.LDM.SoLDMTileID tileID, IXLAVIK.Inventor.Devices.SoBufferObject buffer)
		{
			this.BuildTile(tileID, buffer);
		}

		[return: MarshalAs(UnmanagedType.I1)]
		internal bool CallIsRGBAData()
		{
			bool __tmp_return_value = IsRGBAData();
			return __tmp_return_value;
		}

		internal void CallUpdateFilename()
		{
			UpdateFilename();
		}

		internal void CallReaderChanged()
		{
			ReaderChanged();
		}

		#endregion	// End of protected access code.


		#region Public static nethods.

		///  <summary>
		///  Queries maximum number of data set instances that may be created.
		///  </summary>
		public static int GetMaxNumDataSets()
		{
			// Each static helper checks this flag before calling native code.
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			int _tmp_return_value = NativeMethods.SoDataSetGetMaxNumDataSets();
			return _tmp_return_value;
		}

		/// <summary>
		/// Does data type represent floating point numbers?
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public static bool IsDataFloat(IXLAVIK.LDM.Nodes.SoDataSet.DataTypes dataType)
		{
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			// The native call returns an int; any nonzero value becomes true. For example,
			// IsDataFloat(DataTypes.FLOAT) passes 10 and returns true if native returns 1.
			bool _tmp_return_value = NativeMethods.SoDataSetIsDataFloat((int)dataType) != 0;
			return _tmp_return_value;
		}

		/// <summary>
		/// Returns size in bytes of datums of a particular type.
		/// </summary>
		public static int DataSize(IXLAVIK.LDM.Nodes.SoDataSet.DataTypes dataType)
		{
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			// The enum is passed as its raw number, so DataSize(DataTypes.SIGNED_SHORT) sends 5 to
			// native code and returns whatever native code reports for it.
			int _tmp_return_value = NativeMethods.SoDataSetDataSize((int)dataType);
			return _tmp_return_value;
		}

		/// <summary>
		/// Is data signed?
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public static bool IsDataSigned(IXLAVIK.LDM.Nodes.SoDataSet.DataTypes dataType)
		{
			if (false == classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			bool _tmp_return_value = NativeMethods.SoDataSetIsDataSigned((int)dataType) != 0;
			return _tmp_return_value;
		}

		#endregion	// End of methods exported to the native library or the Inventor framework.


		#region Public instance methods.

		/// <summary>
		/// Returns the dimensions of the data set.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec3i32 GetDimension()
		{
			// Unlike the properties, these instance methods do not check HasDispose before using
			// the native handle.
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				IntPtr _native_retvalue = NativeMethods.SoDataSetGetDimension(_native_this);
				// Copies 12 bytes from the pointer returned by native code into a managed
				// SbVec3i32, so the result does not depend on that native memory afterwards.
				IXLAVIK.Inventor.SbVec3i32 retvalue = IXLAVIK.Inventor.SbUtils.Marshall<IXLAVIK.Inventor.SbVec3i32>(_native_retvalue, 12);
				GC.KeepAlive(this);
				IXLAVIK.Inventor.SbVec3i32 return_value = retvalue;
				return return_value;
			}
		}

		/// <summary>
		/// Returns the size of a datum in bytes.
		/// </summary>
		public unsafe uint GetDatumSize()
		{
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				uint _tmp_retvalue_1;
				_tmp_retvalue_1 = NativeMethods.SoDataSetGetDatumSize(_native_this);
				GC.KeepAlive(this);
				uint __tmp_return_value = _tmp_retvalue_1;
				return __tmp_return_value;
			}
		}

		/// <summary>
		/// Resets data set to not have reader.
		/// </summary>
		public unsafe void ResetReader()
		{
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				// Detaches the reader on the native side only; any GCHandle set by SetReader stays
				// allocated.
				NativeMethods.SoDataSetResetReader(_native_this);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Deprecated
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.0.0.0. No longer used.")]
		public unsafe int GetOverlapping()
		{
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				int _tmp_retvalue_2;
				_tmp_retvalue_2 = NativeMethods.SoDataSetGetOverlapping(_native_this);
				GC.KeepAlive(this);
				int __tmp_return_value = _tmp_retvalue_2;
				return __tmp_return_value;
			}
		}

		/// <summary>
		/// Returns the topology octree of the data set.
		/// </summary>
		public unsafe IXLAVIK.LDM.SoLDMTopoOctree GetLDMTopoOctree()
		{
			// A zero pointer from native code gives null; any other pointer is mapped to its
			// managed wrapper with GetInstance.
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				SoLDMTopoOctree value;
				IntPtr _tmp_retvalue_3;
				_tmp_retvalue_3 = NativeMethods.SoDataSetGetLDMTopoOctree(_native_this);
				if (_tmp_retvalue_3 == IntPtr.Zero)
				{
					GC.KeepAlive(this);
					value = null;
				}
				else
				{
					IntPtr __native_local_1 = _tmp_retvalue_3;
					value = SoNetBase.GetInstance<SoLDMTopoOctree>(__native_local_1);
					GC.KeepAlive(this);
				}
				IXLAVIK.LDM.SoLDMTopoOctree return_value = value;
				return return_value;
			}
		}

		/// <summary>
		/// Sets the reader that reads the data (Deprecated).
		/// </summary>
		/// <remarks>
		/// If takeOwnership is true, then the data set becomes owner of the reader.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.0.0.0. Use Reader property instead")]
		public unsafe void SetReader(IXLAVIK.LDM.Readers.SoVolumeReader reader, [MarshalAs(UnmanagedType.I1)] bool takeOwnership)
		{
			// Throws before any existing reader handle is released, so a failed call leaves the
			// previous reader pinned.
			if (null == reader)
				throw new ArgumentNullException();
			IntPtr _native_reader = SoNetBase.GetUnmanagedHandle((SoNetBase)reader);
			// Releases the handle of the previously set reader first, so only the newest reader
			// stays pinned by this node.
			if (m_setReader_reader_StrongReference.IsAllocated)
			{
				m_setReader_reader_StrongReference.Free();
				CandidateForStrongReference = false;
			}
			int _tmp_takeOwnership;
			// Native code receives the ownership flag as an int, 1 for true and 0 for false.
			if (takeOwnership)
				_tmp_takeOwnership = 1;
			else
				_tmp_takeOwnership = 0;
			IntPtr _native_this = UnmanagedHandle;
			unsafe
			{
				// Uses the three-argument native overload, unlike the Reader setter, which passes
				// no ownership flag.
				NativeMethods.SoDataSetSetReader(_native_this, _native_reader, _tmp_takeOwnership);
			}
			if (null != (object)reader)
			{
				// The reader is pinned after the native call, so the pin matches the reader now
				// attached; DisposeInternal frees it.
				GCHandle __tmp_0 = GCHandle.Alloc(reader);
				m_setReader_reader_StrongReference = __tmp_0;
				CandidateForStrongReference = true;
			}
			GC.KeepAlive(reader);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the reader that reads the data (Deprecated).
		/// </summary>
		/// <remarks>
		/// Same as SetReader(reader, false).
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.0.0.0. Use Reader property instead")]
		public void SetReader(IXLAVIK.LDM.Readers.SoVolumeReader reader)
		{
			// Passes false for takeOwnership, so the node is told not to own the reader.
			SetReader(reader, false);
		}

		#endregion	// End of public instance methods.


		#region Private static constructor.

		/// <remarks>
		/// Ensures that the native library is loaded.
		/// </remarks>
		static SoDataSet()
		{
			// Set before NativeDerivedClassInit runs, because that method throws if the flag is
			// still false.
			classInitialized = true;
			// Runs SoNetBase's static constructor first, so its setup is done before this class's
			// native initialization.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		#endregion	// End of static constructor.

		#region Portable code update

		/// <summary>
		/// Returns size, in Bytes, of each datum.
		/// </summary>
		public int GetDataSize()
		{
			unsafe
			{
				IntPtr _native_this = UnmanagedHandle;
				int _tmp_retvalue_4;
				// Like the other native getters here, this returns the native value unchanged,
				// with no validation on the managed side.
				_tmp_retvalue_4 = NativeMethods.SoDataSetGetDataSize(_native_this);
				GC.KeepAlive(this);
				int __tmp_return_value = _tmp_retvalue_4;
				return __tmp_return_value;
			}
		}

		/// <summary>
		/// Gets the type of each datum in the data set
		/// </summary>
		public DataTypes GetDataType()
		{
			unsafe
			{
				IntPtr _native_this = UnmanagedHandle;
				SoDataSet.DataTypes _tmp_result_0;
				// The cast does not validate, so an int that matches no member comes back as an
				// unnamed DataTypes value.
				_tmp_result_0 = (SoDataSet.DataTypes)NativeMethods.SoDataSetGetDataType(_native_this);
				GC.KeepAlive(this);
				SoDataSet.DataTypes __tmp_return_value = _tmp_result_0;
				return __tmp_return_value;
			}
		}

		/// <summary>
		/// Provides access to the number of significant bits.
		/// </summary>
		public int NumSigBits()
		{
			unsafe
			{
				IntPtr _native_this = UnmanagedHandle;
				int _tmp_retvalue_5;
				_tmp_retvalue_5 = NativeMethods.SoDataSetNumSigBits(_native_this);
				GC.KeepAlive(this);
				int __tmp_return_value = _tmp_retvalue_5;
				return __tmp_return_value;
			}
		}

		///<summary>
		///Returns the reader associated with the data set.
		///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Reader property instead.")]
		public IXLAVIK.LDM.Readers.SoVolumeReader GetReader()
		{
			unsafe
			{
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					// Same lookup as the Reader getter, but without the disposed check.
					IntPtr _native_exvalue_2 = NativeMethods.SoDataSetGetReader(_native_this);
					if (_native_exvalue_2 == IntPtr.Zero)
					{
						GC.KeepAlive(this);
						IXLAVIK.LDM.Readers.SoVolumeReader return_value = null;
						return return_value;
					}
					IXLAVIK.LDM.Readers.SoVolumeReader exvalue_2 = NativeMethods.GetManagedVolumeReader(_native_exvalue_2, typeof(IXLAVIK.LDM.Readers.SoVolumeReader));
					GC.KeepAlive(this);
					IXLAVIK.LDM.Readers.SoVolumeReader return_value_2 = exvalue_2;
					return return_value_2;
				}
			}
		}

		/// <summary>
		/// Returns the LDM reader associated with the data set.
		/// </summary>
		public SoLDMReader GetLDMReader()
		{
			unsafe
			{
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					IntPtr _native_exvalue_3 = NativeMethods.SoDataSetGetLDMReader(_native_this);
					if (_native_exvalue_3 == IntPtr.Zero)
					{
						GC.KeepAlive(this);
						IXLAVIK.LDM.Readers.SoLDMReader return_value = null;
						return return_value;
					}
					// Maps the native pointer with the LDM reader mapper and SoLDMReader type, not
					// the generic volume reader one.
					IXLAVIK.LDM.Readers.SoLDMReader exvalue_3 = NativeMethods.GetManagedLDMReader(_native_exvalue_3, typeof(IXLAVIK.LDM.Readers.SoLDMReader));
					GC.KeepAlive(this);
					IXLAVIK.LDM.Readers.SoLDMReader return_value_3 = exvalue_3;
					return return_value_3;
				}
			}
		}

		/// <summary>
		/// Sets the LDM reader for the data set.
		/// </summary>
		public void SetLDMReader(IXLAVIK.LDM.Readers.SoLDMReader reader)
		{
			unsafe
			{
				// No null check is made here, unlike the Reader setter and SetReader, and no
				// GCHandle keeps the reader alive.
				IntPtr _native_reader = SoNetBase.GetUnmanagedHandle(reader);
				IntPtr _native_this = UnmanagedHandle;
				{
					NativeMethods.SoDataSetSetLDMReader(_native_this, _native_reader);
				}
				GC.KeepAlive(reader);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Returns the LDM data access associated with the data set.
		/// </summary>
		public SoLDMDataAccess GetLdmDataAccess()
		{
			unsafe
			{
				IntPtr _native_this = UnmanagedHandle;
				unsafe
				{
					// A zero pointer gives null; otherwise the native data access object is mapped
					// to its managed SoLDMDataAccess.
					IntPtr _native_exvalue_4 = NativeMethods.SoDataSetGetLdmDataAccess(_native_this);
					if (_native_exvalue_4 == IntPtr.Zero)
					{
						GC.KeepAlive(this);
						IXLAVIK.LDM.SoLDMDataAccess return_value = null;
						return return_value;
					}
					IXLAVIK.LDM.SoLDMDataAccess exvalue_4 = NativeMethods.GetManagedLdmDataAccess(_native_exvalue_4, typeof(SoLDMDataAccess));
					GC.KeepAlive(this);
					IXLAVIK.LDM.SoLDMDataAccess return_value_4 = exvalue_4;
					return return_value_4;
				}
			}
		}

		/// <summary>
		/// Saves the editing done in the dataset to disk.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public bool SaveEditing([MarshalAs(UnmanagedType.I1)] bool recomputeLowResolution)
		{
			// Delegates to the overload that takes a list, passing a new empty List<String>, so
			// the caller cannot read back anything that overload puts in it.
			bool __tmp_return_value = SaveEditing(recomputeLowResolution, new List<String>());
			return __tmp_return_value;
		}

		/// <summary>
		/// Saves the editing done in the dataset to disk.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public bool SaveEditing()
		{
			// Calls SaveEditing(true), so the parameterless form always passes true for
			// recomputeLowResolution.
			bool __tmp_return_value = SaveEditing(true);
			return __tmp_return_value;
		}

		#endregion Portable code update

		/// <summary>
		/// Specifies whether the data values are to be linearly interpolated (on display)
		/// or whether each voxel contains a constant data value.
		/// </summary>
		public enum ValueInterpretations
		{
			/// <summary>
			/// Continuous data.
			/// </summary>
			CONTINUOUS = 0,
			/// <summary>
			/// Discrete data.
			/// </summary>
			DISCRETE = 1,
		}
	}
}
