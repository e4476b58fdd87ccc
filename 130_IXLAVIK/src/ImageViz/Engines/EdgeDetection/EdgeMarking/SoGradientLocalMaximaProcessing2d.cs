/*
 * Wraps a native image engine object so managed code can reach its fields. The static constructor
 * sets the class flag and registers the native class once. The pointer constructor stores an
 * existing native instance's handle and builds managed wrappers for its fields. The read-only
 * properties then hand those wrappers out. Three image inputs, inAmplitudeImage, inGradientXImage
 * and inGradientYImage, are looked up by name on the native field container, and one output is
 * attached to this engine. If anything throws during construction, the half-built object is
 * disposed before the exception leaves the constructor.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGradientLocalMaximaProcessing2d : SoImageVizEngine {
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		/// <summary>
		/// Set at the start of the static constructor; both instance constructors and
		/// NativeDerivedClassInit throw when they find it false.
		/// </summary>
		private static bool classInitialized;
		private SoSFImageDataAdapter m_inAmplitudeImage;
		private SoSFImageDataAdapter m_inGradientXImage;
		private SoSFImageDataAdapter m_inGradientYImage;
		public SoSFImageDataAdapter inGradientXImage {
			get {
				// Throws after disposal; otherwise it returns the wrapper stored by
				// InitializeManagedFields, so repeated reads share one instance.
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
		/// Declared with new, so it hides the base method. It is reached from the static
		/// constructor only after the flag is set, and only then calls the native class setup.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGradientLocalMaximaProcessing2d.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGradientLocalMaximaProcessing2dClass();
		}
		/// <summary>
		/// The base is always given kDeferInitToDerived, whatever c holds. shouldDispose turns true
		/// only after every step returns, so the finally block disposes only when an exception
		/// escaped. For example, if an addField lookup throws, Dispose(true) runs and the exception
		/// still propagates.
		/// </summary>
		protected internal unsafe SoGradientLocalMaximaProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGradientLocalMaximaProcessing2d.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// The casts only retype the pointer, so the stored handle has the same value as
				// obj.
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGradientLocalMaximaProcessing2d*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Must follow SetUnmanagedHandle, because each field lookup inside reads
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
		/// Hides rather than overrides the base method, which is why the constructor calls it
		/// directly. The base version runs last, after this class's wrappers exist.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			// Each input is fetched by name through addField on the native container, and the
			// returned pointer is wrapped with CreateFromInstance.
			m_inAmplitudeImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inAmplitudeImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Passes c straight to the base and only checks the static flag; it builds no field
		/// wrappers itself.
		/// </summary>
		protected internal SoGradientLocalMaximaProcessing2d(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGradientLocalMaximaProcessing2d.classInitialized) {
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
		/// Order matters: the flag is set before NativeDerivedClassInit, which would otherwise
		/// throw.
		/// </summary>
		static SoGradientLocalMaximaProcessing2d() {
			SoGradientLocalMaximaProcessing2d.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GradientLocalMaximaProcessing2d needs to be called in order to make the derived class working.
			SoGradientLocalMaximaProcessing2d.NativeDerivedClassInit();
		}
	}
}
