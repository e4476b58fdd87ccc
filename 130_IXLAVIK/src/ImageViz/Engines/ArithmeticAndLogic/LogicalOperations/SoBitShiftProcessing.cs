/*
 * Managed wrapper for a native engine that shifts the bits of an input image by bitNumber, in the
 * direction chosen by shiftDirection, and writes outImage. Input wrappers are bound by name to
 * fields on the native handle; the output is bound to this engine. The handle constructor disposes
 * the object if any setup step fails, so a caller never holds a half-initialised instance. A
 * static flag, set first by the static constructor, gates every constructor and the native
 * class-init call (Module1.annz).
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations;



	public partial class SoBitShiftProcessing : SoImageVizEngine
	{
			/// <summary>
			/// LEFT is 0 and RIGHT is 1; these are the members that the shiftDirection field
			/// carries.
			/// </summary>
			public enum ShiftDirections
		{
			LEFT = 0,
			RIGHT = 1,
		}

		private static bool classInitialized;

		/// <summary>
		/// Typed by the nested ShiftDirections enum, so reading it yields LEFT or RIGHT rather than
		/// a raw integer.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<ShiftDirections> m_shiftDirection;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// Plain Int32 field; nothing in this class limits its range, so a negative number or one
		/// larger than the pixel width reaches the native engine unchanged.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_bitNumber;

				private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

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


		public IXLAVIK.Inventor.Fields.SoSFInt32 bitNumber
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_bitNumber;
			}
		}


		/// <summary>
		/// Throws ObjectDisposedException after disposal, like the other accessors, even though the
		/// wrapper object is still referenced.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<ShiftDirections> shiftDirection
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_shiftDirection;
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
			Module1.annz();
		}

				/// <summary>
				/// Entry point for an existing native object: obj is turned into a pointer and
				/// back, which yields the same address, and that becomes the handle.
				/// </summary>
				protected internal unsafe SoBitShiftProcessing(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.Default)
		{
			bool passedEnd = false;
			try
			{
				if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
				void* ptr = obj.ToPointer();
				System.IntPtr tmpHandle = new System.IntPtr((void*)ptr);
				SetUnmanagedHandle(tmpHandle, true);
				// Set before the fields are built, so the object is already flagged when
				// InitializeManagedFields runs.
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
				/// Order matters only in that every addField call needs UnmanagedHandle to be set
				/// already; base.InitializeManagedFields is called after all four wrappers exist.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_shiftDirection = new IXLAVIK.Inventor.Fields.SoSFEnum<ShiftDirections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shiftDirection")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_bitNumber = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bitNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
				    base.InitializeManagedFields();
				}

		/// <summary>
		/// Performs only the flag check; the handle and the wrappers stay unset.
		/// </summary>
		protected internal SoBitShiftProcessing(ConstructorCommand c)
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

		static SoBitShiftProcessing()
		{
			classInitialized = true;
			// Runs SoNetBase's static constructor explicitly so that it completes before this
			// type's native init.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
