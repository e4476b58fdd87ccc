/*
 * Exposes a native engine object with two image inputs, a compute mode and one map image output.
 * The static constructor sets the class flag, runs SoNetBase's static setup and registers the
 * native class. The pointer constructor stores the native handle and wraps inMaskImage,
 * computeMode and inBinaryImage by name through the native container, and it attaches the
 * outMapImage output. The properties return these wrappers until disposal. A throw during
 * construction disposes the object before the exception propagates.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGeodesicDistanceMapProcessing : SoImageVizEngine {
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;
		/// <summary>
		/// Set only by the static constructor; both instance constructors and
		/// NativeDerivedClassInit throw when it is false.
		/// </summary>
		private static bool classInitialized;
		private SoSFImageDataAdapter m_inMaskImage;
		/// <summary>
		/// Typed by SoImageVizEngine.ComputeModes, the enum shared from the base class.
		/// </summary>
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		private SoSFImageDataAdapter m_inBinaryImage;
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
			get {
				// After disposal this throws; before it, each read returns the same wrapper built
				// at construction.
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoImageVizEngine.ComputeModes> result = this.m_computeMode;
				return result;
			}
		}
		public SoSFImageDataAdapter inBinaryImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inBinaryImage;
				return result;
			}
		}
		public SoSFImageDataAdapter inMaskImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inMaskImage;
				return result;
			}
		}
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMapImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> result = this.m_outMapImage;
				return result;
			}
		}
		/// <summary>
		/// Hidden with new. It will not call the native registration until the static flag is set.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGeodesicDistanceMapProcessing.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGeodesicDistanceMapProcessingClass();
		}
		/// <summary>
		/// The base always receives kDeferInitToDerived, ignoring c. The success flag is raised
		/// last, so any exception from the handle, strong-reference or field steps triggers
		/// Dispose(true) in finally. For example, a failing computeMode lookup leaves two wrappers
		/// built, the object is disposed, and the exception continues upward.
		/// </summary>
		protected internal unsafe SoGeodesicDistanceMapProcessing(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGeodesicDistanceMapProcessing.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// Only the pointer type changes; the value stored is obj.
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGeodesicDistanceMapProcessing*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Relies on the handle set above, because addField is called on UnmanagedHandle.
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
		/// Hides the base method, so the constructor calls it directly. This class's wrappers come
		/// first, then the base version runs.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// The output takes this engine and its name, not an addField pointer.
			m_outMapImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMapImage");
			m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Forwards c to the base and only verifies the static flag. When the flag is false it
		/// throws and the finally block disposes first.
		/// </summary>
		protected internal SoGeodesicDistanceMapProcessing(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGeodesicDistanceMapProcessing.classInitialized) {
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
		/// Flag first, so the check inside NativeDerivedClassInit passes.
		/// </summary>
		static SoGeodesicDistanceMapProcessing() {
			SoGeodesicDistanceMapProcessing.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GeodesicDistanceMapProcessing needs to be called in order to make the derived class working.
			SoGeodesicDistanceMapProcessing.NativeDerivedClassInit();
		}
	}
}
