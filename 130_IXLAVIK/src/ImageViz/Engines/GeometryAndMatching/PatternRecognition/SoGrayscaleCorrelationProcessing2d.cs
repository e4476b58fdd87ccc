namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.PatternRecognition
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
    /// Engine for pattern recognition.
    /// </summary>
    /// <remarks>
    /// The input is an image (given the inGrayImage field), and a kernel mask (given the inKernelImage field). The engine slices the input image by the size of the kernel (field inKernelImage), then it displaces the kernel on the sliced image (only 2x2 tiled sliced image is handle) and recalculate the correlation value for each pixel of it. The best matching score is the correlation extrema value (minimum or maximum) found in each running.
    /// By default only one acquisition is perform (the pattern is in the sliced image), if the resulting best matched pixel position can't be trusted, the acquisition criteria is enhanced: the acquisition loops over a 4x4 tiled surface: hence the correlation is running four time in order to scan entirely the input image. However, the sliced image is scanned on it borders (if the pattern is at one pixel right from the border only one pixel will be scanned: the border position). If the input image borders has to be tested, the field offsetMode must be used: it allows to specify correlation for border the image center will be displaced by 1,2,4 or 8 pixels to the origin.  By default the field correlationMode is in direct mode, to accelerate the correlation, it can be specified that the mean and or the variance on the whole image is precomputed. The output of the engine can be seen as an analysis output: it computes the best score and return the position of the best score in the image. This engine does not operate on binary images.
    /// Note: This engine can be used in double texturing.
    /// </remarks>	
    public class SoGrayscaleCorrelationProcessing2d : SoImageVizEngine
    {
        #region Operators (associated with pattern recognition) SbCorrelationDetail

        /// <summary>
        /// This structure is the resulting type for SoGrayscaleCorrelationProcessing2d.outResult
        /// </summary>
        public struct SbCorrelationDetail
        {
            #pragma warning disable 1591
			/// <summary>
			/// With default sequential layout, the fields sit in memory in declaration order.
			/// Reordering or adding a field changes the struct layout delivered through outResult.
			/// </summary>
			float m_minComputed;
			float m_maxComputed;
			float m_matchingPositionX;
			float m_matchingPositionY;
			/// <summary>
			/// The theoretical bounds sit beside the computed ones, so a computed extremum can be
			/// compared with the possible range.
			/// </summary>
			float m_minTheoretical;
			float m_maxTheoretical;
            #pragma warning restore 1591
        }

        /// <summary>
        /// Correlation modes available.
        /// </summary>
        public enum CorrelationModes
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// Direct simple correlation.
		    /// </summary>
		    DIRECT,
		    /// <summary>
		    /// “Mean Difference” correlation: : The mean over the whole image is precomputed and the criterion is computed using source and kernel images.
		    /// </summary>
		    MEAN,
		    /// <summary>
		    /// 	“Variance” correlation: The variance over the whole image is precomputed and the correlation is computed using the source and kernel images heavily used for textures.
		    /// </summary>
		    VARIANCE,
		    /// <summary>
		    /// 	 “Mean And Variance” correlation: Using this correlation mode the mean and variance over source and kernel images are computed, hence this correlation will act like a large texture detector.
		    /// </summary>
		    MEAN_VARIANCE
		    #pragma warning restore 1591
        }

        /// <summary>
        /// Correlation criteria available.
        /// </summary>
        public enum CorrelationCriterions
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// 	Only sign of difference is used to compute the correlation (always a maximization for all correlation modes).
		    /// </summary>
		    SIGNCHANGE,
		    /// <summary>
		    /// 	Substraction , the basic correlation use in SUSAN.
		    /// </summary>
		    SUBSTRACT,
		    /// <summary>
		    /// 	Multiplication , this method is more precise than others as the original 8-bits image is converted into a (-1..+1) float image. Warning It is advice to threshold the kernel in order to improve matching performance.
		    /// </summary>
		    MULTIPLY
		    #pragma warning restore 1591
        }

        /// <summary>
        /// Offsets mode available.
        /// </summary>
        public enum OffsetModes
        {
            #pragma warning disable 1591
		    /// <summary>
		    /// 4x4 tiled surface.
		    /// </summary>
		    OFFSET_1,
		    /// <summary>
		    /// 	 6x6 tiled surface.
		    /// </summary>
		    OFFSET_2,
		    /// <summary>
		    /// 	 8x8 tiled surface.
		    /// </summary>
		    OFFSET_4,
		    /// <summary>
		    /// 	 12x12 tiled surface.
		    /// </summary>
		    OFFSET_8
		    #pragma warning restore 1591
        }
		#endregion 
		
		/// <summary>
		/// Matching image output, separate from the numeric result in outResult.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMatchingImage;
		/// <summary>
		/// The CorrelationModes values are DIRECT = 0, MEAN = 1, VARIANCE = 2 and MEAN_VARIANCE =
		/// 3, in declaration order.
		/// </summary>
		private SoSFEnum<CorrelationModes> m_correlationMode;
		
		#region Static Fields

		/// <summary>
		/// Guard flag set by the static constructor. The constructors throw while it is false.
		/// </summary>
		private static bool classInitialized = false;

		#endregion
		/// <summary>
		/// An analysis output that carries one SbCorrelationDetail: the min and max scores and the
		/// best-match position.
		/// </summary>
		private SoImageVizEngineAnalysisOutput<SbCorrelationDetail> m_outResult;
		
		private SoSFImageDataAdapter m_inGrayImage;
		/// <summary>
		/// CorrelationCriterions values run 0 to 2. The enum docs describe SIGNCHANGE as always
		/// maximizing, whatever the correlation mode.
		/// </summary>
		private SoSFEnum<CorrelationCriterions> m_correlationCriterion;
		/// <summary>
		/// The OffsetModes values are 0 to 3, for OFFSET_1 through OFFSET_8. Per the enum docs,
		/// each step widens the tiled surface, from 4x4 up to 12x12.
		/// </summary>
		private SoSFEnum<OffsetModes> m_offsetMode;
		/// <summary>
		/// Per the remarks, the kernel size sets the size of the slices the source image is cut
		/// into.
		/// </summary>
		private SoSFImageDataAdapter m_inKernelImage;
		
		/// <summary>
		/// Specifies the correlation criterion.
		/// </summary>
		public SoSFEnum<CorrelationCriterions> correlationCriterion
		{
			get
			{
				// Throws once disposed, since the field belongs to the native engine.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGrayscaleCorrelationProcessing2d.CorrelationCriterions> retVal_94098f363ed04e84afaf7afcde707dea = m_correlationCriterion;
				return retVal_94098f363ed04e84afaf7afcde707dea;
			}
		}

		/// <summary>
		/// The 2D input source image.
		/// </summary>
		public SoSFImageDataAdapter inGrayImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_0e310586ad3f441b97403d741205a9d4 = m_inGrayImage;
				return retVal_0e310586ad3f441b97403d741205a9d4;
			}
		}

		/// <summary>
		/// The 2D input kernel image.
		/// </summary>
		public SoSFImageDataAdapter inKernelImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_498428cdf49d4a4c8f57eb847b696ac1 = m_inKernelImage;
				return retVal_498428cdf49d4a4c8f57eb847b696ac1;
			}
		}

		/// <summary>
		/// Specifies the mode to be used to increase the acquisition surface of the correlation.
		/// </summary>
		public SoSFEnum<OffsetModes> offsetMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGrayscaleCorrelationProcessing2d.OffsetModes> retVal_23ad48ac8b0c403c9ec48f06454b9aad = m_offsetMode;
				return retVal_23ad48ac8b0c403c9ec48f06454b9aad;
			}
		}

		/// <summary>
		/// Specifies a correlation optimization mode.
		/// </summary>
		public SoSFEnum<CorrelationModes> correlationMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGrayscaleCorrelationProcessing2d.CorrelationModes> retVal_ab49c0fed8f042ae97bf1f9e5ac3c475 = m_correlationMode;
				return retVal_ab49c0fed8f042ae97bf1f9e5ac3c475;
			}
		}
		
		/// <summary>
		/// The binarized matching image of the source and the kernel images.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMatchingImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_af995765a1064b748e2b0ed2e0a816eb = m_outMatchingImage;
				return retVal_af995765a1064b748e2b0ed2e0a816eb;
			}
		}
		
		/// <summary>
		/// The output result which contains the global minimum and maximum of the found surface, and the best matching position of the surface considering the minimum or the maximum value.
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SbCorrelationDetail> outResult
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineAnalysisOutput<SbCorrelationDetail> retVal_6e534fcfef0a4696abb932b7ce6fba08 = m_outResult;
				return retVal_6e534fcfef0a4696abb932b7ce6fba08;
			}
		}
		

		#region Native Methods

		/// <summary>
		/// Registers the native class. It runs only from the static constructor, after the flag is
		/// set.
		/// </summary>
		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.SoGrayscaleCorrelationProcessing2d_IntializeClass();
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Unmanaged object initialization purpose only.
		/// </summary>
		/// <param name="obj">Unmanaged inventor's C++ object pointer.</param>
		/// <param name="c">Object construction mode flags</param>
		protected internal unsafe SoGrayscaleCorrelationProcessing2d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DerivedClass)
		{
			// Stays false until construction completes, so the finally block disposes a partial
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
				// The pointer is reinterpreted to the native type and stored as an owned handle.
				IntPtr native = new IntPtr(((global::SoGrayscaleCorrelationProcessing2d*) obj.ToPointer()));
				this.SetUnmanagedHandle(native, true);
				this.CandidateForStrongReference = true;
				// The field and output wrappers bind to the native object, so they must follow
				// SetUnmanagedHandle.
				InitializeManagedFields ();
				success = true;
			}
			finally
			{
				// A failed construction disposes the wrapper so the native handle is not kept.
				if (success == false)
					Dispose(true);
			}
			#endregion
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outMatchingImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMatchingImage");
			m_correlationMode = new SoSFEnum<CorrelationModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "correlationMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outResult = new SoImageVizEngineAnalysisOutput<SbCorrelationDetail>(this, "outResult");
			m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_correlationCriterion = new SoSFEnum<CorrelationCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "correlationCriterion")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_offsetMode = new SoSFEnum<OffsetModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offsetMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inKernelImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inKernelImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Created object registration in the IXLAVIK database purpose only.
		/// </summary>
		/// <param name="c">Object construction mode flags</param>
		protected internal SoGrayscaleCorrelationProcessing2d(ConstructorCommand c) : base(c)
		{
			// Registration path; it only verifies the static initialization order.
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
		/// The flag is set before NativeDerivedClassInit, whose check would otherwise throw.
		/// </summary>
		static SoGrayscaleCorrelationProcessing2d()
		{

			classInitialized = true;
			#region Code in static constructors
			// Ensures the SoNetBase type initializer has run before native registration.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
			#endregion
		}

		#endregion
	}

}
