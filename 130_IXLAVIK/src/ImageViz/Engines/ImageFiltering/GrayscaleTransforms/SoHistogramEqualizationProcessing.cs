/*
 * Wraps a native engine whose fields are an input image, a compute mode, a range mode, two integer
 * pairs named for input and output intensity ranges, and one image output. Static setup sets
 * classInitialized, then forces SoNetBase's static constructor, then makes a native class-setup
 * call. Constructors refuse to run without the flag. The pointer constructor binds the native
 * object and creates the wrappers. Every property checks disposal and returns its stored wrapper,
 * so field values are read and written through those wrappers.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms
{
	using System;
	using System.Runtime.CompilerServices;
	using ImageViz;
	using ImageViz.Fields;
	using ImageViz.Nodes.Images;
	using Inventor;
	using Inventor.Fields;

	public partial class SoHistogramEqualizationProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Although named as an output, this is an ordinary native field looked up with addField;
		/// only outImage is built as an engine output.
		/// </summary>
		SoSFVec2i32 m_intensityRangeOutput;
		SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		/// <summary>
		/// Set only by the static constructor; read by NativeDerivedClassInit and both instance
		/// constructors.
		/// </summary>
		static bool classInitialized;
		SoSFVec2i32 m_intensityRangeInput;
		SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		SoSFImageDataAdapter m_inImage;
		SoSFEnum<SoHistogramEqualizationProcessing.RangeModes> m_rangeMode;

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
		/// Throws ObjectDisposedException after disposal; otherwise it returns the range-mode
		/// wrapper.
		/// </summary>
		public SoSFEnum<SoHistogramEqualizationProcessing.RangeModes> rangeMode
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoHistogramEqualizationProcessing.RangeModes> retrun;
				retrun = this.m_rangeMode;
				return retrun;
			}
		}

		/// <summary>
		/// Holds a two-component integer vector wrapper; the getter returns null if the pointer
		/// constructor never built the wrappers.
		/// </summary>
		public SoSFVec2i32 intensityRangeInput
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFVec2i32 retrun;
				retrun = this.m_intensityRangeInput;
				return retrun;
			}
		}

		public SoSFVec2i32 intensityRangeOutput
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFVec2i32 retrun;
				retrun = this.m_intensityRangeOutput;
				return retrun;
			}
		}

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retrun;
				retrun = this.m_outImage;
				return retrun;
			}
		}

		/// <summary>
		/// MIN_MAX maps to 0 and OTHER to 1; adding a member before either one renumbers it.
		/// </summary>
		public enum RangeModes
		{
			MIN_MAX,
			OTHER
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.atjw();
		}

		/// <summary>
		/// c is not used, and Direct goes to the base instead. The handle is set before
		/// InitializeManagedFields because each native lookup there starts from UnmanagedHandle.
		/// </summary>
		protected internal SoHistogramEqualizationProcessing(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Direct)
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
					// Casting through the native type keeps the address, so the stored handle is
					// obj itself.
					global::SoHistogramEqualizationProcessing* ptr = (global::SoHistogramEqualizationProcessing*)((void*)obj);
					unmanagedHandle = new IntPtr((void*)ptr);
					base.SetUnmanagedHandle(unmanagedHandle, true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
					creationOk = true;
				}
				finally
				{
					// Disposes the half-built object whenever an exception skipped the creationOk
					// assignment, then lets that exception continue.
					if (!creationOk)
					{
						base.Dispose(true);
					}
				}
			}
		}

		/// <summary>
		/// Hides the base method; the wrappers are assigned here and the base version is called
		/// last. Each input's name string is what the native addField call uses to find the field.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_intensityRangeOutput = new SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeOutput")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_intensityRangeInput = new SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_rangeMode = new SoSFEnum<SoHistogramEqualizationProcessing.RangeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Performs no native attachment and builds no wrappers; it only verifies the flag and
		/// disposes if that check fails.
		/// </summary>
		protected internal SoHistogramEqualizationProcessing(SoNetBase.ConstructorCommand c) : base(c)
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
		/// NativeDerivedClassInit depends on the flag set just before it. RunClassConstructor
		/// guarantees SoNetBase's static setup has finished before the native call.
		/// </summary>
		static SoHistogramEqualizationProcessing()
		{
			SoHistogramEqualizationProcessing.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoHistogramEqualizationProcessing.NativeDerivedClassInit();
		}
	}
}
