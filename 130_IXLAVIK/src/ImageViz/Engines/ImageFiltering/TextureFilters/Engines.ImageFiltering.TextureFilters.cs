/*
 * Gives managed code a native engine that computes one of several statistical measures over an
 * image. The constructor, static initialization and disposal checks follow the same scheme as the
 * other engine wrappers. The input fields are looked up by name on the native handle, and the
 * output is wrapped as outImage.
 */
#pragma warning disable 108, 114, 219, 693, 1591, 1573
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters
{
	using System;
	using System.ComponentModel;
	[System.Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoFirstOrderStatisticsProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
	{
		/// <summary>
		/// Holds a MeasureTypes value in the range 0 to 7. Like every property here, it throws
		/// ObjectDisposedException once HasDispose is true.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFEnum<MeasureTypes> measureType
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_measureType;
			}
		}
		public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_inImage;
			}
		}
		/// <summary>
		/// A single SoSFInt32 value, not a three-component vector.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFInt32 kernelSize
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_kernelSize;
			}
		}
		/// <summary>
		/// The output pairs the field type SoSFImageDataAdapter with the node type
		/// SoImageDataAdapter.
		/// </summary>
		public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_outImage;
			}
		}
		SoImageVizEngineOutput < IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter > m_outImage = null;
		static bool classInitialized = false;
		static new unsafe void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeMethods.SoFirstOrderStatisticsProcessing_initClass();
		}
		/// <summary>
		/// Attaches an existing native object, then builds the field wrappers. If either step
		/// throws, the finally block disposes the object.
		/// </summary>
		protected internal unsafe SoFirstOrderStatisticsProcessing(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
		{
			bool disposableCtor = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				void* ptr0 = (void*)obj;
				SetUnmanagedHandle((IntPtr)ptr0, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				disposableCtor = true;
			}
			finally
			{
				if (!disposableCtor)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// outImage is built from this instance and a name. Each input comes from
		/// SoFieldContainer_addField on the handle, so the handle must already be set. The base
		/// version runs last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput < IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter >(this, "outImage");
			m_measureType = new global::IXLAVIK.Inventor.Fields.SoSFEnum<MeasureTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Only checks classInitialized, then leaves handle setup to the base.
		/// </summary>
		protected internal SoFirstOrderStatisticsProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool disposableCtor = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				disposableCtor = true;
			}
			finally
			{
				if (!disposableCtor)
				{
					Dispose(true);
				}
			}
		}
		/// <summary>
		/// classInitialized has to be set before NativeDerivedClassInit reads it. SoNetBase's
		/// static constructor runs before native registration.
		/// </summary>
		static SoFirstOrderStatisticsProcessing()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		private global::IXLAVIK.Inventor.Fields.SoSFEnum<MeasureTypes> m_measureType;
		private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_kernelSize;
		#region Nested Types
		/// <summary>
		/// The values count up from MEAN = 0, so VARIANCE is 1 and ENTROPY, the eighth member, is
		/// 7.
		/// </summary>
		public enum MeasureTypes
		{
			MEAN = 0,
			VARIANCE,
			SKEWNESS,
			KURTOSIS,
			CONTRAST,
			VARIATION,
			ENERGY,
			ENTROPY,
		}
		#endregion
	}
}
