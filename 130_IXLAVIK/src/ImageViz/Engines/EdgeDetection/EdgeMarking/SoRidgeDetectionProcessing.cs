/*
 * Exposes a native ridge-selection engine to managed code as a set of typed input fields and one
 * image output. Each field wrapper is bound by name to the native field container once an
 * unmanaged handle is attached. The static constructor sets classInitialized, runs the SoNetBase
 * static constructor, then calls Module1.ayte. Both instance constructors refuse to run unless
 * that flag is set. If construction fails, the partly built object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking
{
using System;



	/// <summary>	
	/// <para>Performs a ridge selection from ridgeness image (typically computed by SoDiffusionProcessing).</para>	
	/// </summary>	
	public  class SoRidgeDetectionProcessing : SoImageVizEngine
	{

		/// <summary>
		/// <para>Accesses the settable input <see cref="computeMode"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				// After disposal, every accessor throws ObjectDisposedException instead of handing
				// out a wrapper whose native side may be gone.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_computeMode;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="neighborhood3d"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> neighborhood3d
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_neighborhood3d;
				return _result;
			}
		}
		/// <summary>
		/// <para>Accesses the settable input <see cref="inImage"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_inImage;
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
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> _result = m_outImage;
				return _result;
			}
		}
		// fields

		private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
		/// <summary>
		/// These wrappers are null until InitializeManagedFields runs, and only the pointer-taking
		/// constructor calls it.
		/// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode;
		private IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> m_neighborhood3d;

		/// <summary>
		/// This is set as the first step of the static constructor, and both instance constructors
		/// and NativeDerivedClassInit check it.
		/// </summary>
		private static bool classInitialized; 
		private static void NativeDerivedClassInit()
		{
			// The static constructor sets the flag before it calls this method, so this throw
			// fires only if the method runs outside that sequence.
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.ayte();
		}
		/// <summary>
		/// Adopts an existing native object. The base is built with ConstructorCommand.Disable, and
		/// the handle is attached here rather than by the base.
		/// </summary>
		unsafe protected internal SoRidgeDetectionProcessing(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
				// The handle has to be set before InitializeManagedFields, because each addField
				// call passes UnmanagedHandle to the native side.
				SetUnmanagedHandle(_nativeResult, true);
					CandidateForStrongReference = true;
				InitializeManagedFields();

				constructed = true;
			}
			finally
			{
				// An exception before constructed = true leaves a partly built object, so it is
				// disposed here and the exception then keeps propagating.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		/// <summary>
		/// Hides the base method with new. Each input wrapper is created from the native pointer
		/// that SoFieldContainer_addField returns for that field name. The output wrapper is built
		/// from this engine and the name "outImage".
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
			m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base fields are set up last, after every field of this engine exists.
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Builds no native object and does not call InitializeManagedFields, so the field
		/// accessors return null for an object made this way.
		/// </summary>
		protected internal SoRidgeDetectionProcessing(ConstructorCommand c) : base(c)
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
		static SoRidgeDetectionProcessing()
		{
			classInitialized = true;
			// Forces the SoNetBase static constructor to run before Module1.ayte is called.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
