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
    /// Engine used to perform a gradient magnitude of 3D images.
    /// </summary>
    /// <remarks>
    /// The input consists of three images. For example, if you have performed a x and y and z gradient with the Canny-Deriche method processing you have to connect the x gradient image in the input inGradientXImage and the y gradient image in the input inGradientYImage and the z gradient image in the input inGradientZImage.
    /// The outAmplitudeImage image is a float image, that contains the magnitude of each pixels.
    /// </remarks>
    public class SoGradientMagnitudeProcessing3d : SoImageVizEngine
    {
        #region Operators associated with gradient magnitude 3D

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
		    /// The amplitude value is the euclidean distance of the gradient going trough a voxel on x and y and z.
		    /// </summary>
		    AMPLITUDE_EUCLIDEAN
		    #pragma warning restore 1591
        }
		#endregion
		
		/// <summary>
		/// Three gradient inputs, one per axis. All three feed the single amplitude output.
		/// </summary>
		private SoSFImageDataAdapter m_inGradientXImage;
		private SoSFImageDataAdapter m_inGradientYImage;
		private SoSFImageDataAdapter m_inGradientZImage;
		/// <summary>
		/// This GradientModes has only two values, 0 and 1. It has no orientation mode, so there is
		/// no orientation output.
		/// </summary>
		private SoSFEnum<GradientModes> m_gradientMode;
		/// <summary>
		/// The only output; both modes write it.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outAmplitudeImage;
		
		#region Static Fields

		/// <summary>
		/// Set to true at the start of the static constructor. The constructors and
		/// NativeDerivedClassInit throw while it is false.
		/// </summary>
		private static bool classInitialized = false;

		#endregion
		
		/// <summary>
		/// The input gradient X image.
		/// </summary>
		public SoSFImageDataAdapter inGradientXImage
		{
			get
			{
				// Access after disposal throws rather than handing out a field tied to a released
				// native object.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_2bb8355e2bdd40578d24f02c9f4162f3 = m_inGradientXImage;
				return retVal_2bb8355e2bdd40578d24f02c9f4162f3;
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
				SoSFImageDataAdapter retVal_a25a2f8ece8f4f8ead925eacd9860491 = m_inGradientYImage;
				return retVal_a25a2f8ece8f4f8ead925eacd9860491;
			}
		}

		/// <summary>
		/// The input gradient Z image.
		/// </summary>
		public SoSFImageDataAdapter inGradientZImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter retVal_302a6b6942d04c50a7580c4645104a16 = m_inGradientZImage;
				return retVal_302a6b6942d04c50a7580c4645104a16;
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
				SoSFEnum<SoGradientMagnitudeProcessing3d.GradientModes> retVal_dfd52fa0cde14affb37f4111f1db3f26 = m_gradientMode;
				return retVal_dfd52fa0cde14affb37f4111f1db3f26;
			}
		}

		/// <summary>
		/// The amplitude result, the values are normally float.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outAmplitudeImage
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retVal_b234eaed16a444c6a0d534f668c754c0 = m_outAmplitudeImage;
				return retVal_b234eaed16a444c6a0d534f668c754c0;
			}
		}
		

		#region Native Methods

		/// <summary>
		/// Native class registration; it is valid only after classInitialized is set.
		/// </summary>
		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.SoGradientMagnitudeProcessing3d_IntializeClass();
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Unmanaged object initialization purpose only.
		/// </summary>
		/// <param name="obj">Unmanaged inventor's C++ object pointer.</param>
		/// <param name="c">Object construction mode flags</param>
		protected internal unsafe SoGradientMagnitudeProcessing3d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DerivedClass)
		{
			// Stays false until construction ends, so the finally block disposes a partial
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
				// Reinterprets the same address as the native type before storing it as an owned
				// handle.
				IntPtr native = new IntPtr(((global::SoGradientMagnitudeProcessing3d*) obj.ToPointer()));
				this.SetUnmanagedHandle(native, true);
				this.CandidateForStrongReference = true;
				// Runs after SetUnmanagedHandle so the field wrappers bind to the native object.
				InitializeManagedFields ();
				success = true;
			}
			finally
			{
				// Disposes on failure so no native handle leaks from an unfinished wrapper.
				if (success == false)
					Dispose(true);
			}
			#endregion
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientZImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientZImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_gradientMode = new SoSFEnum<GradientModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outAmplitudeImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outAmplitudeImage");
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Created object registration in the IXLAVIK database purpose only.
		/// </summary>
		/// <param name="c">Object construction mode flags</param>
		protected internal SoGradientMagnitudeProcessing3d(ConstructorCommand c) : base(c)
		{
			// Used for registration; it only checks that the static constructor ran first.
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
		/// The flag is set before NativeDerivedClassInit, which throws if it is still false.
		/// </summary>
		static SoGradientMagnitudeProcessing3d()
		{

			classInitialized = true;
			#region Code in static constructors
			// Runs the SoNetBase type initializer before native registration of this class.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
			#endregion
		}

		#endregion
	}

}
