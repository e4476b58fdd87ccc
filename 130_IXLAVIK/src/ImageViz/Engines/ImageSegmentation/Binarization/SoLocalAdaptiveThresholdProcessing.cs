namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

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
	/// Class SoLocalAdaptiveThresholdProcessing.
	/// Engine thresholds locally a 3D gray-scale image to produce a 3D binarized image. 
	/// The resulting output image contains 1-valued voxels where the input image verifies the local condition determined by the threshold value.
	/// For each voxel, we estimate a local average m of gray-levels within a cube of kernelSize x kernelSize x kernelSize voxels, a local variance s2 of these gray-levels and minimum and maximum values.
	/// Let Ip(x,y,z) be the processed voxel and Iref(x,y,z) the threshold value used to compare with Ip(x,y,z).
	/// If thresholdMode= MULTIPLICATIVE, Iref(x,y,z) = m+t*s2.
	/// If thresholdMode= ADDITIVE, Iref(x,y,z) = m+t.
	/// 
	/// If ComparisonCriterion = GREATER_OR_EQUAL 
	/// if( Ip(x,y,z) >= Iref(x,y,z) ) then outputImage(x,y,z)=1 else outputImage(x,y,z)=0
	///                                      
	/// If ComparisonCriterion = LESS_OR_EQUAL 
	/// if( Ip(x,y,z) &lt;= Iref(x,y,z) ) then outputImage(x,y,z)=1 else outputImage(x,y,z)=0
	/// @SB_SEE_ALSO SoBinarizeProcessing, SoGlobalAdaptiveThresholdProcessing
	/// </summary>
	public partial class SoLocalAdaptiveThresholdProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Enumeration ThresholdModes.
		/// Threshold operation: (I(x) * Alpha + Beta) or (I(x) + Beta)
		/// </summary>
		public enum ThresholdModes
		{
			/// <summary>
			/// (I(x) * Alpha + Beta)
			/// </summary>
			MULTIPLICATIVE,
			/// <summary>
			/// (I(x) + Beta)
			/// </summary>
			ADDITIVE
		};

		/// <summary>
		/// Enumeration ComparisonCriterions.
		/// Mode of comparison in order to build the binary output image.
		/// </summary>
		public enum ComparisonCriterions
		{
			/// <summary>
			/// if (value >= threshold)
			/// </summary>
			GREATER_OR_EQUAL,
			/// <summary>
			/// if (value &lt;= threshold)
			/// </summary>
			LESS_OR_EQUAL
		};

		/// <summary>
		/// Set only by the static constructor. All constructors check it, so no instance can exist
		/// before native registration has run.
		/// </summary>
		private static bool classInitialized = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<ComputeModes> m_computeMode;
		/// <summary>
		/// Mode of execution.
		/// </summary>
		public SoSFEnum<ComputeModes> computeMode { 
			get { 
				// The field object belongs to the native engine and is invalid after disposal, so
				// access throws instead of returning it.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_computeMode; }
		}

		/// <summary>
		/// Three sizes, one per axis. The class summary describes a cube of kernelSize on each
		/// side, for example (5,5,5) gives 125 voxels per local estimate.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFVec3i32 m_kernelSize;
		/// <summary>
		/// Local window size.
		/// </summary>
		public SoSFVec3i32 kernelSize { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_kernelSize; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFImageDataAdapter m_inImage;
		/// <summary>
		/// 3D image to process
		/// </summary>
		public SoSFImageDataAdapter inImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_inImage; }
		}

		/// <summary>
		/// Worked example: with m=100, s2=4 and t=2, MULTIPLICATIVE gives Iref=100+2*4=108, while
		/// ADDITIVE gives Iref=100+2=102.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFFloat m_threshold;
		/// <summary>
		/// The threshold value: Alpha (MULTIPLICATIVE) or Beta (ADDITIVE)
		/// </summary>
		public SoSFFloat threshold { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_threshold; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<ComparisonCriterions> m_comparisonCriterion;
		/// <summary>
		/// criterion level for threshold processing
		/// </summary>
		public SoSFEnum<ComparisonCriterions> comparisonCriterion { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_comparisonCriterion; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<ThresholdModes> m_thresholdMode;
		/// <summary>
		/// threshold mode
		/// </summary>
		public SoSFEnum<ThresholdModes> thresholdMode { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_thresholdMode; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;		
		/// <summary>
		/// Thresholded image
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_outBinaryImage; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		private static void NativeDerivedClassInit()
		{
			// The static constructor must have run first, otherwise the native registration would
			// happen out of order.
			if (!SoLocalAdaptiveThresholdProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.auzz();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal unsafe SoLocalAdaptiveThresholdProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			bool success= false;
			try
			{
				if (!SoLocalAdaptiveThresholdProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				global::SoLocalAdaptiveThresholdProcessing* objectPtr = (global::SoLocalAdaptiveThresholdProcessing*) obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(objectPtr), true);
				// Lets the object manager hold the wrapper strongly while the native engine is
				// still referenced.
				CandidateForStrongReference = true;
				// Field wrappers need the handle that was set just above, so this call must come
				// after it.
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// On failure the partly built wrapper is disposed, which releases the adopted
				// handle.
				if (!success) { Dispose(true); }
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_threshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "threshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_comparisonCriterion = new SoSFEnum<ComparisonCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "comparisonCriterion")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_thresholdMode = new SoSFEnum<ThresholdModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal SoLocalAdaptiveThresholdProcessing(ConstructorCommand c) : base(c)
		{
			bool success= false;
			try
			{
				if (!SoLocalAdaptiveThresholdProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoLocalAdaptiveThresholdProcessing()
		{
			// The flag is set before the native init, which checks it.
			SoLocalAdaptiveThresholdProcessing.classInitialized = true;
			// The base class's static state must be ready before this class registers with the
			// native side.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
