/*
 * Exposes a native image engine object to managed code through field wrappers. The static
 * constructor marks the class ready, forces SoNetBase's static setup, then runs the native class
 * registration. The pointer constructor stores the native handle and calls
 * InitializeManagedFields, which fetches four image inputs by name: inAmplitudeImage,
 * inGradientXImage, inGradientYImage and inGradientZImage. It also attaches one output to this
 * engine. The properties return those wrappers until disposal, and a failed construction disposes
 * the object before rethrowing.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGradientLocalMaximaProcessing3d : SoImageVizEngine {
		private SoSFImageDataAdapter m_inAmplitudeImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		/// <summary>
		/// Guard flag set by the static constructor; every constructor and NativeDerivedClassInit
		/// refuse to proceed while it is false.
		/// </summary>
		private static bool classInitialized;
		private SoSFImageDataAdapter m_inGradientXImage;
		private SoSFImageDataAdapter m_inGradientYImage;
		private SoSFImageDataAdapter m_inGradientZImage;
		public SoSFImageDataAdapter inGradientXImage {
			get {
				// After disposal this throws ObjectDisposedException; before it, every read
				// returns the same wrapper created during construction.
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inGradientXImage;
				return result;
			}
		}
		public SoSFImageDataAdapter inGradientYImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inGradientYImage;
				return result;
			}
		}
		public SoSFImageDataAdapter inGradientZImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inGradientZImage;
				return result;
			}
		}
		public SoSFImageDataAdapter inAmplitudeImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inAmplitudeImage;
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
		/// Hides the base member with new. It runs the native class registration only after
		/// confirming the static flag, which the static constructor sets just before calling it.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGradientLocalMaximaProcessing3d.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGradientLocalMaximaProcessing3dClass();
		}
		/// <summary>
		/// The base receives kDeferInitToDerived regardless of c, and this constructor then does
		/// the binding itself. shouldDispose marks success, not a request to dispose: it becomes
		/// true only after InitializeManagedFields returns. Any earlier throw leaves it false, so
		/// Dispose(true) runs in finally and the exception continues upward.
		/// </summary>
		protected internal unsafe SoGradientLocalMaximaProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGradientLocalMaximaProcessing3d.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// Pointer casts leave the address unchanged; the true argument is passed through
				// to the base as given.
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGradientLocalMaximaProcessing3d*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Needs the handle set on the line above, since each addField call in it
				// dereferences UnmanagedHandle.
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
		/// Because this method hides the base one instead of overriding it, base code does not
		/// reach it; the constructor calls it explicitly. Wrapper order here has no dependency
		/// between fields except that the base fields are wrapped last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_inAmplitudeImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inAmplitudeImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Unlike the inputs, the output is built from this engine and a name rather than from
			// an addField pointer.
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientZImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientZImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Only validates the static flag and forwards c to the base. No native handle is set and
		/// no field wrappers are built here.
		/// </summary>
		protected internal SoGradientLocalMaximaProcessing3d(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGradientLocalMaximaProcessing3d.classInitialized) {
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
		/// The flag must be set before NativeDerivedClassInit runs, because that method throws when
		/// the flag is still false.
		/// </summary>
		static SoGradientLocalMaximaProcessing3d() {
			SoGradientLocalMaximaProcessing3d.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GradientLocalMaximaProcessing3d needs to be called in order to make the derived class working.
			SoGradientLocalMaximaProcessing3d.NativeDerivedClassInit();
		}
	}
}
