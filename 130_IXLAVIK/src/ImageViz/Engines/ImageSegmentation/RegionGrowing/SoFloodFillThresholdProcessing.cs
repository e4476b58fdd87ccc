/*
 * Wraps a native region-growing engine that produces a binary image from an input image. It grows
 * from a three-component integer seed point within a two-component threshold range, under a chosen
 * compute mode. Unlike the other engines shown, this class has a public parameterless constructor.
 * That constructor asks the native side for a new object by class name and passes the pointer on
 * to the pointer constructor. The pointer constructor sets the handle and builds all field
 * wrappers, which the getters then return after a disposal check. The static constructor's flag
 * must be set before any instance constructor continues.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.RegionGrowing
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
	public class SoFloodFillThresholdProcessing : SoImageVizEngine
	{
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoImageVizEngine.ComputeModes> @this_ = m_computeMode;
				return @this_;
			}
 		}
		public SoSFImageDataAdapter inImage
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter @this_ = m_inImage;
				return @this_;
			}
 		}
		/// <summary>
		/// Holds three 32-bit integer components. This class does not check them against the image
		/// size.
		/// </summary>
		public SoSFVec3i32 seedPoint
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFVec3i32 @this_ = m_seedPoint;
				return @this_;
			}
 		}
		/// <summary>
		/// Holds two float components. This class does not require the first to be less than or
		/// equal to the second.
		/// </summary>
		public SoSFVec2f thresholdLevel
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFVec2f @this_ = m_thresholdLevel;
				return @this_;
			}
 		}
		/// <summary>
		/// The only output. It is created from this engine and its name, not through addField.
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
		{
			
 			get
 			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> @this_ = m_outBinaryImage;
				return @this_;
			}
		}
		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
			    throw new Exception("Unexpected behavior of static constructors.");
			ShadowSoFloodFillThresholdProcessing.NativeDerivedClassInit();
		}
		/// <summary>
		/// Receives the native object, either from the public constructor or from another caller.
		/// The handle is set before the field wrappers are built. A failure disposes the object in
		/// the finally block and rethrows.
		/// </summary>
		protected internal SoFloodFillThresholdProcessing(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			bool _success = false;

			try
			{
                		if(!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoFloodFillThresholdProcessing* _nativePtr = (global::SoFloodFillThresholdProcessing *)obj.ToPointer();
					this.SetUnmanagedHandle(new IntPtr(_nativePtr), true); 	
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
				}
				_success = true;
			}
			finally
			{
				if(! _success)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// Four inputs are registered through addField on the native handle; the output wrapper
		/// uses this engine and "outBinaryImage". The base version runs last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_thresholdLevel = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_seedPoint = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "seedPoint")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// NewNativeObject receives the class name string and returns the new native object, which
		/// is then passed with CreateInstance to the pointer constructor. The handle and all field
		/// wrappers are therefore ready when construction returns.
		/// </summary>
		public unsafe SoFloodFillThresholdProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoFloodFillThresholdProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }
		/// <summary>
		/// Builds nothing; the five properties return null until InitializeManagedFields runs.
		/// </summary>
		protected internal SoFloodFillThresholdProcessing(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool _success = false;

			try
			{
				if(!classInitialized)
                   	    throw new Exception("Unexpected behavior of static constructors.");
				_success = true;
			}
			finally
			{
				if(!_success)
				    this.Dispose(true);
			}
		}
		/// <summary>
		/// The flag is raised before NativeDerivedClassInit, which would otherwise throw.
		/// </summary>
		static SoFloodFillThresholdProcessing()
		{
			classInitialized = true;

			// Force calling IXLAVIK static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}
		private SoSFVec2f m_thresholdLevel;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;
		private static bool classInitialized = false;
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		private SoSFImageDataAdapter m_inImage;
		private SoSFVec3i32 m_seedPoint;
	}
}
