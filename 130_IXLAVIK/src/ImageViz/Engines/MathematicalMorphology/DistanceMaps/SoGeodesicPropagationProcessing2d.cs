/*
 * Binds a native engine object that has one image input and one image output. The static
 * constructor sets the class flag, runs SoNetBase's static setup and registers the native class.
 * The pointer constructor stores the handle and wraps the inBinaryImage field by name, and it
 * attaches outImage to this engine. Both properties throw after disposal, and failed construction
 * disposes the object before rethrowing.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGeodesicPropagationProcessing2d : SoImageVizEngine {
		/// <summary>
		/// Set by the static constructor; constructors and NativeDerivedClassInit throw while it is
		/// false.
		/// </summary>
		private static bool classInitialized;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		private SoSFImageDataAdapter m_inBinaryImage;
		public SoSFImageDataAdapter inBinaryImage {
			get {
				// Throws once disposed; otherwise returns the wrapper built during construction.
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inBinaryImage;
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
		/// Hidden with new; it runs the native registration only after the static flag is
		/// confirmed.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGeodesicPropagationProcessing2d.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGeodesicPropagationProcessing2dClass();
		}
		/// <summary>
		/// The base gets kDeferInitToDerived regardless of c. shouldDispose is raised only after
		/// wrapping succeeds, so any earlier throw leads to Dispose(true) in finally while the
		/// exception still propagates.
		/// </summary>
		protected internal unsafe SoGeodesicPropagationProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGeodesicPropagationProcessing2d.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGeodesicPropagationProcessing2d*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Must follow SetUnmanagedHandle, since the addField lookup reads UnmanagedHandle.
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
		/// Hides the base method, so the constructor calls it explicitly; the base fields are
		/// wrapped after these two.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Forwards c and checks the static flag only; it sets no handle and creates no wrappers.
		/// </summary>
		protected internal SoGeodesicPropagationProcessing2d(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGeodesicPropagationProcessing2d.classInitialized) {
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
		/// The flag is set before NativeDerivedClassInit, whose guard would otherwise throw.
		/// </summary>
		static SoGeodesicPropagationProcessing2d() {
			SoGeodesicPropagationProcessing2d.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GeodesicPropagationProcessing2d needs to be called in order to make the derived class working.
			SoGeodesicPropagationProcessing2d.NativeDerivedClassInit();
		}
	}
}
