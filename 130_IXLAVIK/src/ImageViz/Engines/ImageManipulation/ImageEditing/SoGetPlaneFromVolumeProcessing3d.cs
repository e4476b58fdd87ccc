/*
 * Makes a native engine object usable from managed code and, unlike the other engines here, can
 * create that object itself through a public parameterless constructor. That constructor asks for
 * a new native object by class name and forwards the pointer to the binding constructor. The
 * binding constructor stores the handle and wraps the inImage, axisSelection and planeIndex inputs
 * plus one image output. The static constructor sets the class flag and registers the native class
 * before any instance is built. A failed construction disposes the partial object and rethrows.
 */
namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGetPlaneFromVolumeProcessing3d : SoImageVizEngine {
		/// <summary>
		/// Backs axisSelection; with default numbering X_AXIS is 0, Y_AXIS is 1 and Z_AXIS is 2.
		/// </summary>
		public enum AxisSelections {
			X_AXIS,
			Y_AXIS,
			Z_AXIS
		}
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		/// <summary>
		/// Set by the static constructor; every constructor and NativeDerivedClassInit throw while
		/// it is false.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// A 32-bit integer field; no bounds are checked on the managed side.
		/// </summary>
		private SoSFInt32 m_planeIndex;
		private SoSFImageDataAdapter m_inImage;
		private SoSFEnum<SoGetPlaneFromVolumeProcessing3d.AxisSelections> m_axisSelection;
		public SoSFImageDataAdapter inImage {
			get {
				// Throws after disposal; otherwise returns the single wrapper created in
				// InitializeManagedFields.
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inImage;
				return result;
			}
		}
		public SoSFEnum<SoGetPlaneFromVolumeProcessing3d.AxisSelections> axisSelection {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoGetPlaneFromVolumeProcessing3d.AxisSelections> result = this.m_axisSelection;
				return result;
			}
		}
		public SoSFInt32 planeIndex {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFInt32 result = this.m_planeIndex;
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
		/// Hidden with new. It checks the static flag and then runs the native class registration.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGetPlaneFromVolumeProcessing3d.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGetPlaneFromVolumeProcessing3dClass();
		}
		/// <summary>
		/// Target of the public constructor, and usable directly with an existing pointer. The base
		/// gets kDeferInitToDerived irrespective of c. shouldDispose is set only after field
		/// wrapping finishes, so an exception from any earlier step leaves it false, and
		/// Dispose(true) runs before the exception escapes.
		/// </summary>
		protected internal unsafe SoGetPlaneFromVolumeProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGetPlaneFromVolumeProcessing3d.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// Pointer casts only; the stored handle equals obj.
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGetPlaneFromVolumeProcessing3d*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Must come after SetUnmanagedHandle, since the addField lookups use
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
		/// Hides the base method, so it runs only because the constructor calls it. Base fields are
		/// wrapped after this class's four members.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// The output is constructed from this engine and a name, not from an addField pointer.
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_planeIndex = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "planeIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_axisSelection = new SoSFEnum<SoGetPlaneFromVolumeProcessing3d.AxisSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axisSelection")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Creates the native object by class name and passes its pointer, with CreateInstance, to
		/// the binding constructor. The static constructor has already run by then, so the flag
		/// check there passes.
		/// </summary>
		public unsafe SoGetPlaneFromVolumeProcessing3d() : this(new IntPtr(global::Module1.NewNativeObject("SoGetPlaneFromVolumeProcessing3d")), SoNetBase.ConstructorCommand.CreateInstance) { }
		/// <summary>
		/// Forwards c to the base and checks the static flag; it sets no handle and builds no
		/// wrappers.
		/// </summary>
		protected internal SoGetPlaneFromVolumeProcessing3d(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGetPlaneFromVolumeProcessing3d.classInitialized) {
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
		/// The flag is set before NativeDerivedClassInit, which throws if it sees it unset.
		/// </summary>
		static SoGetPlaneFromVolumeProcessing3d() {
			SoGetPlaneFromVolumeProcessing3d.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GetPlaneFromVolumeProcessing3d needs to be called in order to make the derived class working.
			SoGetPlaneFromVolumeProcessing3d.NativeDerivedClassInit();
		}
	}
}
