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
    /// Engine used to perform a gradient magnitude of 2D images.
    /// </summary>
    /// <remarks>
    /// The input consists of two images. For example, if you have performed a x and y gradient with the Canny-Deriche method processing you have to connect the x gradient image in the input inGradientXImage and the y gradient image in the input inGradientYImage.
    /// The outAmplitudeImage image is a float image, that contains the magnitude of each pixels.
    /// </remarks>
    public class SoGradientMagnitudeProcessing2d : SoImageVizEngine
    {
        #region Operators associated with gradient magnitude 2D

        /// <summary>
        /// This enum specify different gradient modes.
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
		    /// The computation mode is AMPLITUDE_EUCLIDEAN + ORIENTATION. The result is the amplitude image with AMPLITUDE_EUCLIDEAN along with a orientation image where each has a value with an orientation between [0..2PI] specified in angle in radian.
		    /// </summary>
		    AMPLITUDE_AND_ORIENTATION
		    #pragma warning restore 1591
        }
		#endregion
		
		/// <summary>
		/// Output slots for the amplitude and orientation images. Only the amplitude is filled in
		/// every mode; the orientation slot is filled only under AMPLITUDE_AND_ORIENTATION.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outAmplitudeImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outOrientationImage;
		
		#region Static Fields

		/// <summary>
		/// Set to true at the start of the static constructor. Every constructor and
		/// NativeDerivedClassInit checks it, so an instance can never be built before the native
		/// class is registered.
		/// </summary>
		private static bool classInitialized = false;

		#endregion
		
		/// <summary>
		/// Backing fields for the public field properties. Each getter returns the stored reference
		/// as is, so callers share one field object per engine.
		/// </summary>
		private SoSFImageDataAdapter m_inGradientXImage;
		private SoSFImageDataAdapter m_inGradientYImage;
		/// <summary>
		/// The integer values of GradientModes follow declaration order (0, 1, 2). Reordering the
		/// members changes which mode a stored value selects.
		/// </summary>
		private SoSFEnum<GradientModes> m_gradientMode;
		
		/// <summary>
		/// The input gradient X image.
		/// </summary>
		public SoSFImageDataAdapter inGradientXImage
		{
			get
			{
				// Every accessor refuses access once disposed, because the field objects belong to
				// a native object that may already be released.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_9ac0e150231d41ae8ec4936620278963 = m_inGradientXImage;
				return retVal_9ac0e150231d41ae8ec4936620278963;
			}
		}

		/// <summary>
		/// The input gradient Y image.
		/// </summary>
		public SoSFImageDataAdapter inGradientYImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_592d009ce013436fa42b6821adb37a95 = m_inGradientYImage;
				return retVal_592d009ce013436fa42b6821adb37a95;
			}
		}

		/// <summary>
		/// Defines the mode used to perform the gradient magnitude.
		/// </summary>
		public SoSFEnum<GradientModes> gradientMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoGradientMagnitudeProcessing2d.GradientModes> retVal_515f47f24cbb48f1ae46edde435aae17 = m_gradientMode;
				return retVal_515f47f24cbb48f1ae46edde435aae17;
			}
		}

		/// <summary>
		/// The amplitude result, the values are normally float. The orientation value is an angle in radian in the range [0,2PI].
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outAmplitudeImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_df7082304508444abf15a708a2eaeb04 = m_outAmplitudeImage;
				return retVal_df7082304508444abf15a708a2eaeb04;
			}
		}
		
		/// <summary>
		/// The optional orientation result in radian in the range [0,2PI], available only in the mode GradientModes.AMPLITUDE_AND_ORIENTATION.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outOrientationImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_be5ccbb467534d91aa8328258c2273a6 = m_outOrientationImage;
				return retVal_be5ccbb467534d91aa8328258c2273a6;
			}
		}
		

		#region Native Methods

		/// <summary>
		/// Registers the native class. It must run only from the static constructor, after
		/// classInitialized is set, or it throws.
		/// </summary>
		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new System.Exception("Unexpected behavior of static constructors.");
			// Called once per type, since the CLR runs a static constructor at most once.
			Module1.SoGradientMagnitudeProcessing2d_IntializeClass();
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Unmanaged object initialization purpose only.
		/// </summary>
		/// <param name="obj">Unmanaged inventor's C++ object pointer.</param>
		/// <param name="c">Object construction mode flags</param>
		protected internal unsafe SoGradientMagnitudeProcessing2d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DerivedClass)
		{
			// Stays false until every step has finished, so the finally block can tell a partial
			// construction from a complete one.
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
				// The typed cast only reinterprets the pointer; the address stays the same. The
				// handle is then stored with ownership set to true.
				IntPtr native = new IntPtr(((global::SoGradientMagnitudeProcessing2d*) obj.ToPointer()));
				this.SetUnmanagedHandle(native, true);
				// Marks the wrapper as one that may be held strongly while the native object
				// lives.
				this.CandidateForStrongReference = true;
				// The managed field wrappers are created only after the native handle is set,
				// since they attach to that native object.
				InitializeManagedFields ();
				success = true;
			}
			finally
			{
				// If any step threw, the half-built wrapper is disposed so it never keeps a native
				// handle it doesn't fully own.
				if (success == false)
					Dispose(true);
			}
			#endregion
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outAmplitudeImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outAmplitudeImage");
			m_outOrientationImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outOrientationImage");
			m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_gradientMode = new SoSFEnum<GradientModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Created object registration in the IXLAVIK database purpose only.
		/// </summary>
		/// <param name="c">Object construction mode flags</param>
		protected internal SoGradientMagnitudeProcessing2d(ConstructorCommand c) : base(c)
		{
			// This path only checks class initialization. No native handle is attached here.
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
		/// The flag is set first because NativeDerivedClassInit checks it and would otherwise throw
		/// during type initialization.
		/// </summary>
		static SoGradientMagnitudeProcessing2d()
		{

			classInitialized = true;
			#region Code in static constructors
			// Forces the SoNetBase type initializer to run first, so the shared native runtime is
			// ready before this class registers itself.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
			#endregion
		}

		#endregion
	}

}
