/*
 * Wraps a native label-interface engine so managed code can read and set its inputs and read its
 * binary output. The static constructor sets classInitialized, forces SoNetBase's static
 * constructor to run, then calls NativeDerivedClassInit; both instance constructors refuse to run
 * unless that flag is set. The pointer-taking constructor adopts an existing native object, stores
 * its handle and then calls InitializeManagedFields, which binds each managed field wrapper to the
 * native field of the same name. Any failure during construction disposes the partly built
 * instance, and every property getter throws once the instance is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection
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
	/// Class SoLabelInterfacesProcessing.
	/// Engine to get the interface voxels of regions (multiple labels)
	/// @SB_SEE_ALSO SoLabelContoursProcessing, SoLabelInterfacesAnalysis
	/// </summary>
	public partial class SoLabelInterfacesProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Set first thing in the static constructor; the checks in NativeDerivedClassInit and both
		/// constructors throw while it is still false.
		/// </summary>
		private static bool classInitialized = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<ComputeModes> m_computeMode;
		/// <summary>
		/// Mode of execution.
		/// </summary>
		public SoSFEnum<ComputeModes> computeMode { 
			get { 
				// Each getter throws ObjectDisposedException after disposal, so a field wrapper is
				// not handed out for a native object that may already be released.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_computeMode; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<Neighborhood3ds> m_neighborhood3d;
		/// <summary>
		/// Neighborhood (N8 8-connected or N26: 26-connected)
		/// </summary>
		public SoSFEnum<Neighborhood3ds> neighborhood3d { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_neighborhood3d; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFImageDataAdapter m_inLabelImage;
		/// <summary>
		/// 3D int32 label image. Pixels with the same value belong to the same region.
		/// </summary>
		public SoSFImageDataAdapter inLabelImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_inLabelImage; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFInt32 m_phaseNumber;
		/// <summary>
		/// Phase considered. Phase 0: empty voxels, phase 1: solid voxels.
		/// </summary>
		public SoSFInt32 phaseNumber { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_phaseNumber; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFBool m_onlyBlackVoxels;
		/// <summary>
		/// By default the engine extracts the interfaces between all the regions. To extract only the black voxels between the regions.
		/// </summary>
		public SoSFBool onlyBlackVoxels { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_onlyBlackVoxels; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;		
		/// <summary>
		/// Output image of interfaces (only white voxels).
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
			if (!SoLabelInterfacesProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
			// Reached only after the flag check above passes, so this native call runs from inside
			// the static constructor.
			Module1.auxj();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal unsafe SoLabelInterfacesProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			// success stays false if any step below throws, so the finally block disposes the
			// half-built instance, including a handle already set by SetUnmanagedHandle.
			bool success= false;
			try
			{
				if (!SoLabelInterfacesProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				global::SoLabelInterfacesProcessing* objectPtr = (global::SoLabelInterfacesProcessing*) obj.ToPointer();
				// The handle must be set before InitializeManagedFields, because each
				// SoFieldContainer_addField call reads UnmanagedHandle.
				SetUnmanagedHandle(new IntPtr(objectPtr), true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		/// <summary>
		/// Hides the base method with new rather than overriding it, so only this class's
		/// constructor calls it. Each string must match a native field name; a mismatch binds the
		/// wrapper to whatever addField returns for that name.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_neighborhood3d = new SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inLabelImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_phaseNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "phaseNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_onlyBlackVoxels = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "onlyBlackVoxels")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// The output is built from this engine and its name instead of an addField pointer,
			// unlike the input fields.
			m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
			// Base fields are bound after this class's own, once the handle is already in place.
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal SoLabelInterfacesProcessing(ConstructorCommand c) : base(c)
		{
			// Unlike the pointer constructor, this one sets no handle and creates no field
			// wrappers itself, so the m_ fields stay null unless something else assigns them.
			bool success= false;
			try
			{
				if (!SoLabelInterfacesProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoLabelInterfacesProcessing()
		{
			// Set before the two calls below so the classInitialized check in
			// NativeDerivedClassInit succeeds.
			SoLabelInterfacesProcessing.classInitialized = true;
			// Makes sure SoNetBase's static constructor has finished before the native class
			// initialization runs.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
