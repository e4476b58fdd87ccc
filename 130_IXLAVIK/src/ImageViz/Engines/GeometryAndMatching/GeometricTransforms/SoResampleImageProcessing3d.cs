namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
using System;



	/// <summary>	
	/// <para>Performs a three-dimensional resampling operation of up to three degrees of freedom.</para>	
	/// </summary>	
	public  class SoResampleImageProcessing3d : SoImageVizEngine
	{

		/// <summary>
		/// <para>Accesses the settable input <see cref="inImage"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				// Throws once disposed, the same as every other accessor on this engine.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				// Always the same field instance, so connections and values set through it
				// persist.
				var _result = m_inImage;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="subVolume"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBox3f subVolume
		{
			get
			{
				// subVolume and the transform inputs describe the region that is sampled.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_subVolume;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="subVolumeTransform"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFMatrix subVolumeTransform
		{
			get
			{
				// Read only in MANUAL sampling mode, together with subVolumeDimension. AUTOMATIC
				// computes the sampling itself.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_subVolumeTransform;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="samplingMode"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<SamplingModes> samplingMode
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_samplingMode;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="subVolumeDimension"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3i32 subVolumeDimension
		{
			get
			{
				// Ignored unless samplingMode is MANUAL.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_subVolumeDimension;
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
		/// <para>Accesses the settable input <see cref="transform"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFMatrix transform
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_transform;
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
				// Throws after disposal rather than returning an output tied to a released native
				// object.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> _result = m_outImage;
				return _result;
			}
		}
		// fields

		private IXLAVIK.Inventor.Fields.SoSFDouble m_paddingValue;
		private IXLAVIK.Inventor.Fields.SoSFEnum<InterpolationTypes> m_interpolationType;
		private IXLAVIK.Inventor.Fields.SoSFMatrix m_transform;
		private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
		private IXLAVIK.Inventor.Fields.SoSFBox3f m_subVolume;
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private IXLAVIK.Inventor.Fields.SoSFMatrix m_subVolumeTransform;
		private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_subVolumeDimension;
		private IXLAVIK.Inventor.Fields.SoSFEnum<SamplingModes> m_samplingMode;

		/// <summary>
		/// Stays false until the static constructor runs; every constructor path and
		/// NativeDerivedClassInit check it.
		/// </summary>
		private static bool classInitialized; 
		private static void NativeDerivedClassInit()
		{
			// Native registration is only valid after classInitialized was set at the start of the
			// static constructor.
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.aypg();
		}
		/// <summary>
		/// Adopts an existing native object. The base is told Disable so it does not create another
		/// one.
		/// </summary>
		unsafe protected internal SoResampleImageProcessing3d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
				// The handle is attached before InitializeManagedFields, because the managed
				// fields are built over the native object.
				SetUnmanagedHandle(_nativeResult, true);
					CandidateForStrongReference = true;
				InitializeManagedFields();

				constructed = true;
			}
			finally
			{
				// If any step threw, the base is disposed so the partly built wrapper releases the
				// handle.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_paddingValue = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "paddingValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_interpolationType = new IXLAVIK.Inventor.Fields.SoSFEnum<InterpolationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolationType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transform = new IXLAVIK.Inventor.Fields.SoSFMatrix(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transform")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
			m_subVolume = new IXLAVIK.Inventor.Fields.SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "subVolume")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_subVolumeTransform = new IXLAVIK.Inventor.Fields.SoSFMatrix(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "subVolumeTransform")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_subVolumeDimension = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "subVolumeDimension")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_samplingMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SamplingModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "samplingMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// This constructor attaches no handle; the ConstructorCommand decides what the base does.
		/// </summary>
		protected internal SoResampleImageProcessing3d(ConstructorCommand c) : base(c)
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
		static SoResampleImageProcessing3d()
		{
			// Set before anything else, because NativeDerivedClassInit throws while it is false.
			classInitialized = true;
			// SoNetBase static initialization is forced to complete first; registration below
			// relies on it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		// enums

		// SamplingModes
		public enum SamplingModes : int
		{
			/// <summary>
			/// <para>Sub-Volume sampling will be automatically computed.</para>
			/// </summary>
			AUTOMATIC = 0,
			/// <summary>
			/// <para>Sub-Volume sampling is computed using information supplied by <see cref="SoResampleImageProcessing3d.subVolumeTransform"/> and <see cref="SoResampleImageProcessing3d.subVolumeDimension"/>.</para>
			/// </summary>
			MANUAL = 1,

		}

		// InterpolationTypes
		public enum InterpolationTypes : int
		{
			/// <summary>
			/// <para>Determines the output pixel values by adopting the value of the closest input image pixel.</para>
			/// </summary>
			NEAREST = 0,
			/// <summary>
			/// <para>Determines the output pixel values by calculating a weighted average of all direct neighbors in the input image.</para>
			/// </summary>
			LINEAR = 1,

		}

	}
}
