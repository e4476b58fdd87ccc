/*
 * Wraps a native engine with an input image, a compute mode, a two-component float threshold
 * field, an integer maxLength field and one output, outBinaryImage. Only this engine has a public
 * parameterless constructor. It asks the native side to create an object by class name, then
 * passes that pointer to the attaching constructor. Static setup sets classInitialized, runs
 * SoNetBase's type initializer and makes the native class-setup call; every constructor checks the
 * flag. Properties return the wrappers built after attachment and throw once disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization
{
	using System;
	using System.Runtime.CompilerServices;
	using ImageViz;
	using ImageViz.Fields;
	using ImageViz.Nodes.Images;
	using Inventor;
	using Inventor.Fields;

	public partial class SoHysteresisThresholdingProcessing : SoImageVizEngine
	{
		SoSFInt32 m_maxLength;
		SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;
		/// <summary>
		/// Written only by the static constructor; constructors and NativeDerivedClassInit throw
		/// while it is false.
		/// </summary>
		static bool classInitialized;
		SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		SoSFImageDataAdapter m_inImage;
		SoSFVec2f m_thresholdLevel;

		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoImageVizEngine.ComputeModes> retrun;
				retrun = this.m_computeMode;
				return retrun;
			}
		}

		public SoSFImageDataAdapter inImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inImage;
				return retrun;
			}
		}

		/// <summary>
		/// Returns the two-float threshold wrapper, or throws after disposal.
		/// </summary>
		public SoSFVec2f thresholdLevel
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFVec2f retrun;
				retrun = this.m_thresholdLevel;
				return retrun;
			}
		}

		/// <summary>
		/// Returns the 32-bit integer field wrapper, or throws after disposal.
		/// </summary>
		public SoSFInt32 maxLength
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFInt32 retrun;
				retrun = this.m_maxLength;
				return retrun;
			}
		}

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retrun;
				retrun = this.m_outBinaryImage;
				return retrun;
			}
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.atle();
		}

		/// <summary>
		/// Reached from the public constructor with CreateInstance, but c is ignored and Direct is
		/// always passed to the base. The handle is set before InitializeManagedFields reads it.
		/// </summary>
		protected internal SoHysteresisThresholdingProcessing(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Direct)
		{
			unsafe
			{
				bool creationOk = false;
				try
				{
					if (!classInitialized)
					{
						throw new Exception("Unexpected behavior of static constructors.");
					}
					IntPtr unmanagedHandle;
					// Casting to the native type and back keeps the address unchanged, so the
					// handle equals obj.
					global::SoHysteresisThresholdingProcessing* ptr = (global::SoHysteresisThresholdingProcessing*)((void*)obj);
					unmanagedHandle = new IntPtr((void*)ptr);
					base.SetUnmanagedHandle(unmanagedHandle, true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
					creationOk = true;
				}
				finally
				{
					// Disposes the object if anything threw before creationOk was set, including a
					// failed flag check; the exception still propagates.
					if (!creationOk)
					{
						base.Dispose(true);
					}
				}
			}
		}

		/// <summary>
		/// Assigns each wrapper, looking inputs up with native addField by name and building the
		/// output from this object, then runs the base version last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_maxLength = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_thresholdLevel = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The class-name string goes to the native factory, and the pointer it returns becomes the
		/// handle through the attaching constructor, so managed code can create this engine
		/// directly.
		/// </summary>
		public unsafe SoHysteresisThresholdingProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoHysteresisThresholdingProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>
		/// Attaches nothing and builds no wrappers; it only checks the flag and disposes if the
		/// check throws.
		/// </summary>
		protected internal SoHysteresisThresholdingProcessing(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool creationOk = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				else
				{
					creationOk = true;
				}
			}
			finally
			{
				if (!creationOk)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The flag precedes NativeDerivedClassInit, which requires it. RunClassConstructor makes
		/// SoNetBase's static setup complete before the native call.
		/// </summary>
		static SoHysteresisThresholdingProcessing()
		{
			SoHysteresisThresholdingProcessing.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoHysteresisThresholdingProcessing.NativeDerivedClassInit();
		}
	}
}
