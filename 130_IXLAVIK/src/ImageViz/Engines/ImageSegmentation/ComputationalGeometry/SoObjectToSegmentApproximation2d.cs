namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Geometries;


	/// <summary>
	/// <para>Approximates the contours of the objects of an image with chains of segments</para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectToSegmentApproximation2d : SoImageVizEngine
	{
		/// <summary>
		/// Maximal distance
		/// </summary>
		private SoSFFloat m_maxDistance;

		/// <summary>
		/// Set first in the static constructor. Both constructors and NativeDerivedClassInit refuse
		/// to run while it is false.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Input object image
		/// </summary>
		private SoSFImageDataAdapter m_inObjectImage;

		/// <summary>
		/// Minimal area
		/// </summary>
		private SoSFInt32 m_minArea;

		/// <summary>
		/// Maximal number of points
		/// </summary>
		private SoSFInt32 m_maxPointNumber;

		/// <summary>
		/// Output segment chain
		/// </summary>
		private SoImageVizEngineOutput<SoSFSegmentChain, SoSegmentChain> m_outSegment;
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
		/// Gets the 'minArea' field.
		/// </summary>
		public SoSFInt32 minArea
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_minArea;
			}
		}

		/// <summary>
		/// Gets the 'maxPointNumber' field.
		/// </summary>
		public SoSFInt32 maxPointNumber
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_maxPointNumber;
			}
		}

		/// <summary>
		/// Gets the 'maxDistance' field.
		/// </summary>
		public SoSFFloat maxDistance
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_maxDistance;
			}
		}

		/// <summary>
		/// Gets the 'outSegment' field.
		/// </summary>
		public SoImageVizEngineOutput<SoSFSegmentChain, SoSegmentChain> outSegment
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_outSegment;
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
			SoObjectToSegmentApproximation2d.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectToSegmentApproximation2d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// Stops construction if the native class type has not been registered by the
				// static constructor.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// The pointer must already be a constructed native engine. It is wrapped, not
				// initialized.
				SetUnmanagedHandle(new IntPtr(native), true);
				// Allows the wrapper to be strongly held while the native engine may still use it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// On any failure above, the partial wrapper is disposed and its handle released.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_maxDistance = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_minArea = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minArea")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxPointNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxPointNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outSegment = new SoImageVizEngineOutput<SoSFSegmentChain, SoSegmentChain>(this, "outSegment");
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectToSegmentApproximation2d(ConstructorCommand c) : base(c)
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
		static SoObjectToSegmentApproximation2d()
		{
			// Set before NativeDerivedClassInit, which throws while it is false.
			classInitialized = true;
			// SoNetBase static setup must complete before native registration.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
