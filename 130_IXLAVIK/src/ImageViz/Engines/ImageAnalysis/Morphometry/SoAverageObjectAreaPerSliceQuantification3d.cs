/*
 * Exposes a native engine to managed code through two image input fields, inObjectImage and
 * inMaskImage, and an analysis output, outResult, typed by the nested
 * SbAverageObjectAreaPerSliceDetail struct. The static constructor sets classInitialized, forces
 * SoNetBase's static constructor to run and then makes the native initClass call. Each instance
 * constructor refuses to proceed unless that flag is already true. The pointer constructor adopts
 * an existing native object and then creates the field wrappers, which the property getters return
 * until the instance is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Nodes.Analysis;
    using System;
    using System.Runtime.CompilerServices;
    using System.Security;

    public partial class SoAverageObjectAreaPerSliceQuantification3d : SoImageVizEngine {
        
        /// <summary>
        /// Created in InitializeManagedFields from this engine and the name "outResult", rather
        /// than from a pointer returned by addField.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbAverageObjectAreaPerSliceDetail> m_outResult;
        
        /// <summary>
        /// Static flag written first in the static constructor; NativeDerivedClassInit and both
        /// instance constructors throw when it is false.
        /// </summary>
        private static bool classInitialized;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMaskImage;
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inObjectImage {
            get {
                // Same guard in every getter here: after disposal the getter throws
                // ObjectDisposedException instead of returning the stored wrapper. Before disposal
                // it returns the same stored object on each call, not a new one.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inObjectImage;
                return c;
            }
        }
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMaskImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inMaskImage;
                return c;
            }
        }
        
        public SoImageVizEngineAnalysisOutput<SbAverageObjectAreaPerSliceDetail> outResult {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineAnalysisOutput<SoAverageObjectAreaPerSliceQuantification3d.SbAverageObjectAreaPerSliceDetail> c = this.m_outResult;
                return c;
            }
        }
        
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The native setup call comes after the flag check, so it cannot run before the static
            // constructor has set the flag.
            NativeMethods.SoAverageObjectAreaPerSliceQuantification3d_initClass();
        }
        
        /// <summary>
        /// The base is built with ConstructorCommand.Disabled; this body then attaches obj as the
        /// handle and creates the wrappers itself.
        /// </summary>
        protected internal unsafe SoAverageObjectAreaPerSliceQuantification3d(IntPtr obj, ConstructorCommand c) : 
                base(ConstructorCommand.Disabled) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr unmanagedHandle;
                void* native = obj.ToPointer();
                unmanagedHandle = new System.IntPtr(native);
                // The handle has to be attached before InitializeManagedFields, because every
                // addField call there reads UnmanagedHandle.
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally {
                // flag turns true only after the last step. Any exception before that leaves it
                // false, and this block disposes the partly built instance before the exception
                // continues upward.
                if (!flag) {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new, so it is reached by direct calls through this type, such
        /// as the one in the pointer constructor. This class's wrappers are built first and the
        /// base version runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outResult = new SoImageVizEngineAnalysisOutput<SbAverageObjectAreaPerSliceDetail>(this, "outResult");
            // Each input wrapper is built from the pointer that SoFieldContainer_addField returns
            // for this instance's native handle and the quoted field name.
            m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMaskImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Only verifies the static flag; unlike the pointer constructor, it attaches no handle and
        /// creates no field wrappers in its own body.
        /// </summary>
        protected internal SoAverageObjectAreaPerSliceQuantification3d(ConstructorCommand c) : 
                base(c) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally {
                if (!flag) {
                    Dispose(true);
                }
            }
        }
        
        static SoAverageObjectAreaPerSliceQuantification3d() {
            // Set before NativeDerivedClassInit runs, since that method throws when the flag is
            // still false.
            classInitialized = true;
            // Makes the SoNetBase type initializer run before the native class setup on the next
            // line.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Used as the detail type argument of outResult; its two float fields are private and have
        /// no accessors in this declaration.
        /// </summary>
        public struct SbAverageObjectAreaPerSliceDetail {
            
            private float m_meanVoxelNumber;
            
            private float m_meanObjectSurface;
        }
    }
}
