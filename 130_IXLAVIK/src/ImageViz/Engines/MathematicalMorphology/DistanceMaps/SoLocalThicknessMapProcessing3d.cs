namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps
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
	/// Class SoLocalThicknessMapProcessing3d.
	/// Engine to compute the local thickness of structures in a 3D image.
	/// For a given phase, the local thickness of a voxel is the diameter of the larger sphere containing this voxel and no particle of a different phase.
	/// Local thickness is useful to determine the distribution of local thickness, that is the amount of porosity as a function of pore size.
	/// The input image interpreted as a binary image (only voxels equal to 0 are considered as background, the others are considered as foreground).
	/// The local thickness is computed on the background.
	/// @SB_SEE_ALSO SoDMedialAxisProcessing, SoEuclideanDistanceMapProcessing
	/// </summary>
	public partial class SoLocalThicknessMapProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// Enumeration PrecisionModes.
		/// </summary>
		public enum PrecisionModes
		{
			/// <summary>
			/// faster using chamfer masks 3x3x3
			/// </summary>
			FASTER,
			/// <summary>
			/// precise using an exact Euclidean distance transform
			/// </summary>
			PRECISE
		};

		/// <summary>
		/// Set only by the static constructor. The constructors and native init check it.
		/// </summary>
		private static bool classInitialized = false;

		/// <summary>
		/// Only voxels equal to 0 count as background. Any nonzero value is foreground, and the
		/// thickness is measured on the background.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFImageDataAdapter m_inBinaryImage;
		/// <summary>
		/// Input 3D binary image
		/// </summary>
		public SoSFImageDataAdapter inBinaryImage { 
			get { 
				// Access after disposal throws, because the field belongs to the native engine.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_inBinaryImage; }
		}

		/// <summary>
		/// Each value is the diameter of the largest sphere that contains the voxel and stays in
		/// one phase.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;		
		/// <summary>
		/// local thickness map
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMapImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_outMapImage; }
		}

		/// <summary>
		/// FASTER uses 3x3x3 chamfer masks, so its distances are approximate. PRECISE uses an exact
		/// Euclidean transform.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<PrecisionModes> m_precisionMode;
		/// <summary>
		/// precision mode
		/// </summary>
		public SoSFEnum<PrecisionModes> precisionMode { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_precisionMode; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		private static void NativeDerivedClassInit()
		{
			if (!SoLocalThicknessMapProcessing3d.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.avdx();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal unsafe SoLocalThicknessMapProcessing3d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			bool success= false;
			try
			{
				if (!SoLocalThicknessMapProcessing3d.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				global::SoLocalThicknessMapProcessing3d* objectPtr = (global::SoLocalThicknessMapProcessing3d*) obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(objectPtr), true);
				CandidateForStrongReference = true;
				// Must come after the handle is set, because the field wrappers read the native
				// engine.
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// On failure the partial wrapper is disposed to release the adopted handle.
				if (!success) { Dispose(true); }
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outMapImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMapImage");
			m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal SoLocalThicknessMapProcessing3d(ConstructorCommand c) : base(c)
		{
			bool success= false;
			try
			{
				if (!SoLocalThicknessMapProcessing3d.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoLocalThicknessMapProcessing3d()
		{
			// The flag is set first because NativeDerivedClassInit checks it.
			SoLocalThicknessMapProcessing3d.classInitialized = true;
			// Base static setup must finish before this class's native registration.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
