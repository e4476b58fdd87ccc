/*
 * Binds a native engine object that takes one image input plus a point, two angles and a precision
 * mode, and exposes an image output. The static constructor sets the class flag, triggers
 * SoNetBase's static setup and registers the native class. The pointer constructor stores the
 * native handle, then InitializeManagedFields wraps each named field through the native container.
 * The properties return those wrappers until the object is disposed. A throw anywhere during
 * construction disposes the object before rethrowing.
 */
namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGetObliquePlaneFromVolumeProcessing3d : SoImageVizEngine {
		/// <summary>
		/// Backs the precisionMode field. With default numbering, NEARBY_PIXEL is 0 and
		/// INTERPOLATION is 1.
		/// </summary>
		public enum PrecisionModes {
			NEARBY_PIXEL,
			INTERPOLATION
		}
		private SoSFEnum<SoGetObliquePlaneFromVolumeProcessing3d.PrecisionModes> m_precisionMode;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		/// <summary>
		/// Set first by the static constructor; all instance constructors and
		/// NativeDerivedClassInit throw when it is false.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// The two angles are plain float fields fetched by name; no range or unit is checked on
		/// the managed side.
		/// </summary>
		private SoSFFloat m_anglePhi;
		private SoSFImageDataAdapter m_inImage;
		/// <summary>
		/// Three 32-bit integer components, fetched under the name pointCoordinates.
		/// </summary>
		private SoSFVec3i32 m_pointCoordinates;
		private SoSFFloat m_angleTheta;
		public SoSFImageDataAdapter inImage {
			get {
				// Throws once disposed; otherwise returns the same wrapper built during
				// construction on every read.
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inImage;
				return result;
			}
		}
		public SoSFVec3i32 pointCoordinates {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFVec3i32 result = this.m_pointCoordinates;
				return result;
			}
		}
		public SoSFFloat angleTheta {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFFloat result = this.m_angleTheta;
				return result;
			}
		}
		public SoSFFloat anglePhi {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFFloat result = this.m_anglePhi;
				return result;
			}
		}
		public SoSFEnum<SoGetObliquePlaneFromVolumeProcessing3d.PrecisionModes> precisionMode {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoGetObliquePlaneFromVolumeProcessing3d.PrecisionModes> result = this.m_precisionMode;
				return result;
			}
		}
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> result = this.m_outImage;
				return result;
			}
		}
		/// <summary>
		/// Hidden with new. It throws unless the static flag is set, then calls the native class
		/// registration.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGetObliquePlaneFromVolumeProcessing3d.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGetObliquePlaneFromVolumeProcessing3dClass();
		}
		/// <summary>
		/// Whatever c is, the base receives kDeferInitToDerived. shouldDispose becomes true only as
		/// the last step, so it means success. If, for instance, the addField lookup for anglePhi
		/// throws, the flag stays false, the finally block calls Dispose(true), and the exception
		/// propagates to the caller.
		/// </summary>
		protected internal unsafe SoGetObliquePlaneFromVolumeProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGetObliquePlaneFromVolumeProcessing3d.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// The casts change only the pointer type, not its value.
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGetObliquePlaneFromVolumeProcessing3d*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Depends on the handle set above: every addField call inside dereferences
				// UnmanagedHandle.
				this.InitializeManagedFields();
				shouldDispose = true;
			} finally {
				if (!shouldDispose) {
					// disposing if exception
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Since this hides the base method, the constructor calls it explicitly. It wraps the six
		/// members of this class first and then runs the base version.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// The enum field is typed by PrecisionModes, so managed values map to 0 or 1 as
			// declared.
			m_precisionMode = new SoSFEnum<SoGetObliquePlaneFromVolumeProcessing3d.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// The output is built from this engine and a name rather than from a pointer returned
			// by addField.
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_anglePhi = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "anglePhi")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_pointCoordinates = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pointCoordinates")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_angleTheta = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angleTheta")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Forwards c to the base and validates only the static flag. It sets no handle and creates
		/// no wrappers, so the properties would return null unless fields are initialized
		/// elsewhere.
		/// </summary>
		protected internal SoGetObliquePlaneFromVolumeProcessing3d(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGetObliquePlaneFromVolumeProcessing3d.classInitialized) {
					shouldDispose = true;
					return;
				}
				throw new Exception("Unexpected behavior of static constructors.");
			} finally {
				if (!shouldDispose) {
					// disposing if exception
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// The flag precedes NativeDerivedClassInit, whose check would otherwise throw.
		/// </summary>
		static SoGetObliquePlaneFromVolumeProcessing3d() {
			SoGetObliquePlaneFromVolumeProcessing3d.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GetObliquePlaneFromVolumeProcessing3d needs to be called in order to make the derived class working.
			SoGetObliquePlaneFromVolumeProcessing3d.NativeDerivedClassInit();
		}
	}
}
