namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient
{
using System;
using System.Runtime.InteropServices;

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
    /// Engine used to perform a first order gradient of 2D images.
    /// </summary>
    /// <remarks>
    /// The input inImage image can be of any voxel type. 
    /// The outAmplitudeImage image is a float image, that contains the magnitude of each pixels. 
    /// The gradient mode ( gradientMode) can either be AMPLITUDE_MAX_OF_MAGS, AMPLITUDE_EUCLIDEAN, AMPLITUDE_AND_ORIENTATION or X_AND_Y_GRADIENTS. Result outputs depend on the mode: 
    /// AMPLITUDE_MAX_OF_MAGS: outAmplitudeImage is the magnitude of each pixel and is the maximum of maximum absolute value of each gradient. The gradient X and Y are available in the fields outGradientXImage and outGradientYImage. 
    /// AMPLITUDE_EUCLIDEAN: outAmplitudeImage is the magnitude of each pixel and is the euclidean norm of x and y gradients. The gradient X and Y are available in the fields outGradientXImage and outGradientYImage. 
    /// AMPLITUDE_AND_ORIENTATION: outAmplitudeImage is the magnitude of each pixel and is max of AMPLITUDE_MAX_OF_MAGS along with an orientation image where each pixel has a value with an orientation between [0..2PI] specified in angle in radian. The orientation is 0 for 3-angle or 4-angle, it corresponds to the gradient direction for 8-angle. In general, if the orientation is biggest than PI/4 the pixel is marked as a part of a vertical edge. If the orientation is smallest than PI/4 the pixel is marked as a part of a horizontal edge, otherwise it defines a diagonal. 
    /// X_AND_Y_GRADIENTS: outAmplitudeImage is not computed and only the the gradient X and Y are available in the fields outGradientXImage and outGradientYImage. 
    /// </remarks>
    public class SoGradientOperatorProcessing2d : SoImageVizEngine
    {
        #region Operators associated with gradient 2D

        /// <summary>
        /// Gradient operators 2D.
        /// </summary>
        public enum GradientOperators
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// value : 0. Minimization of multiple evaluations variation criteria. The function performing differentiation allows computing a smoothed image in x and y direction.
		    /// </summary>
		    CANNY_DERICHE,
		    /// <summary>
		    /// value : 1
		    /// </summary>
		    SHEN_CASTAN,
		    /// <summary>
		    /// value : 3
		    /// </summary>
		    CANNY = 3,
		    /// <summary>
		    /// value : 4
		    /// </summary>
		    GAUSSIAN,
		    /// <summary>
		    /// value : 5
		    /// </summary>
		    SOBEL,
		    /// <summary>
		    /// value : 6
		    /// </summary>
		    PREWITT
		    #pragma warning restore 1591
        }


        /// <summary>
        /// This enum specifies the different gradient modes.
        /// </summary>
        public enum GradientModes
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// The amplitude value is the max of absolute of the gradient going trough a point either on x or y.
		    /// </summary>
		    AMPLITUDE_MAX_OF_MAGS,
		    /// <summary>
		    /// The amplitude value is the euclidean distance of the gradient going trough a point on x and y.
		    /// </summary>
		    AMPLITUDE_EUCLIDEAN,
		    /// <summary>
		    /// The computation mode is AMPLITUDE_MAX_OF_MAGS (see above) + ORIENTATION. The result is the amplitude image along with a orientation image where each pixel has a value with an orientation between [0..2PI] specified in angle in radian. The orientation is 0 for 3-angle or 4-angle, it corresponds to the gradient direction for 8-angle. In general, if the orientation is biggest than PI/4 the point is marked as a part of a vertical edge. If the orientation is smallest than PI/4 the point is marked as a part of a horizontal edge, otherwise it defines a diagonal.
		    /// </summary>
		    AMPLITUDE_AND_ORIENTATION,
		    /// <summary>
		    /// Computes only the gradient along x and y.
		    /// </summary>
		    X_AND_Y_GRADIENTS
		    #pragma warning restore 1591
        }

        #endregion

        #region Static Fields
		/// <summary>
		/// Guard flag set by the static constructor. Every constructor throws while it is false.
		/// </summary>
		private static bool classInitialized = false;
		#endregion
		
		/// <summary>
		/// The GradientOperators values are not contiguous: CANNY is set to 3, so value 2 is
		/// unused, and GAUSSIAN, SOBEL and PREWITT follow as 4, 5 and 6. Inserting or moving a
		/// member shifts every value after it.
		/// </summary>
		private SoSFEnum<GradientOperators> m_gradientOperator;
		private SoSFImageDataAdapter m_inImage;
		private SoSFFloat m_standardDeviation;
		/// <summary>
		/// The GradientModes values run 0 to 3 in declaration order, with X_AND_Y_GRADIENTS = 3.
		/// This order differs from the 3D engine's enum, so values can't be copied between them.
		/// </summary>
		private SoSFEnum<GradientModes> m_gradientMode;
		/// <summary>
		/// Which outputs get filled depends on gradientMode. Amplitude is skipped under
		/// X_AND_Y_GRADIENTS, and orientation is filled only under AMPLITUDE_AND_ORIENTATION.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outAmplitudeImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGradientYImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outOrientationImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGradientXImage;
		
		/// <summary>
		/// Input 2D image (any voxel type).
		/// </summary>
		public SoSFImageDataAdapter inImage
		{
			get
			{
				// Throws after disposal because the field belongs to the native engine.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_e551bbb881a844d2aee2ab86ccdde57b = m_inImage;
				return retVal_e551bbb881a844d2aee2ab86ccdde57b;
			}
		}
		/// <summary>
		/// Gradient operator used to perform the gradient.
		/// </summary>
		/// <remarks>
		/// The output type of the outGradientXImage and outGradientYImage depends on the operator used. It is possible to specify the output type thanks the node SoSetImageType placed before the gradient engine. If no SoSetImageType is placed before the gradient engine, the datatype of the input image inImage chooses the output datatype.
		/// </remarks>
		public SoSFEnum<GradientOperators> gradientOperator
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGradientOperatorProcessing2d.GradientOperators> retVal_530c13f5f4b349df98c8632392abc314 = m_gradientOperator;
				return retVal_530c13f5f4b349df98c8632392abc314;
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
				SoSFEnum<SoGradientOperatorProcessing2d.GradientModes> retVal_0d882bb89c3b4bba9721e43f5ac8ed12 = m_gradientMode;
				return retVal_0d882bb89c3b4bba9721e43f5ac8ed12;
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
				SoSFFloat retVal_53b403e64df346dca0424a6dba44ad0b = m_standardDeviation;
				return retVal_53b403e64df346dca0424a6dba44ad0b;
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
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_d042ccad6b69400bbae83c1ac85c0f73 = m_outGradientXImage;
				return retVal_d042ccad6b69400bbae83c1ac85c0f73;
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
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_b3d3e62adf6241de9bd530f4d7c82806 = m_outGradientYImage;
				return retVal_b3d3e62adf6241de9bd530f4d7c82806;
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
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_b7cc84bdfd864d09814f01e7f5974d57 = m_outAmplitudeImage;
				return retVal_b7cc84bdfd864d09814f01e7f5974d57;
			}
		}
		
		/// <summary>
		/// The optional orientation result in radian.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outOrientationImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_8aa62ce0de1f4d1783258b3a9a68e4aa = m_outOrientationImage;
				return retVal_8aa62ce0de1f4d1783258b3a9a68e4aa;
			}
		}
		

		#region Native Methods

		/// <summary>
		/// Registers the native class. It runs only from the static constructor once the flag is
		/// set.
		/// </summary>
		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.SoGradientOperatorProcessing2d_IntializeClass();
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Unmanaged object initialization purpose only.
		/// </summary>
		/// <param name="obj">Unmanaged inventor's C++ object pointer.</param>
		/// <param name="c">Object construction mode flags</param>
		protected internal unsafe SoGradientOperatorProcessing2d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DerivedClass)
		{
			// Tracks whether construction finished, so the finally block can dispose a partial
			// wrapper.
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
				// The pointer is reinterpreted, not copied; the same address becomes the owned
				// handle.
				IntPtr native = new IntPtr(((global::SoGradientOperatorProcessing2d*) obj.ToPointer()));
				this.SetUnmanagedHandle(native, true);
				// Allows the wrapper to be held strongly for the native object's lifetime.
				this.CandidateForStrongReference = true;
				// The field wrappers need the native handle, so they are created after
				// SetUnmanagedHandle.
				InitializeManagedFields ();
				success = true;
			}
			finally
			{
				// On any exception above, the wrapper disposes itself so the owned native handle
				// isn't left dangling.
				if (success == false)
					Dispose(true);
			}
			#endregion
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_gradientOperator = new SoSFEnum<GradientOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_standardDeviation = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_gradientMode = new SoSFEnum<GradientModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outAmplitudeImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outAmplitudeImage");
			m_outGradientYImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGradientYImage");
			m_outOrientationImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outOrientationImage");
			m_outGradientXImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGradientXImage");
			base.InitializeManagedFields();
		}

		public unsafe SoGradientOperatorProcessing2d() : this(new IntPtr(global::Module1.NewNativeObject("SoGradientOperatorProcessing2d")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>
		/// Created object registration in the IXLAVIK database purpose only.
		/// </summary>
		/// <param name="c">Object construction mode flags</param>
		protected internal SoGradientOperatorProcessing2d(ConstructorCommand c) : base(c)
		{
			// No native handle is created here; the constructor only verifies static
			// initialization.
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
		/// classInitialized must be set before NativeDerivedClassInit, which checks it.
		/// </summary>
		static SoGradientOperatorProcessing2d()
		{

			classInitialized = true;
			#region Code in static constructors
			// Ensures the SoNetBase type initializer has run before this class registers natively.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
			#endregion
		}

		#endregion
	}

}
