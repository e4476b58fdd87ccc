/*
 * Wraps a native image engine object for managed code. The static constructor sets a flag,
 * initializes SoNetBase and makes a one-time native call. The pointer constructor then adopts an
 * existing native instance and calls InitializeManagedFields, which builds one managed wrapper for
 * each named input field and each output. Two gradient image inputs, an integer vector center and
 * a mode enum feed two image outputs. Each public accessor throws ObjectDisposedException once
 * HasDispose is set, and a constructor that fails part way disposes the object before the
 * exception leaves.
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


	public partial class SoRadialGradientCenteredProcessing2d : SoImageVizEngine
	{
		/// <summary>
		/// The static constructor sets this to true before anything else it does.
		/// NativeDerivedClassInit and both instance constructors throw while it is still false. The
		/// field initializer runs before the static constructor body, so the flag starts out false.
		/// </summary>
		static private bool classInitialized = false;
		/// <summary>
		/// Private and called only from the static constructor, after the flag is set and
		/// SoNetBase's type initializer has run, so the native call below happens once per type
		/// initialization.
		/// </summary>
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoRadialGradientCenteredProcessing2d();
		}

        public enum ProjectionModes
	    {
            /// <summary>
            /// C# numbers these members 0 and 1 in declaration order, so inserting or reordering
            /// members changes the number that each name stands for.
            /// </summary>
            GRADIENT_NORMAL,
            GRADIENT_NORMAL_TANGENTIAL,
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
				// Each accessor in this class has this same guard, so no field wrapper is handed
				// out after disposal.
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

		private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_projectionCenter;
		/// <summary>
		/// Like every wrapper here, the backing field stays null until InitializeManagedFields
		/// assigns it.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2i32 projectionCenter
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_projectionCenter;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoRadialGradientCenteredProcessing2d.ProjectionModes> m_projectionMode;
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoRadialGradientCenteredProcessing2d.ProjectionModes> projectionMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_projectionMode;
			}
		}


        /// <summary>
        /// Outputs are built from this engine and a name string rather than from a native field
        /// pointer, unlike the inputs.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outNormalImage;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outNormalImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outNormalImage;
            }
        }


        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outTangentImage;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outTangentImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outTangentImage;
            }
        }


		/// <summary>
		///     This constructor is for internal use only.
		/// </summary>
		unsafe protected internal SoRadialGradientCenteredProcessing2d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// passed becomes true only after the handle is set and all wrappers exist, so any
			// throw before that makes the finally block dispose the object. Example: with
			// classInitialized false, the throw skips passed = true, Dispose(true) runs, and then
			// the exception reaches the caller.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoRadialGradientCenteredProcessing2d* ptr = (global::SoRadialGradientCenteredProcessing2d*)obj;
				// The handle has to be set before InitializeManagedFields, because every addField
				// call there reads UnmanagedHandle.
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
			// Each input wraps the pointer that the native call returns for this handle and name
			// string. The string, not the C# property name, decides which field is requested.
			m_inGradientXImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientYImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_projectionCenter = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionCenter")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_projectionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoRadialGradientCenteredProcessing2d.ProjectionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outNormalImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outNormalImage");
			m_outTangentImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outTangentImage");
			// Runs after this class's own wrappers are assigned. Because this method hides the
			// base one rather than overriding it, this explicit call is the only path to the
			// inherited initialization.
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoRadialGradientCenteredProcessing2d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			bool passed = false;
			try
			{
				// This constructor sets no handle and builds no wrappers. It only checks the flag
				// and leaves all other work to the base constructor that receives c.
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

		static SoRadialGradientCenteredProcessing2d()
		{
			// This has to come first, because NativeDerivedClassInit throws while the flag is
			// false.
			classInitialized = true;
			// Makes sure SoNetBase's static constructor has run before the native call below.
			// RunClassConstructor does nothing if that constructor already ran.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
