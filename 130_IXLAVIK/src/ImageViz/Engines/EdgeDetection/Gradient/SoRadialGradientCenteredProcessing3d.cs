/*
 * Wraps a native three-dimensional engine object. It takes three gradient image inputs and an
 * integer vector center and has a single image output. The static constructor sets the class flag,
 * initializes SoNetBase and makes a one-time native call. After that, the pointer constructor
 * adopts a native instance and InitializeManagedFields creates the wrappers by name. The accessors
 * share one disposal guard, and a failed construction disposes the object before it rethrows.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient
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


	public partial class SoRadialGradientCenteredProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// This flag is false until the static constructor's first statement.
		/// NativeDerivedClassInit and both instance constructors throw while it is false.
		/// </summary>
		static private bool classInitialized = false;
		/// <summary>
		/// Reached only from the static constructor, once the flag is set and SoNetBase has been
		/// initialized.
		/// </summary>
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoRadialGradientCenteredProcessing3d();
		}

        /// <summary>
        /// Gradient along x axis.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inGradientXImage;
		/// <summary>
		/// Gradient along x axis.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inGradientXImage
		{
			get
			{
				// Once HasDispose is true, every accessor throws instead of returning a wrapper.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inGradientXImage;
			}
		}
        /// <summary>
        /// Gradient along y axis.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inGradientYImage;
		/// <summary>
		/// Gradient along y axis.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inGradientYImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inGradientYImage;
			}
		}
        /// <summary>
        /// Gradient along z axis.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inGradientZImage;
		/// <summary>
		/// Gradient along z axis.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inGradientZImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inGradientZImage;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_projectionCenter;
		/// <summary>
		/// Stays null until InitializeManagedFields runs. Nothing in this class assigns it
		/// otherwise.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3i32 projectionCenter
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_projectionCenter;
			}
		}


        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outNormalImage;
        /// <summary>
        /// This is the only output. Unlike the two-dimensional engine, this class declares no
        /// projection mode and no tangent output.
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outNormalImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outNormalImage;
            }
        }


		/// <summary>
		///     This constructor is for internal use only.
		/// </summary>
		unsafe protected internal SoRadialGradientCenteredProcessing3d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// If anything before passed = true throws, including a failed wrapper creation, the
			// finally block calls Dispose(true) and the exception still propagates.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoRadialGradientCenteredProcessing3d* ptr = (global::SoRadialGradientCenteredProcessing3d*)obj;
				// This has to precede InitializeManagedFields, which passes UnmanagedHandle to
				// each addField call.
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
			m_inGradientXImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientYImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// The z input is requested by its own name string on the same handle, so each axis has
			// a separate native field.
			m_inGradientZImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientZImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_projectionCenter = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionCenter")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outNormalImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outNormalImage");
			// This is called last, after every field of this class is assigned. Because
			// InitializeManagedFields is declared new, the base version runs only through this
			// call.
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoRadialGradientCenteredProcessing3d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			bool passed = false;
			try
			{
				// The flag check is the whole body: no handle and no wrappers are set here.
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

		static SoRadialGradientCenteredProcessing3d()
		{
			classInitialized = true;
			// Runs SoNetBase's type initializer if it has not run yet, so the native call on the
			// next line happens after it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
