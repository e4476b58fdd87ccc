/*
 * Wraps a native engine object that takes a structured quadrilateral mesh field and a plane field.
 * Its output is a field-container output typed as SoIndexedLineSet. The static constructor sets
 * the class flag, initializes SoNetBase and makes one native call. The pointer constructor then
 * wraps a native instance and builds the input wrappers from name strings. All accessors throw
 * once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Fields;


	public partial class SoQuadrilateralMeshSlicerApproximation3d : SoImageVizEngine
	{
		/// <summary>
		/// Set to true at the start of the static constructor. The instance constructors and
		/// NativeDerivedClassInit throw while it is false.
		/// </summary>
		static private bool classInitialized = false;
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoQuadrilateralMeshSlicerApproximation3d();
		}

        /// <summary>
        /// The input surface as a structured quadrilateral mesh.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh m_inSurface;
		/// <summary>
		/// The input surface as a structured quadrilateral mesh.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh inSurface
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inSurface;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFPlane m_plane;
		/// <summary>
		/// Null until InitializeManagedFields assigns it, like the other wrappers.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFPlane plane
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_plane;
			}
		}


        private SoImageVizEngineFieldContainerOutput<IXLAVIK.Inventor.Nodes.SoIndexedLineSet> m_outPolyline;
        /// <summary>
        /// The output type here is a field container of the SoIndexedLineSet node type, not an
        /// image adapter.
        /// </summary>
        public SoImageVizEngineFieldContainerOutput<IXLAVIK.Inventor.Nodes.SoIndexedLineSet> outPolyline
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outPolyline;
            }
        }


		/// <summary>
		///     This constructor is for internal use only.
		/// </summary>
		unsafe protected internal SoQuadrilateralMeshSlicerApproximation3d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// If a throw happens before passed = true, for example in a wrapper constructor, the
			// finally block runs Dispose(true) on the half-built object.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoQuadrilateralMeshSlicerApproximation3d* ptr = (global::SoQuadrilateralMeshSlicerApproximation3d*)obj;
				// This has to run before InitializeManagedFields, because every field lookup there
				// uses UnmanagedHandle.
				SetUnmanagedHandle(new IntPtr(ptr), true);
				// the constructor of CandidateForStrongReference has to be set to true because if the object is garbage collected in C#, and coin3d is 
				// still using this object, the object isent destroyed and we avoid the destructors call in C#
				CandidateForStrongReference = true;
				
				InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if(!passed)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_inSurface = new IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inSurface")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// The quoted name, not the property name, decides which field the native call returns
			// for this handle.
			m_plane = new IXLAVIK.Inventor.Fields.SoSFPlane(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "plane")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outPolyline = new SoImageVizEngineFieldContainerOutput<IXLAVIK.Inventor.Nodes.SoIndexedLineSet>(this, "outPolyline");
			// Runs after this class's wrappers exist. This method hides the base version, so the
			// base initialization runs only through this explicit call.
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoQuadrilateralMeshSlicerApproximation3d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			bool passed = false;
			try
			{
				// Only the flag is checked. The handle and wrappers are left to whatever the base
				// constructor does with c.
				if (classInitialized)
				{
                    passed = true;
                    return;
				}
				throw new Exception("Unexpected behavior of static constructors.");
			}
			finally
			{
				if (!passed)
					Dispose(true);
			}
		}

		static SoQuadrilateralMeshSlicerApproximation3d()
		{
			classInitialized = true;
			// Makes sure SoNetBase's type initializer has run before the native call below. It
			// does nothing if that initializer already ran.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
