/*
 * Managed front for a native engine that combines one image with a constant operandValue, scaled
 * by a float weight, and publishes outImage. The three inputs are wrappers around native fields,
 * fetched by name from the engine's handle. The output is an engine-output object tied to this
 * instance. Creation goes through the handle constructor, which sets the handle, marks the object
 * as a strong-reference candidate, and builds the wrappers in that order. The static constructor
 * must have run first; the instance constructors and NativeDerivedClassInit check its flag.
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



	public partial class SoBlendWithValueProcessing : SoImageVizEngine
	{
		private static bool classInitialized;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_weight;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// An Int32 field, so the operand is a whole number, while weight is a float.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_operandValue;

				private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

										public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				// Returns the same wrapper object on every call; nothing here copies the field.
				return m_inImage;
			}
		}


		public IXLAVIK.Inventor.Fields.SoSFInt32 operandValue
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_operandValue;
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
			Module1.anqp();
		}

				protected internal unsafe SoBlendWithValueProcessing(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.Default)
		{
			bool passedEnd = false;
			try
			{
				// The static constructor sets the flag before it does anything else, so this
				// throws only if the type is used before its type initializer has run.
				if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
				void* ptr = obj.ToPointer();
				System.IntPtr tmpHandle = new System.IntPtr((void*)ptr);
				// The true argument is passed through to SetUnmanagedHandle here but not in the
				// value-less overload call.
				SetUnmanagedHandle(tmpHandle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				passedEnd = true;
			}
			finally
			{
				// There is no catch, so after Dispose(true) the original exception still reaches
				// the caller.
				if (!passedEnd)
					Dispose(true);
			}
		}

				/// <summary>
				/// The string passed to SoFieldContainer_addField is the lookup name on the native
				/// container; a null handle at this point would make UnmanagedHandle.ToPointer give
				/// a null pointer to that call.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_weight = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "weight")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_operandValue = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "operandValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
				    base.InitializeManagedFields();
				}

		/// <summary>
		/// Leaves every wrapper field null, because this path never calls InitializeManagedFields.
		/// </summary>
		protected internal SoBlendWithValueProcessing(ConstructorCommand c)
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

		static SoBlendWithValueProcessing()
		{
			// Setting the flag first lets NativeDerivedClassInit, called two lines later, pass its
			// own check.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
