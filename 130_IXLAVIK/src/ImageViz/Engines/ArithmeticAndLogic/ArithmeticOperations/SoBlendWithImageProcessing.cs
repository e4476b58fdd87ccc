/*
 * Wraps a native blending engine that has two image inputs, a float weight and one image output,
 * and exposes each of them as a managed field wrapper. The static constructor sets
 * classInitialized, forces SoNetBase's type initializer to run, and then calls Module1.anph. Each
 * constructor refuses to run unless that flag is set. The handle constructor adopts a native
 * pointer and only then builds the wrappers, because InitializeManagedFields reads that handle.
 * Once HasDispose is true, every property throws ObjectDisposedException instead of returning its
 * wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations;



	public partial class SoBlendWithImageProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Only the static constructor sets this, and it does so before NativeDerivedClassInit
		/// runs; both the instance constructors and NativeDerivedClassInit throw if they find it
		/// false.
		/// </summary>
		private static bool classInitialized;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_weight;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage1;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage2;

				/// <summary>
				/// Built from this engine and the name "outImage", not from a native field pointer
				/// as the inputs are.
				/// </summary>
				private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

										public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage1
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inImage1;
			}
		}


		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage2
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inImage2;
			}
		}


		public IXLAVIK.Inventor.Fields.SoSFFloat weight
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_weight;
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
			Module1.anph();
		}

				/// <summary>
				/// The command c is not forwarded: the base receives ConstructorCommand.Default,
				/// and obj becomes this object's unmanaged handle.
				/// </summary>
				protected internal unsafe SoBlendWithImageProcessing(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.Default)
		{
			// Stays false if any step below throws, so the finally block disposes the half-built
			// object before the exception leaves the constructor.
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
				if (!passedEnd)
					Dispose(true);
			}
		}

				/// <summary>
				/// Hides the base method. Each input wrapper takes the pointer that
				/// Module1.SoFieldContainer_addField returns for its name on the current handle, so
				/// this must run after SetUnmanagedHandle; the base version runs last.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_weight = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "weight")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_inImage1 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_inImage2 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
				    base.InitializeManagedFields();
				}

		protected internal SoBlendWithImageProcessing(ConstructorCommand c)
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

		static SoBlendWithImageProcessing()
		{
			classInitialized = true;
			// Forces SoNetBase's static constructor to finish before Module1.anph is called.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
