/*
 * Wraps a native engine that takes an object image, a computeMode and a 3D neighborhood choice and
 * returns outObjectImage. Unlike the other engines here, it has a public parameterless
 * constructor: it creates the native object by type name and passes that pointer to the handle
 * constructor. That constructor then sets the handle and builds the input and output wrappers. A
 * static flag, set by the static constructor before Module1.anrx is called, gates all
 * construction, and every accessor throws once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection;



	public partial class SoBorderKillProcessing : SoImageVizEngine
	{

				/// <summary>
				/// The output is bound to this engine and the name "outObjectImage"; it does not
				/// come from a native field pointer.
				/// </summary>
				private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outObjectImage;

		private static bool classInitialized;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;

		private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode;

		/// <summary>
		/// Neighborhood3ds is not declared here; the field only accepts its members.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> m_neighborhood3d;

										public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inObjectImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inObjectImage;
			}
		}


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


		public IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> neighborhood3d
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_neighborhood3d;
			}
		}

		/// <summary>
		/// Returns the same output object each time until disposal, after which it throws.
		/// </summary>
		public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outObjectImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_outObjectImage;
			}
		}
	
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			Module1.anrx();
		}

				/// <summary>
				/// Both the public constructor and native-side creation arrive here; c is unused
				/// and the base always receives ConstructorCommand.Default.
				/// </summary>
				protected internal unsafe SoBorderKillProcessing(System.IntPtr obj, ConstructorCommand c)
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
				// Guarantees that a throw during handle setup or field binding disposes the object
				// before the exception propagates.
				if (!passedEnd)
					Dispose(true);
			}
		}

				/// <summary>
				/// The output needs only this; the three inputs need the native handle set by the
				/// constructor above, then the base version finishes.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_outObjectImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outObjectImage");
				    m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    base.InitializeManagedFields();
				}

				/// <summary>
				/// Module1.NewNativeObject receives the type name; its pointer and CreateInstance
				/// go to the handle constructor, which ignores the command.
				/// </summary>
				public unsafe SoBorderKillProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoBorderKillProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>
		/// Sets no handle and no fields; only the flag test can throw.
		/// </summary>
		protected internal SoBorderKillProcessing(ConstructorCommand c)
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

		static SoBorderKillProcessing()
		{
			classInitialized = true;
			// Runs SoNetBase's static constructor before NativeDerivedClassInit, so the base type
			// is ready when Module1.anrx is called.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
