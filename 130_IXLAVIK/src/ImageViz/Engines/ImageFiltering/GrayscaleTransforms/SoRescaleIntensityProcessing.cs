namespace IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms
{
using System;



	/// <summary>	
	/// <para>Performs an intensity rescaling operation that linearly remaps the input image values onto a specified output value range.</para>	
	/// </summary>	
	public  class SoRescaleIntensityProcessing : SoImageVizEngine
	{

		/// <summary>
		/// <para>Accesses the settable input <see cref="inImage"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				// Throws once disposed, like every accessor of this engine.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// Always the same field instance, so connections made through it remain in place.
				var _result = m_inImage;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="computeMode"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_computeMode;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="outputType"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<OutputTypes> outputType
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_outputType;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="rangeMode"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes> rangeMode
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// With MIN_MAX the input range is computed, so intensityRangeInput is only read
				// with OTHER.
				var _result = m_rangeMode;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="intensityRangeInput"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2f intensityRangeInput
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// Source interval of the linear remap. For example, with input [0,255] and output
				// [0,1], the value 51 maps to 51/255 = 0.2.
				var _result = m_intensityRangeInput;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="intensityRangeOutput"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2f intensityRangeOutput
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// Target interval. With output [100,200] and input [0,10], the value 5 maps to 100
				// + 5/10 × 100 = 150.
				var _result = m_intensityRangeOutput;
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
				// Throws after disposal instead of exposing an output bound to a released native
				// object.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> _result = m_outImage;
				return _result;
			}
		}
		// fields

		private IXLAVIK.Inventor.Fields.SoSFVec2f m_intensityRangeOutput;
		private IXLAVIK.Inventor.Fields.SoSFVec2f m_intensityRangeInput;
		private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode;
		private IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes> m_rangeMode;
		private IXLAVIK.Inventor.Fields.SoSFEnum<OutputTypes> m_outputType;

		/// <summary>
		/// Set only by the static constructor; every constructor path requires it to be true.
		/// </summary>
		private static bool classInitialized; 
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			// Reached only after the flag check above, so the native registration always follows
			// the static constructor's first step.
			Module1.ayqo();
		}
		/// <summary>
		/// Wraps an existing native object. The base gets Disable so no second native instance is
		/// made.
		/// </summary>
		unsafe protected internal SoRescaleIntensityProcessing(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
		{
			var constructed = false;
			try
			{
				if   (!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
							void* _trueParameter_obj = obj.ToPointer();
				var _nativeResult = new System.IntPtr(_trueParameter_obj);
				// The handle must exist before InitializeManagedFields builds the wrappers over
				// it.
				SetUnmanagedHandle(_nativeResult, true);
					CandidateForStrongReference = true;
				InitializeManagedFields();

				constructed = true;
			}
			finally
			{
				// A throw anywhere above leaves constructed false, and the base is disposed to
				// release the handle.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_intensityRangeOutput = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeOutput")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
			m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_rangeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outputType = new IXLAVIK.Inventor.Fields.SoSFEnum<OutputTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outputType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoRescaleIntensityProcessing(ConstructorCommand c) : base(c)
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
		static SoRescaleIntensityProcessing()
		{
			// Must come first; NativeDerivedClassInit throws while this flag is false.
			classInitialized = true;
			// Completes SoNetBase static initialization before this class registers natively.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		// enums

		// OutputTypes
		public enum OutputTypes : int
		{
			/// <summary>
			/// <para>Output type is set to 8-bit unsigned integer.</para>
			/// </summary>
			UNSIGNED_INTEGER_8_BIT = 0,
			/// <summary>
			/// <para>Output type is set to 16-bit unsigned integer.</para>
			/// </summary>
			UNSIGNED_INTEGER_16_BIT = 1,
			/// <summary>
			/// <para>Output type is set to 8-bit signed integer.</para>
			/// </summary>
			SIGNED_INTEGER_8_BIT = 3,
			/// <summary>
			/// <para>Output type is set to 16-bit signed integer.</para>
			/// </summary>
			SIGNED_INTEGER_16_BIT = 4,
			/// <summary>
			/// <para>Output type is set to 32-bit signed integer.</para>
			/// </summary>
			SIGNED_INTEGER_32_BIT = 5,
			/// <summary>
			/// <para>Output type is set to 32-bit float.</para>
			/// </summary>
			FLOAT_32_BIT = 6,
			/// <summary>
			/// <para>Output type is set to same as input type.</para>
			/// </summary>
			SAME_AS_INPUT = 8,

		}

		// RangeModes
		public enum RangeModes : int
		{
			/// <summary>
			/// <para>Input min/max values are automatically computed and used by the processing.</para>
			/// </summary>
			MIN_MAX = 0,
			/// <summary>
			/// <para>Intensity range input values are set using information supplied by <see cref="SoRescaleIntensityProcessing.intensityRangeInput"/>.</para>
			/// </summary>
			OTHER = 1,

		}

	}
}
