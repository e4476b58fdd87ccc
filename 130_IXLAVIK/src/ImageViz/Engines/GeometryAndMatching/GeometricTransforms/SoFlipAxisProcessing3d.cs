/*
 * Exposes a native 3D flip engine through three managed fields: the image to read, the axis to
 * flip along and the resulting image. Construction from a native pointer sets the unmanaged
 * handle, then wraps each field once. Input fields come from the native container by name; the
 * output wrapper is tied to this engine. Getters return those cached wrappers and fail after
 * disposal. Static initialization must finish its flag and native registration before any instance
 * constructor proceeds.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Fields;
	public class SoFlipAxisProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// X_AXIS, Y_AXIS and Z_AXIS are fixed at 0, 1 and 2. A value read back as 2 therefore
		/// always means Z_AXIS, whatever order the members are listed in.
		/// </summary>
		public enum AxisSelections : int
		{
			X_AXIS = 0,
			Y_AXIS = 1,
			Z_AXIS = 2
		}
		/// <summary>
		/// Returns the wrapper stored at construction, or throws ObjectDisposedException when
		/// HasDispose is true.
		/// </summary>
		public SoSFEnum<SoFlipAxisProcessing3d.AxisSelections> axisSelection
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoFlipAxisProcessing3d.AxisSelections> @this_ = m_axisSelection;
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
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
		{
			
 			get
 			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> @this_ = m_outImage;
				return @this_;
			}
		}
		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
			    throw new Exception("Unexpected behavior of static constructors.");
			ShadowSoFlipAxisProcessing3d.NativeDerivedClassInit();
		}
		/// <summary>
		/// The native pointer becomes the handle before the field wrappers are built, since
		/// building them passes UnmanagedHandle to the native addField call. Any exception triggers
		/// Dispose(true) in the finally block and is then rethrown.
		/// </summary>
		protected internal SoFlipAxisProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			bool _success = false;

			try
			{
                		if(!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoFlipAxisProcessing3d* _nativePtr = (global::SoFlipAxisProcessing3d *)obj.ToPointer();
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
		/// The field name strings are what link each wrapper to its native field, so a changed
		/// string points the property at a different native field.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_axisSelection = new SoSFEnum<SoFlipAxisProcessing3d.AxisSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axisSelection")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Builds no field wrappers, so every property returns null unless InitializeManagedFields
		/// is called later.
		/// </summary>
		protected internal SoFlipAxisProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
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
		/// NativeDerivedClassInit must come after the flag is set, or its own check would throw.
		/// </summary>
		static SoFlipAxisProcessing3d()
		{
			classInitialized = true;

			// Force calling IXLAVIK static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		private static bool classInitialized = false;
		private SoSFImageDataAdapter m_inImage;
		private SoSFEnum<SoFlipAxisProcessing3d.AxisSelections> m_axisSelection;
	}
}
