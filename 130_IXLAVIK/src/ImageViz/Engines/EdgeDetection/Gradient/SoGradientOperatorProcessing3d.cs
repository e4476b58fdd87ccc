namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient
{
using System;

using IXLAVIK.Internal;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Details;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    /// <summary>
    /// Engine used to perform a first order gradient of 3D images.
    /// </summary>
    /// <remarks>
    /// The input inImage image can be of any voxel type. 
    /// The outAmplitudeImage image is a float image, that contains the magnitude of each pixels. 
    /// The gradient mode ( gradientMode) can either be AMPLITUDE_MAX_OF_MAGS, AMPLITUDE_EUCLIDEAN or X_Y_AND_Z_GRADIENTS. Result outputs depend on the mode: 
    /// AMPLITUDE_MAX_OF_MAGS: outAmplitudeImage is the magnitude of each voxel and is the maximum of maximum absolute value of each gradient. The gradients X, Y and Z are available in the fields outGradientXImage, outGradientYImage and outGradientZImage (if z-axis exists). 
    /// AMPLITUDE_EUCLIDEAN: outAmplitudeImage is the magnitude of each voxel and is the euclidean norm of x , y and z gradients. The gradients X, Y and Z are available separetly in the fields outGradientXImage, outGradientYImage and outGradientZImage (if z-axis exists). 
    /// X_Y_AND_Z_GRADIENTS: outAmplitudeImage is not computed and only the gradients X, Y and Z are available separetly in the fields outGradientXImage and outGradientYImage and outGradientZImage (if z-axis exists). 
    /// </remarks>
    public class SoGradientOperatorProcessing3d : SoImageVizEngine
    {
        #region Operators associated with gradient 3D

        /// <summary>
        /// Gradient operators 3D.
        /// </summary>
        public enum GradientOperators
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// Minimization of multiple evaluations variation criteria. The function performing differentiation allows computing a smoothed image in x, y and z direction.
		    /// </summary>
		    CANNY_DERICHE,
		    /// <summary>
		    /// 	Minimization of multiple evaluations variation criteria. The function performing differentiation allows computing a smoothed image in x, y and z direction (public access not available).
		    /// </summary>
		    CANNY,
		    /// <summary>
		    /// 	Multiscale gradient operator. Allows smoothing the input image thanks the standardDeviation value.
		    /// </summary>
		    GAUSSIAN,
		    /// <summary>
		    /// 	 Multiscale gradient operator. Allows smoothing the input image thanks the standardDeviation value.
		    /// </summary>
		    PREWITT,
		    /// <summary>
		    /// 	Multiscale gradient operator. Allows smoothing the input image thanks the standardDeviation value.
		    /// </summary>
		    SOBEL
		    #pragma warning restore 1591
        }

        /// <summary>
        /// This enum specify different gradient modes.
        /// </summary>
        public enum GradientModes
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// The amplitude value is the max of absolute of the gradient going trough a voxel either on x or y or z.
		    /// </summary>
		    AMPLITUDE_MAX_OF_MAGS,
		    /// <summary>
		    /// Computes only the gradient along x ,y and z.
		    /// </summary>
		    X_Y_AND_Z_GRADIENTS,
		    /// <summary>
		    /// The amplitude value is the euclidean distance of the gradient going trough a voxel on x and y and z.
		    /// </summary>
		    AMPLITUDE_EUCLIDEAN
		    #pragma warning restore 1591
        }
        #endregion

        #region Static Fields
		/// <summary>
		/// Guard flag set first in the static constructor and checked by every constructor.
		/// </summary>
		private static bool classInitialized = false;
		#endregion
		private SoSFImageDataAdapter m_inImage;
		/// <summary>
		/// These GradientOperators values are contiguous from 0 (CANNY_DERICHE) to 4 (SOBEL).
		/// PREWITT is 3 and SOBEL is 4 here, unlike the 2D enum, so the two enums are not
		/// interchangeable.
		/// </summary>
		private SoSFEnum<GradientOperators> m_gradientOperator;
		/// <summary>
		/// The GradientModes values are AMPLITUDE_MAX_OF_MAGS = 0, X_Y_AND_Z_GRADIENTS = 1 and
		/// AMPLITUDE_EUCLIDEAN = 2. Reordering them changes the stored meanings.
		/// </summary>
		private SoSFEnum<GradientModes> m_gradientMode;
		/// <summary>
		/// The remarks on the operators state that the standardDeviation value sets the smoothing
		/// for the multiscale operators.
		/// </summary>
		private SoSFFloat m_standardDeviation;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGradientXImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGradientYImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGradientZImage;
		/// <summary>
		/// The amplitude output is not filled under X_Y_AND_Z_GRADIENTS. The per-axis outputs are
		/// filled in every mode, with Z only if the image has a z-axis.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outAmplitudeImage;
		
		/// <summary>
		/// Input 3D image (any voxel type).
		/// </summary>
		public SoSFImageDataAdapter inImage
		{
			get
			{
				// Throws once disposed, because the field is owned by the native engine.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_bad64809fa354fe9afaf3d7a2c887dcc = m_inImage;
				return retVal_bad64809fa354fe9afaf3d7a2c887dcc;
			}
		}
		/// <summary>
		/// Gradient operator used to perform the gradient.
		/// </summary>
		/// <remarks>
		/// The output type of the outGradientXImage and outGradientYImage depends on the operator used. It is possible to specify the output type thanks the node SoSetVoxelType placed before the gradient engine. If no SoSetVoxelType is placed before the gradient engine, the datatype of the input image inImage chooses the output datatype.
		/// </remarks>
		public SoSFEnum<GradientOperators> gradientOperator
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGradientOperatorProcessing3d.GradientOperators> retVal_aeb67cb1276042929d4961ec0b8f1fcf = m_gradientOperator;
				return retVal_aeb67cb1276042929d4961ec0b8f1fcf;
			}
		}

		/// <summary>
		/// Specifies the gradient mode.
		/// </summary>
		public SoSFEnum<GradientModes> gradientMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGradientOperatorProcessing3d.GradientModes> retVal_442271caf3c44b8d8e8548fe8488c853 = m_gradientMode;
				return retVal_442271caf3c44b8d8e8548fe8488c853;
			}
		}

		/// <summary>
		/// Standard deviation.
		/// </summary>
		public SoSFFloat standardDeviation
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFFloat retVal_cd3a1393abdd4dd1a8d753cc07ffc8fa = m_standardDeviation;
				return retVal_cd3a1393abdd4dd1a8d753cc07ffc8fa;
			}
		}
		
		/// <summary>
		/// The x gradient result, output data type depends on the engine gradientOperator in use. It can either be SoOperatorSmoothing or SoSimpleGradientOperatorProcessing2d.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGradientXImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_6b2126f62ba94bf487fc91c3e71652af = m_outGradientXImage;
				return retVal_6b2126f62ba94bf487fc91c3e71652af;
			}
		}
		
		/// <summary>
		/// The y gradient result, output data type depends on the engine gradientOperator in use. It can either be SoOperatorSmoothing or SoSimpleGradientOperatorProcessing2d.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGradientYImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_5babc94415f0411ea288abf74f72d00d = m_outGradientYImage;
				return retVal_5babc94415f0411ea288abf74f72d00d;
			}
		}
		
		/// <summary>
		/// The z gradient result, output data type depends on the engine gradientOperator in use. It can either be SoOperatorSmoothing or SoSimpleGradientOperatorProcessing2d.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGradientZImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_2e05cd0c7f1c467d8ed9c5387718db54 = m_outGradientZImage;
				return retVal_2e05cd0c7f1c467d8ed9c5387718db54;
			}
		}
		
		/// <summary>
		/// The amplitude result, normally a float image.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outAmplitudeImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_be6dbececbed412f815b42dc00a3c437 = m_outAmplitudeImage;
				return retVal_be6dbececbed412f815b42dc00a3c437;
			}
		}
		

		#region Native Methods

		/// <summary>
		/// Native class registration, valid only after the static constructor has set the flag.
		/// </summary>
		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.SoGradientOperatorProcessing3d_IntializeClass();
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Unmanaged object initialization purpose only.
		/// </summary>
		/// <param name="obj">Unmanaged inventor's C++ object pointer.</param>
		/// <param name="c">Object construction mode flags</param>
		protected internal unsafe SoGradientOperatorProcessing3d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DerivedClass)
		{
			// Stays false until every step succeeds, so the finally block can clean up a partial
			// object.
			bool success = false;
			#region Code in constructors
			#region Check static constructor call
			try
			{
				if (classInitialized == false)
				{

					throw new System.Exception("Unexpected behavior of static constructors.");
				}

			#endregion
				// The pointer is reinterpreted and stored as an owned handle; no native object is
				// created here.
				IntPtr native = new IntPtr(((global::SoGradientOperatorProcessing3d*) obj.ToPointer()));
				this.SetUnmanagedHandle(native, true);
				this.CandidateForStrongReference = true;
				// Field wrappers are bound after the handle exists.
				InitializeManagedFields ();
				success = true;
			}
			finally
			{
				// Disposes the wrapper when construction threw, releasing the owned handle.
				if (success == false)
					Dispose(true);
			}
			#endregion
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_gradientOperator = new SoSFEnum<GradientOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_gradientMode = new SoSFEnum<GradientModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_standardDeviation = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outGradientXImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGradientXImage");
			m_outGradientYImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGradientYImage");
			m_outGradientZImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGradientZImage");
			m_outAmplitudeImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outAmplitudeImage");
			base.InitializeManagedFields();
		}

		public unsafe SoGradientOperatorProcessing3d() : this(new IntPtr(global::Module1.NewNativeObject("SoGradientOperatorProcessing3d")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>
		/// Created object registration in the IXLAVIK database purpose only.
		/// </summary>
		/// <param name="c">Object construction mode flags</param>
		protected internal SoGradientOperatorProcessing3d(ConstructorCommand c) : base(c)
		{
			// Only checks that the static constructor ran; no native handle is attached.
			bool success = false;
			#region Code in constructors
			#region Check static constructor call
			try
			{
				if (classInitialized == true)
					success = true;
				else
				{

					throw new System.Exception("Unexpected behavior of static constructors.");
				}

				#endregion
			}
			finally
			{
				if (success == false)
					Dispose(true);
			}
			#endregion
		}
		#endregion
		#region Static Constructor

		/// <summary>
		/// The flag is set first so that NativeDerivedClassInit's own check passes.
		/// </summary>
		static SoGradientOperatorProcessing3d()
		{

			classInitialized = true;
			#region Code in static constructors
			// Forces SoNetBase initialization ahead of native class registration.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
			#endregion
		}

		#endregion
	}

}
