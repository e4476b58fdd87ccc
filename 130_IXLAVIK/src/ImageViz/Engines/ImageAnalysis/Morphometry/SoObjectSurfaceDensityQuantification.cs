namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;


	/// <summary>
	/// <para>Estimates the objects surface density in a image the mask. </para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectSurfaceDensityQuantification : SoImageVizEngine
	{
		/// <summary>
		/// Private float with the same layout as the native per-object result. Fields must match
		/// the native struct in order and type.
		/// </summary>
		public struct SbObjectSurfaceDensityDetail
		{
			/// <summary>
			/// object surface density
			/// </summary>
			private float m_surfaceDensity;

		}
		/// <summary>
		/// object surface density
		/// </summary>
		private SoImageVizEngineAnalysisOutput<SoObjectSurfaceDensityQuantification.SbObjectSurfaceDensityDetail> m_outResult;
		/// <summary>
		/// Set at the start of the static constructor. Checked by both constructors and by
		/// NativeDerivedClassInit.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Mask binary image
		/// </summary>
		private SoSFImageDataAdapter m_inMaskImage;

		/// <summary>
		/// The quantification run mode
		/// </summary>
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;

		/// <summary>
		/// Binary image
		/// </summary>
		private SoSFImageDataAdapter m_inBinaryImage;
		#pragma warning disable 1591
		/// <summary>
		/// Gets the 'computeMode' field.
		/// </summary>
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_computeMode;
			}
		}

		/// <summary>
		/// Gets the 'inBinaryImage' field.
		/// </summary>
		public SoSFImageDataAdapter inBinaryImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_inBinaryImage;
			}
		}

		/// <summary>
		/// Gets the 'inMaskImage' field.
		/// </summary>
		public SoSFImageDataAdapter inMaskImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_inMaskImage;
			}
		}

		/// <summary>
		/// Gets the 'outResult' field.
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SoObjectSurfaceDensityQuantification.SbObjectSurfaceDensityDetail> outResult
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_outResult;
			}
		}

		/// <summary>
		/// Performs initial native class type initialization.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Called only after classInitialized is true and SoNetBase has been initialized.
			SoObjectSurfaceDensityQuantification.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectSurfaceDensityQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// Stops construction if this type's static constructor has not yet registered the
				// native class.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// Adopts an already constructed native engine. Nothing initializes the native
				// object here.
				SetUnmanagedHandle(new IntPtr(native), true);
				// Lets the wrapper stay strongly referenced while native code may still use it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// Releases the partial wrapper's handle if any step above threw.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outResult = new SoImageVizEngineAnalysisOutput<SoObjectSurfaceDensityQuantification.SbObjectSurfaceDensityDetail>(this, "outResult");
			m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectSurfaceDensityQuantification(ConstructorCommand c) : base(c)
		{
			var completed = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Static constructor.
		/// </summary>
		static SoObjectSurfaceDensityQuantification()
		{
			// Set before NativeDerivedClassInit, which throws while the flag is false.
			classInitialized = true;
			// SoNetBase static setup must finish before native class registration.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
