namespace IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters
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
	/// Class SoLocalStatisticsProcessing.
	/// Engine computes local statistical attributes within a 3D neighborhood (cube or sphere) centered at each voxel.
	/// The input images must be in UNSIGNED_INTEGER_8 or UNSIGNED_INTEGER_16 format. 
	/// The output image is in FLOAT_32 format (one channel).
	/// </summary>
	public partial class SoLocalStatisticsProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Enumeration StatisticalOperators.
		/// Statistical operator to apply.
		/// </summary>
		public enum StatisticalOperators
		{
			/// <summary>
			/// compute the mean
			/// </summary>
			MEAN,
			/// <summary>
			/// compute the variance
			/// </summary>
			VARIANCE,
			/// <summary>
			/// compute the skewness ( moment order 3 / variance ^ (3/2) )
			/// </summary>
			SKEWNESS,
			/// <summary>
			/// compute the kurtosis ( moment order 4 / variance ^ 2 )
			/// </summary>
			KURTOSIS,
			/// <summary>
			/// compute the contrast ( max - min )
			/// </summary>
			CONTRAST,
			/// <summary>
			/// compute the variation ( variance ^ (1/2) / mean )
			/// </summary>
			VARIATION,
			/// <summary>
			/// compute the energy ( sum( histogram^2 ) )
			/// </summary>
			ENERGY,
			/// <summary>
			/// compute the entropy ( -sum( histogram * log2(histogram) ) )
			/// </summary>
			ENTROPY
		};
		
		/// <summary>
		/// Enumeration KernelShapes.
		/// kernel shape
		/// </summary>
		public enum KernelShapes
		{
			/// <summary>
			/// Cube of size kernelSize^3
			/// </summary>
			CUBE,
			/// <summary>
			/// Ball of diameter kernelSize
			/// </summary>
			BALL
		};

		/// <summary>
		/// Set only by the static constructor. All constructors check it before touching native
		/// code.
		/// </summary>
		private static bool classInitialized = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<ComputeModes> m_computeMode;
		/// <summary>
		/// Mode of execution.
		/// </summary>
		public SoSFEnum<ComputeModes> computeMode { 
			get { 
				// The field wrappers belong to the native engine, so they are unusable after
				// disposal.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_computeMode; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<StatisticalOperators> m_statisticalOperator;
		/// <summary>
		/// StatisticalOperator to compute.
		/// </summary>
		public SoSFEnum<StatisticalOperators> statisticalOperator { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_statisticalOperator; }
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
		/// A single size used on all three axes. With CUBE, a size of 5 covers 125 voxels. With
		/// BALL, 5 is the diameter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFInt32 m_kernelSize;
		/// <summary>
		/// local window size
		/// </summary>
		public SoSFInt32 kernelSize { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_kernelSize; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<KernelShapes> m_kernelShape;
		/// <summary>
		/// kernel shape
		/// </summary>
		public SoSFEnum<KernelShapes> kernelShape { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_kernelShape; }
		}

		/// <summary>
		/// Always one-channel FLOAT_32, whatever the operator. VARIATION divides by the mean, so a
		/// zero local mean is a special case.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;		
		/// <summary>
		/// 3D statistical image
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_outImage; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		private static void NativeDerivedClassInit()
		{
			if (!SoLocalStatisticsProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
			// Runs only after the flag is set, so the native registration follows managed static
			// setup.
			Module1.avcp();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal unsafe SoLocalStatisticsProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			bool success= false;
			try
			{
				if (!SoLocalStatisticsProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				global::SoLocalStatisticsProcessing* objectPtr = (global::SoLocalStatisticsProcessing*) obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(objectPtr), true);
				CandidateForStrongReference = true;
				// Requires the handle set above, because the fields bind to the native engine.
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// If construction fails, the wrapper disposes itself so the adopted handle is
				// released.
				if (!success) { Dispose(true); }
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_statisticalOperator = new SoSFEnum<StatisticalOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "statisticalOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelShape = new SoSFEnum<KernelShapes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelShape")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal SoLocalStatisticsProcessing(ConstructorCommand c) : base(c)
		{
			bool success= false;
			try
			{
				if (!SoLocalStatisticsProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoLocalStatisticsProcessing()
		{
			// The flag is set before the native init, which would otherwise throw.
			SoLocalStatisticsProcessing.classInitialized = true;
			// Ensures the SoNetBase static setup has run before this class registers natively.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
