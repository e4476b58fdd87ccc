namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;


	/// <summary>
	/// <para>Estimates the ration of selected objects on a binary mask image. </para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectImageRatioQuantification : SoImageVizEngine
	{
		/// <summary>
		/// Plain value type whose private field is filled on the native side. Adding or reordering
		/// fields would make the managed layout differ from the native record.
		/// </summary>
		public struct SbObjectImageRatioDetail
		{
			/// <summary>
			/// object volume percentage
			/// </summary>
			private float m_volumePercent;

		}
		/// <summary>
		/// full object volume percentage
		/// </summary>
		private SoImageVizEngineAnalysisOutput<SoObjectImageRatioQuantification.SbObjectImageRatioDetail> m_outResult;
		/// <summary>
		/// This is set first thing in the static constructor. Both instance constructors and
		/// NativeDerivedClassInit refuse to run while it is still false.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Binary image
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
				// Once disposed, the managed field wrapper may no longer match a live native
				// field, so access fails fast here.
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
		public SoImageVizEngineAnalysisOutput<SoObjectImageRatioQuantification.SbObjectImageRatioDetail> outResult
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
			// This runs only after classInitialized is true and SoNetBase's static constructor has
			// run, so the base wrapper layer is ready first.
			SoObjectImageRatioQuantification.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectImageRatioQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// This guards against an instance being built before this type's static
				// constructor finished, which would leave the native class type unregistered.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// The native object is adopted as is. It is not initialized here, so the pointer
				// must already refer to a constructed engine of this class.
				SetUnmanagedHandle(new IntPtr(native), true);
				// This marks the wrapper as eligible to be strongly held, so it stays alive while
				// the native engine may still call back into it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// Any throw above leaves completed false. The partly built wrapper then releases
				// its handle instead of leaking it.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outResult = new SoImageVizEngineAnalysisOutput<SoObjectImageRatioQuantification.SbObjectImageRatioDetail>(this, "outResult");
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
		protected internal SoObjectImageRatioQuantification(ConstructorCommand c) : base(c)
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
		static SoObjectImageRatioQuantification()
		{
			// This must be set before NativeDerivedClassInit, which throws if it is still false.
			classInitialized = true;
			// This forces SoNetBase's static setup to finish before the native class init that
			// depends on it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
