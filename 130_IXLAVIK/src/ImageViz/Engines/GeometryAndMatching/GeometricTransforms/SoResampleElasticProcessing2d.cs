namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
using System;



	/// <summary>	
	/// <para>Performs a two-dimensional elastic resampling of an image using a displacement field.</para>	
	/// </summary>	
	public  class SoResampleElasticProcessing2d : SoImageVizEngine
	{

		/// <summary>
		/// <para>Accesses the settable input <see cref="inImage"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				// Every accessor checks disposal first, so a disposed engine throws instead of
				// handing out a field whose native side may be gone.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// Returns the same field object on every call, so connections made through it stay
				// attached to this engine.
				var _result = m_inImage;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="inDisplacementField"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inDisplacementField
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// The displacement field is read alongside inImage. Both inputs must be connected
				// before the output is meaningful.
				var _result = m_inDisplacementField;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="extrapolationType"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<ExtrapolationTypes> extrapolationType
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// Only PADDING_VALUE reads paddingValue. With NEAREST_VALUE the padding field is
				// ignored.
				var _result = m_extrapolationType;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="interpolationType"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<InterpolationTypes> interpolationType
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_interpolationType;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="origin"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2f origin
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_origin;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="voxelSize"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2f voxelSize
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_voxelSize;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="imageDimensions"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2i32 imageDimensions
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_imageDimensions;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="paddingValue"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFDouble paddingValue
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_paddingValue;
				return _result;
			}
		}

		/// <summary>
		/// <para>Accesses the output<see cref="outImage"/> of the engine.</para>
		/// </summary>
		public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
		{
			get
			{
				// Like the inputs, the output accessor throws after disposal rather than returning
				// a stale wrapper.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> _result = m_outImage;
				return _result;
			}
		}
		// fields

		private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_imageDimensions;
		private IXLAVIK.Inventor.Fields.SoSFVec2f m_voxelSize;
		private IXLAVIK.Inventor.Fields.SoSFDouble m_paddingValue;
		private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inDisplacementField;
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private IXLAVIK.Inventor.Fields.SoSFEnum<ExtrapolationTypes> m_extrapolationType;
		private IXLAVIK.Inventor.Fields.SoSFVec2f m_origin;
		private IXLAVIK.Inventor.Fields.SoSFEnum<InterpolationTypes> m_interpolationType;

		/// <summary>
		/// Set only by the static constructor. The instance constructors and NativeDerivedClassInit
		/// refuse to run while it is still false.
		/// </summary>
		private static bool classInitialized; 
		private static void NativeDerivedClassInit()
		{
			// This guard makes native registration depend on classInitialized having been set
			// first in the static constructor.
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.ayny();
		}
		/// <summary>
		/// Wraps an already existing native object. The base is built with Disable, so it creates
		/// no native instance of its own and the handle comes only from obj.
		/// </summary>
		unsafe protected internal SoResampleElasticProcessing2d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
		{
			var constructed = false;
			try
			{
				if   (!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
							// The pointer is passed through unchanged; this wrapper adopts the
							// native object instead of copying it.
							void* _trueParameter_obj = obj.ToPointer();
				var _nativeResult = new System.IntPtr(_trueParameter_obj);
				// The handle must be attached before InitializeManagedFields, which builds the
				// managed field wrappers over that native object.
				SetUnmanagedHandle(_nativeResult, true);
					CandidateForStrongReference = true;
				InitializeManagedFields();

				constructed = true;
			}
			finally
			{
				// Any exception above leaves constructed false. The base is then disposed so a
				// half-built wrapper does not keep the native handle.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_imageDimensions = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageDimensions")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_voxelSize = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "voxelSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_paddingValue = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "paddingValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
			m_inDisplacementField = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inDisplacementField")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extrapolationType = new IXLAVIK.Inventor.Fields.SoSFEnum<ExtrapolationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extrapolationType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_origin = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "origin")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_interpolationType = new IXLAVIK.Inventor.Fields.SoSFEnum<InterpolationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolationType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Used by derived or factory paths that pass their own ConstructorCommand to the base. No
		/// handle is attached here.
		/// </summary>
		protected internal SoResampleElasticProcessing2d(ConstructorCommand c) : base(c)
		{
			var constructed = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}

				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}
		// declare static constructor
		static SoResampleElasticProcessing2d()
		{
			// This must be the first step. NativeDerivedClassInit throws unless the flag is
			// already true.
			classInitialized = true;
			// Forces the SoNetBase static initialization to complete before this class registers
			// with the native side.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		// enums

		// ExtrapolationTypes
		public enum ExtrapolationTypes : int
		{
			/// <summary>
			/// <para>Fills the out-of-bounds region with the padding value defined in the “paddingValue” field.</para>
			/// </summary>
			PADDING_VALUE = 0,
			/// <summary>
			/// <para>Fills the out-of-bounds region with the nearest valid value at the frame.</para>
			/// </summary>
			NEAREST_VALUE = 1,

		}

		// InterpolationTypes
		public enum InterpolationTypes : int
		{
			/// <summary>
			/// <para>Determines the output pixel values by adopting the value of the closest input image pixel.</para>
			/// </summary>
			NEAREST_NEIGHBOR = 0,
			/// <summary>
			/// <para>Determines the output pixel values by calculating a weighted average of all direct neighbors in the input image.</para>
			/// </summary>
			LINEAR = 1,

		}

	}
}
