namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;


	public partial class SoPorosityPercentageQuantification3d : SoImageVizEngine
	{	
		/// <summary>
		/// Porosity percentage detail container.
		/// </summary>
		public struct SbPorosityPercentageDetail
		{

			/// <summary>
			/// Porosity percentage.
			/// </summary>
			private float m_porosityPercent;
		}
	
		static private bool classInitialized = false;
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoPorosityPercentageQuantification3d();
		}

        /// <summary>
        /// Binary input image defining the volume of interest containing pores.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
		/// <summary>
		/// Binary input image defining the volume of interest containing pores.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inBinaryImage;
			}
		}
        /// <summary>
        /// Optional input of binary image used as mask for porous phase processing.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMaskImage;
		/// <summary>
		/// Optional input of binary image used as mask for porous phase processing.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMaskImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inMaskImage;
			}
		}


        private SoImageVizEngineAnalysisOutput<SoPorosityPercentageQuantification3d.SbPorosityPercentageDetail> m_outResult;
        public SoImageVizEngineAnalysisOutput<SoPorosityPercentageQuantification3d.SbPorosityPercentageDetail> outResult
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outResult;
            }
        }


		/// <summary>
		///     This constructor is for internal use only.
		/// </summary>
		unsafe protected internal SoPorosityPercentageQuantification3d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// Stays false until every step has finished; if anything throws, the finally block
			// disposes the object so the native handle is not leaked.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoPorosityPercentageQuantification3d* ptr = (global::SoPorosityPercentageQuantification3d*)obj;
				// The handle must exist before InitializeManagedFields runs, because the fields
				// are bound to this native object.
				SetUnmanagedHandle(new IntPtr(ptr), true);
				// the constructor of CandidateForStrongReference has to be set to true because if the object is garbage collected in C#, and coin3d is 
				// still using this object, the object isent destroyed and we avoid the destructors call in C#
				CandidateForStrongReference = true;
				
				// The field backing stores stay null until this runs, so the getters would return
				// null without it.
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
			m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inMaskImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outResult = new SoImageVizEngineAnalysisOutput<SoPorosityPercentageQuantification3d.SbPorosityPercentageDetail>(this, "outResult");
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoPorosityPercentageQuantification3d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			// Used only by derived classes; it fails and disposes itself if the static setup has
			// not run.
			bool passed = false;
			try
			{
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

		static SoPorosityPercentageQuantification3d()
		{
			// The flag must be set before NativeDerivedClassInit, which throws if it is still
			// false.
			classInitialized = true;
			// Runs the SoNetBase static constructor first, so the native runtime is set up before
			// this class registers with it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
