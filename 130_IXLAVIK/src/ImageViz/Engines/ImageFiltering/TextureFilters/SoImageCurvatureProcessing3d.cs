/*
 * Exposes a native engine that reads an image, a mask image and a float standard deviation, and
 * writes two image outputs, outRealImageMax and outRealImageMin. Static initialization sets
 * classInitialized, forces SoNetBase's static constructor and makes one native class-setup call.
 * Instance constructors depend on that flag. The pointer constructor binds the native object
 * before InitializeManagedFields creates the wrappers. The properties return those wrappers and
 * throw after disposal.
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

	public partial class SoImageCurvatureProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// Both outputs share one type and differ only in the name passed when they are built.
		/// </summary>
		SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRealImageMax;
		SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRealImageMin;
		/// <summary>
		/// Set by the static constructor before anything else runs; checked at the start of each
		/// constructor.
		/// </summary>
		static bool classInitialized;
		SoSFImageDataAdapter m_inImage;
		SoSFImageDataAdapter m_inMaskImage;
		SoSFFloat m_standardDeviation;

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
		/// Returns the float wrapper while the object is live; the value itself is read and written
		/// through that wrapper.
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

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outRealImageMax
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retrun;
				retrun = this.m_outRealImageMax;
				return retrun;
			}
		}

		/// <summary>
		/// Throws ObjectDisposedException once HasDispose is true; otherwise it returns the min
		/// output built in InitializeManagedFields.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outRealImageMin
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retrun;
				retrun = this.m_outRealImageMin;
				return retrun;
			}
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.atnu();
		}

		/// <summary>
		/// The c argument is ignored and Direct is always passed to the base. Setting the handle
		/// before InitializeManagedFields is required, because every addField lookup there reads
		/// UnmanagedHandle.
		/// </summary>
		protected internal SoImageCurvatureProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Direct)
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
					// The round trip through the native pointer type leaves the address as given,
					// so the handle is obj.
					global::SoImageCurvatureProcessing3d* ptr = (global::SoImageCurvatureProcessing3d*)((void*)obj);
					unmanagedHandle = new IntPtr((void*)ptr);
					base.SetUnmanagedHandle(unmanagedHandle, true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
					creationOk = true;
				}
				finally
				{
					// Any exception before creationOk is set leaves it false, so the partial
					// object is disposed and the exception rethrows.
					if (!creationOk)
					{
						base.Dispose(true);
					}
				}
			}
		}

		/// <summary>
		/// Builds both outputs from this object and their names, then the three inputs from native
		/// lookups by name string, and calls the base version last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outRealImageMax = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRealImageMax");
			m_outRealImageMin = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRealImageMin");
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_standardDeviation = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Creates no wrappers and attaches no native object; it only enforces the static-setup
		/// check.
		/// </summary>
		protected internal SoImageCurvatureProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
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
		/// NativeDerivedClassInit throws unless the flag is already true, so this order has to
		/// stay.
		/// </summary>
		static SoImageCurvatureProcessing3d()
		{
			SoImageCurvatureProcessing3d.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoImageCurvatureProcessing3d.NativeDerivedClassInit();
		}
	}
}
