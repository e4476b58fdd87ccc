namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;


	/// <summary>
	/// <para>Estimates the specific surface of a given phase in a binary image. </para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectSpecificSurfaceQuantification : SoImageVizEngine
	{
		/// <summary>
		/// Private float with the same layout as the native result record. Keep it in sync with the
		/// native struct.
		/// </summary>
		public struct SbObjectSpecificSurface
		{
			/// <summary>
			/// specific surface
			/// </summary>
			private float m_specificSurface;

		}
		/// <summary>
		/// 3D array of quantified information
		/// </summary>
		private SoImageVizEngineAnalysisOutput<SoObjectSpecificSurfaceQuantification.SbObjectSpecificSurface> m_outResult;
		/// <summary>
		/// Set first in the static constructor. Every constructor and NativeDerivedClassInit check
		/// it before doing any work.
		/// </summary>
		private static bool classInitialized;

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
		/// Gets the 'outResult' field.
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SoObjectSpecificSurfaceQuantification.SbObjectSpecificSurface> outResult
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
			// Runs only after classInitialized is set and SoNetBase's static constructor has run.
			SoObjectSpecificSurfaceQuantification.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectSpecificSurfaceQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// Refuses to build an instance before this type's static constructor has
				// registered the native class.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// The native engine behind the pointer must already be constructed, because
				// nothing initializes it here.
				SetUnmanagedHandle(new IntPtr(native), true);
				// Lets the wrapper be held strongly while the native engine may still use it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// Disposes the partial wrapper when any earlier step threw, so the native handle
				// is released.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outResult = new SoImageVizEngineAnalysisOutput<SoObjectSpecificSurfaceQuantification.SbObjectSpecificSurface>(this, "outResult");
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
		protected internal SoObjectSpecificSurfaceQuantification(ConstructorCommand c) : base(c)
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
		static SoObjectSpecificSurfaceQuantification()
		{
			// The flag goes first, because NativeDerivedClassInit throws while it is false.
			classInitialized = true;
			// Finishes SoNetBase static setup before this class registers with the native side.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
