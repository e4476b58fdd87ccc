namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using IXLAVIK;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Sensors;
	using IXLAVIK.ImageViz.Nodes.Analysis;
	using IXLAVIK.ImageViz.Nodes.Images;
	using IXLAVIK.ImageViz.Fields;

	/// <summary>
	/// Class SoLocalMaximaQuantification.
	/// The local maxima localization engine SoLocalMaximaQuantification applies to 3D binary or gray-scale images. It computes for each connected component, local maxima which value is higher than thresholdLevel.
	/// This engine exists in 2 precision modes :
	/// -at pixel level
	/// -sub pixel level that estimates local maxima position estimated using a 3D quadratic interpolation.
	/// Window size system have been added to allow subvoxel evaluation.
	/// Default local window size value (3x3x3) is the usual size for quantification.
	/// Available result: local  maxima only.
	/// @SB_SEE_ALSO SoLocalMaximaProcessing
	/// </summary>
	public partial class SoLocalMaximaQuantification : SoImageVizEngine
	{
		/// <summary>
		/// Enumeration PrecisionModes.
		/// Precision mode used in the engine algorithm.
		/// </summary>
		public enum PrecisionModes
		{
			/// <summary>
			/// precision only at voxel level
			/// </summary>
			PIXEL,
			/// <summary>
			/// sub-voxel precision using 3D quadratic interpolation
			/// </summary>
			SUB_PIXEL
		};

		/// <summary>
		/// Only the static constructor sets this flag. The constructors and the native init throw
		/// while it is false.
		/// </summary>
		private static bool classInitialized = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<ComputeModes> m_computeMode;
		/// <summary>
		/// Mode of execution.
		/// </summary>
		public SoSFEnum<ComputeModes> computeMode { 
			get { 
				// Accessors throw after disposal because the fields belong to the native engine.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_computeMode; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFImageDataAdapter m_inGrayImage;
		/// <summary>
		/// The input 3D GRAY_SCALE_8 or GRAY_SCALE_16 image to process
		/// </summary>
		public SoSFImageDataAdapter inGrayImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_inGrayImage; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFVec3i32 m_localWindow;
		/// <summary>
		/// Local window size.
		/// </summary>
		public SoSFVec3i32 localWindow { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_localWindow; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFFloat m_thresholdLevel;
		/// <summary>
		/// Local maxima only computed if value greater than this threshold.
		/// </summary>
		public SoSFFloat thresholdLevel { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_thresholdLevel; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<PrecisionModes> m_precisionMode;
		/// <summary>
		/// precision mode of the localization of the maxima with the value of the maxima.
		/// </summary>
		public SoSFEnum<PrecisionModes> precisionMode { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_precisionMode; }
		}

		/// <summary>
		/// The analysis node fills this in. Values written from user code are not meant to be used.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFInt32 m_numberOfPatterns;
		/// <summary>
		/// Number of patterns. This value cannot be set by the user. Used to execute this engine with the analysis node.
		/// </summary>
		public SoSFInt32 numberOfPatterns { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_numberOfPatterns; }
		}

		/// <summary>
		/// The results are SbLocalMaximaDetail items, one per maximum found. Each one exposes its
		/// position and value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoImageVizEngineAnalysisOutput<SbLocalMaximaDetail> m_outResult;		
		/// <summary>
		/// all local extremum points as analysis result
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SbLocalMaximaDetail> outResult { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_outResult; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		private static void NativeDerivedClassInit()
		{
			if (!SoLocalMaximaQuantification.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.avbh();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal unsafe SoLocalMaximaQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			bool success= false;
			try
			{
				// Fails fast if the static constructor has not finished, which would mean the
				// native type is not registered yet.
				if (!SoLocalMaximaQuantification.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				global::SoLocalMaximaQuantification* objectPtr = (global::SoLocalMaximaQuantification*) obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(objectPtr), true);
				CandidateForStrongReference = true;
				// Must follow SetUnmanagedHandle, because the field wrappers read the native
				// engine.
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// A failed construction disposes the wrapper so the adopted native handle is not
				// leaked.
				if (!success) { Dispose(true); }
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_localWindow = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "localWindow")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_thresholdLevel = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_numberOfPatterns = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numberOfPatterns")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outResult = new SoImageVizEngineAnalysisOutput<SbLocalMaximaDetail>(this, "outResult");
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal SoLocalMaximaQuantification(ConstructorCommand c) : base(c)
		{
			bool success= false;
			try
			{
				if (!SoLocalMaximaQuantification.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoLocalMaximaQuantification()
		{
			// The flag is set before NativeDerivedClassInit, which checks it.
			SoLocalMaximaQuantification.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		/// <summary>
		/// Class SbLocalMaximaDetail.
		/// Local maxima detail result for SoLocalMaximaQuantification
		/// </summary>
		public partial class SbLocalMaximaDetail : SoNetBase
		{
			/// <summary>
			/// The native deleter for this type, used by DisposeInternal. Deletion is handed to the
			/// object manager rather than run directly.
			/// </summary>
			private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
			protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
			{
				// Skips the native delete if the object is already disposed, or if it does not own
				// its native object, for example a wrapper around an item owned by the analysis
				// result.
				if (!HasDispose && DeleteUnmanagedWhenDisposing)
				{
					// A zero handle means the native side was never created. Scheduling a delete
					// for it would be an error, so it is reported instead.
					if (UnmanagedHandleNoThrow != IntPtr.Zero)
					{
						IntPtr unmanagedHandle = UnmanagedHandleNoThrow;
						// Deletion is scheduled, not immediate. disposingManaged tells the manager
						// whether this came from Dispose or from the finalizer.
						PanObjectManager.ScheduleDelete(SbLocalMaximaDetail.deleteDelegate, unmanagedHandle, this.GetType(), disposingManaged);
					}
					else
					{
						System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
					}
				}
				// Always reaches the base, even when nothing was scheduled, so the managed state
				// is torn down either way.
				base.DisposeInternal(disposingManaged);
			}

			/// <summary>
			/// Initializes a new instance of the class SbLocalMaximaDetail.
			/// </summary>
			public SbLocalMaximaDetail(SoImageAnalysisResult analysis) : base(ConstructorCommand.Disabled)
			{
				// Builds the native item tied to the given analysis result, with index 0.
				CommonConstructor(analysis, 0);
				base.InitializeManagedFields();
			}

			/// <summary>
			/// Binds this detail to the detail of that index of the analysis result.
			/// </summary>
			private void CommonConstructor(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis, int index)
			{
				this.SetUnmanagedHandle(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult.DetailHandle(analysis, index));
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
			protected internal unsafe SbLocalMaximaDetail(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
			{
				global::SoLocalMaximaQuantification.SbLocalMaximaDetail* objectPtr = (global::SoLocalMaximaQuantification.SbLocalMaximaDetail*) obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(objectPtr));
				base.InitializeManagedFields();
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
			protected internal SbLocalMaximaDetail(ConstructorCommand c) : base(c)
			{
			}

			/// <summary>Returns the position of this object on the Y-axis.</summary>
			public unsafe float GetPositionY()
			{
				// The position getters return floats. In SUB_PIXEL mode they can be fractional,
				// from the quadratic fit. In PIXEL mode they fall on voxel coordinates.
				float returnValue;
				// UnmanagedHandle is used here, unlike the NoThrow variant in DisposeInternal.
				IntPtr unmanagedObject = UnmanagedHandle;
				returnValue = Module1.bcom((global::SoLocalMaximaQuantification.SbLocalMaximaDetail *) unmanagedObject.ToPointer());
				return returnValue;
			}

			/// <summary>Returns the value of this object.</summary>
			public unsafe float GetValue()
			{
				float returnValue;
				IntPtr unmanagedObject = UnmanagedHandle;
				returnValue = Module1.bcok((global::SoLocalMaximaQuantification.SbLocalMaximaDetail *) unmanagedObject.ToPointer());
				return returnValue;
			}

			/// <summary>Returns the position of this object on the X-axis.</summary>
			public unsafe float GetPositionX()
			{
				float returnValue;
				IntPtr unmanagedObject = UnmanagedHandle;
				returnValue = Module1.bcol((global::SoLocalMaximaQuantification.SbLocalMaximaDetail *) unmanagedObject.ToPointer());
				return returnValue;
			}

			/// <summary>Returns the position of this object on the Z-axis.</summary>
			public unsafe float GetPositionZ()
			{
				float returnValue;
				IntPtr unmanagedObject = UnmanagedHandle;
				returnValue = Module1.bcon((global::SoLocalMaximaQuantification.SbLocalMaximaDetail *) unmanagedObject.ToPointer());
				return returnValue;
			}
		}
	}
}
