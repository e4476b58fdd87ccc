/*
 * Wraps a native engine that replaces the whole content of an input image with one constant
 * intensity. It exposes the compute mode, the input image, the intensity value and one image
 * output. The public constructor asks Module1.NewNativeObject for a native instance by class name.
 * It then chains to the pointer constructor, which attaches the handle and binds each field
 * wrapper by name. The static constructor sets classInitialized before calling Module1.ayrw, and
 * every instance constructor checks that flag first. A failed construction disposes the object
 * before the exception escapes.
 */
namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing
{
using System;



	/// <summary>	
	/// <para>Performs an internal value reset operation by replacing the whole input image content with a single constant intensity value.</para>	
	/// </summary>	
	public  class SoResetImageProcessing : SoImageVizEngine
	{

		/// <summary>
		/// <para>Accesses the settable input <see cref="computeMode"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				// Once disposed, the accessor throws ObjectDisposedException rather than returning
				// the cached wrapper.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_computeMode;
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
		/// <para>Accesses the settable input <see cref="intensityValue"/> of the engine.</para>
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat intensityValue
		{
			get
			{
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				var _result = m_intensityValue;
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
		/// The intensity value is held as a float field. Its wrapper, like the others, stays null
		/// until InitializeManagedFields binds it.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_intensityValue;
		private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode;
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// This flag is true only after the static constructor starts. The instance constructors
		/// and NativeDerivedClassInit throw if they see it false.
		/// </summary>
		private static bool classInitialized; 
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.ayrw();
		}
		/// <summary>
		/// Takes ownership of a native pointer. SetUnmanagedHandle receives true, and the object is
		/// marked as a candidate for a strong reference before its fields are bound.
		/// </summary>
		unsafe protected internal SoResetImageProcessing(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
				// This must come before InitializeManagedFields, which reads UnmanagedHandle for
				// every addField call.
				SetUnmanagedHandle(_nativeResult, true);
					CandidateForStrongReference = true;
				InitializeManagedFields();

				constructed = true;
			}
			finally
			{
				// If anything above threw, base.Dispose(disposing: true) releases what was
				// attached so far. The original exception still reaches the caller.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		/// <summary>
		/// Binds each input wrapper to the native field of the same name through
		/// SoFieldContainer_addField, using CreateFromInstance. The output wrapper takes this
		/// engine and "outImage". The base method is called only after all of them exist.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
			m_intensityValue = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Creates the native object by the class name "SoResetImageProcessing". The pointer goes
		/// to the IntPtr constructor, which does the attaching and field binding.
		/// </summary>
		public unsafe SoResetImageProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoResetImageProcessing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
		/// <summary>
		/// Used when no native object is wanted. The fields are never bound here, so the accessors
		/// return null.
		/// </summary>
		protected internal SoResetImageProcessing(ConstructorCommand c) : base(c)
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
		static SoResetImageProcessing()
		{
			// The flag is set before NativeDerivedClassInit, which would otherwise throw on its
			// own check.
			classInitialized = true;
			// Guarantees the SoNetBase static constructor has completed before Module1.ayrw runs.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
