namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;


	/// <summary>
	/// <para>Converts an object image to a region image. </para>
	/// <para/><para>An object is an individual non-background region consisting of contiguous pixels of the same predefined gray level.</para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectToRegionProcessing2d : SoImageVizEngine
	{
		/// <summary>
		/// Set first in the static constructor. Both constructors and NativeDerivedClassInit fail
		/// while it is false.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Output region image
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRegionImage;

		/// <summary>
		/// Input object image
		/// </summary>
		private SoSFImageDataAdapter m_inObjectImage;
		#pragma warning disable 1591
		/// <summary>
		/// Gets the 'inObjectImage' field.
		/// </summary>
		public SoSFImageDataAdapter inObjectImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_inObjectImage;
			}
		}

		/// <summary>
		/// Gets the 'outRegionImage' field.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outRegionImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_outRegionImage;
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
			// Runs only after the flag is set and SoNetBase's static constructor has run.
			SoObjectToRegionProcessing2d.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectToRegionProcessing2d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// Prevents building an instance before the native class type is registered by the
				// static constructor.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// The pointer must reference a constructed native engine, because it is wrapped as
				// is.
				SetUnmanagedHandle(new IntPtr(native), true);
				// Allows a strong hold on the wrapper while the native engine may still use it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// When construction throws, the partial wrapper is disposed so its native handle
				// does not leak.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outRegionImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRegionImage");
			m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectToRegionProcessing2d(ConstructorCommand c) : base(c)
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
		static SoObjectToRegionProcessing2d()
		{
			// The flag must precede NativeDerivedClassInit, which throws otherwise.
			classInitialized = true;
			// Makes sure SoNetBase is statically initialized before native registration.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
