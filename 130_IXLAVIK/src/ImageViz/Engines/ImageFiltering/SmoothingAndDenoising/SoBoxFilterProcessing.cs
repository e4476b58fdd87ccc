/*
 * Managed face of a native box-filter engine: it takes an input image, a three-component integer
 * kernelSize, a computeMode and an autoScale flag, and provides one output image. Each input is a
 * wrapper over the native field with the same name, obtained through
 * Module1.SoFieldContainer_addField on the engine's handle. The handle constructor is the path
 * that builds these wrappers, and it disposes the object if setup throws. Construction also
 * requires the static flag, which the static constructor sets before it calls Module1.antf.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;



	public partial class SoBoxFilterProcessing : SoImageVizEngine
	{
			/// <summary>
			/// Bool field on the native container; this class only exposes it, and any effect it
			/// has comes from the native engine.
			/// </summary>
			private IXLAVIK.Inventor.Fields.SoSFBool m_autoScale;

				private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

		private static bool classInitialized;

		/// <summary>
		/// ComputeModes is not declared in this class; the field is typed by it, so only its
		/// members can be set.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode;

		/// <summary>
		/// Three signed 32-bit components, one per axis; nothing here checks for zero, negative or
		/// even sizes.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_kernelSize;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

										/// <summary>
										/// Like every accessor here, it returns the cached wrapper
										/// or throws ObjectDisposedException once HasDispose is
										/// true.
										/// </summary>
										public IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_computeMode;
			}
		}


		public IXLAVIK.Inventor.Fields.SoSFVec3i32 kernelSize
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_kernelSize;
			}
		}


		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inImage;
			}
		}


		public IXLAVIK.Inventor.Fields.SoSFBool autoScale
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_autoScale;
			}
		}

		public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_outImage;
			}
		}
	
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			Module1.antf();
		}

				/// <summary>
				/// Adopts obj as the owned handle, marks the object as a candidate for a strong
				/// reference, then builds the wrappers; this order is required because the wrappers
				/// read the handle.
				/// </summary>
				protected internal unsafe SoBoxFilterProcessing(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.Default)
		{
			bool passedEnd = false;
			try
			{
				if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
				void* ptr = obj.ToPointer();
				System.IntPtr tmpHandle = new System.IntPtr((void*)ptr);
				SetUnmanagedHandle(tmpHandle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				passedEnd = true;
			}
			finally
			{
				// Undoes partial setup: if SetUnmanagedHandle or InitializeManagedFields threw,
				// the object is disposed and the exception is rethrown.
				if (!passedEnd)
					Dispose(true);
			}
		}

				/// <summary>
				/// Creates the output before computeMode, kernelSize and inImage; the output needs
				/// no handle lookup, while each input calls addField with the handle.
				/// base.InitializeManagedFields runs after all five.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_autoScale = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "autoScale")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
				    m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_kernelSize = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    base.InitializeManagedFields();
				}

		/// <summary>
		/// Only the flag check can fail here, and it leaves the fields unassigned.
		/// </summary>
		protected internal SoBoxFilterProcessing(ConstructorCommand c)
			: base(c)
		{
			bool passedEnd = false;
			try
			{
				if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
				passedEnd = true;
			}
			finally
			{
				if (!passedEnd)
					Dispose(true);
			}
		}

		static SoBoxFilterProcessing()
		{
			// Must precede NativeDerivedClassInit, which throws if the flag is still false.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
