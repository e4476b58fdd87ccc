/*
 * Binds a native engine with an input image, a mask image, a float standard-deviation setting and
 * a single image output called outRealImage. The static constructor sets classInitialized, runs
 * SoNetBase's type initializer and makes one native class-setup call. Instance constructors throw
 * if the flag is missing. The pointer constructor attaches the native object and then creates the
 * wrappers that the disposal-checked properties return.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters
{
	using System;
	using System.Runtime.CompilerServices;
	using ImageViz;
	using ImageViz.Fields;
	using ImageViz.Nodes.Images;
	using Inventor;
	using Inventor.Fields;

	public partial class SoImageCurvatureProcessing2d : SoImageVizEngine
	{
		SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRealImage;
		/// <summary>
		/// False until the static constructor's first statement; while false, every constructor
		/// throws.
		/// </summary>
		static bool classInitialized;
		SoSFFloat m_standardDeviation;
		SoSFImageDataAdapter m_inImage;
		SoSFImageDataAdapter m_inMaskImage;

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

		public SoSFImageDataAdapter inMaskImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inMaskImage;
				return retrun;
			}
		}

		/// <summary>
		/// The getter returns the float wrapper or throws once disposed; it performs no native call
		/// itself.
		/// </summary>
		public SoSFFloat standardDeviation
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFFloat retrun;
				retrun = this.m_standardDeviation;
				return retrun;
			}
		}

		/// <summary>
		/// Built from this object and its name rather than from an addField lookup.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outRealImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retrun;
				retrun = this.m_outRealImage;
				return retrun;
			}
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.atmm();
		}

		/// <summary>
		/// Ignores c and always hands Direct to the base. It sets the handle first, because
		/// InitializeManagedFields dereferences UnmanagedHandle for each input field.
		/// </summary>
		protected internal SoImageCurvatureProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Direct)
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
					global::SoImageCurvatureProcessing2d* ptr = (global::SoImageCurvatureProcessing2d*)((void*)obj);
					unmanagedHandle = new IntPtr((void*)ptr);
					base.SetUnmanagedHandle(unmanagedHandle, true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
					creationOk = true;
				}
				finally
				{
					// Runs when an exception bypassed creationOk = true; it disposes the object
					// and the exception propagates.
					if (!creationOk)
					{
						base.Dispose(true);
					}
				}
			}
		}

		/// <summary>
		/// Creates the output, then the three input wrappers by native name lookup, and calls the
		/// base version last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outRealImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRealImage");
			m_standardDeviation = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Only checks the flag; the wrappers are not created, so the properties return null on an
		/// object built this way.
		/// </summary>
		protected internal SoImageCurvatureProcessing2d(SoNetBase.ConstructorCommand c) : base(c)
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
		/// The flag is set before the native setup call, since NativeDerivedClassInit throws
		/// otherwise.
		/// </summary>
		static SoImageCurvatureProcessing2d()
		{
			SoImageCurvatureProcessing2d.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoImageCurvatureProcessing2d.NativeDerivedClassInit();
		}
	}
}
