namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
using System;



	/// <summary>	
	/// <para>Performs a two-dimensional rotation operation of up to one degree of freedom.</para>	
	/// </summary>	
	public  class SoRotateAroundZProcessing2d : SoImageVizEngine
	{

		/// <summary>
		/// <para>Accesses the settable input <see cref="inImage"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				// Throws once disposed; otherwise returns the same field on every call.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_inImage;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="rotationAngle"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat rotationAngle
		{
			get
			{
				// The single degree of freedom of this rotation.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_rotationAngle;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="precisionMode"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes> precisionMode
		{
			get
			{
				// NEARBY_PIXEL takes the closest input pixel, while INTERPOLATION blends its
				// neighbors.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_precisionMode;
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
				// Throws after disposal instead of returning an output over a released native
				// object.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> _result = m_outImage;
				return _result;
			}
		}
		// fields

		private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
		private IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes> m_precisionMode;
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_rotationAngle;

		/// <summary>
		/// Only the static constructor sets this; every constructor path requires it.
		/// </summary>
		private static bool classInitialized; 
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.ayum();
		}
		/// <summary>
		/// Adopts the given native object; the base gets Disable so it makes none itself.
		/// </summary>
		unsafe protected internal SoRotateAroundZProcessing2d(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
				// The handle must be attached before InitializeManagedFields, which builds on it.
				SetUnmanagedHandle(_nativeResult, true);
					CandidateForStrongReference = true;
				InitializeManagedFields();

				constructed = true;
			}
			finally
			{
				// A failure above leaves constructed false, and the base is disposed to release
				// the handle.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
			m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_rotationAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoRotateAroundZProcessing2d(ConstructorCommand c) : base(c)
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
		static SoRotateAroundZProcessing2d()
		{
			// Set first, because NativeDerivedClassInit throws while it is false.
			classInitialized = true;
			// SoNetBase static initialization completes before this class registers natively.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		// enums

		// PrecisionModes
		public enum PrecisionModes : int
		{
			/// <summary>
			/// <para>Uses the nearest pixel value from the input image for determining the corresponding output pixel value.</para>
			/// </summary>
			NEARBY_PIXEL = 0,
			/// <summary>
			/// <para>Applies an interpolation function on neighboring input pixels to determine the corresponding output pixel value.</para>
			/// </summary>
			INTERPOLATION = 1,

		}

	}
}
