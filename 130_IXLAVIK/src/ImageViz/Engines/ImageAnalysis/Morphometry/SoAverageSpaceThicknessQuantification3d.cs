/*
 * Connects managed code to a native engine that takes inObjectImage and inMaskImage plus a model
 * enum with three Models values. It reports through outResult, using SbAverageSpaceThicknessDetail
 * as its detail type. The static constructor fixes the start-up order by setting classInitialized,
 * running SoNetBase's static constructor and then the native initClass; instance constructors
 * throw if the flag is not yet set. When an existing native pointer is adopted, it becomes the
 * handle before the four field wrappers are built, and the getters return those wrappers until
 * disposal.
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

    public partial class SoAverageSpaceThicknessQuantification3d : SoImageVizEngine {
        
        /// <summary>
        /// Made from this engine and the name "outResult", not from an addField pointer.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbAverageSpaceThicknessDetail> m_outResult;
        
        /// <summary>
        /// Guards NativeDerivedClassInit and both instance constructors against running before
        /// static setup has set it.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
        /// Enum wrapper over the native "model" field; holds 0, 1 or 2 as the Models declaration
        /// defines.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<Models> m_model;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMaskImage;
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inObjectImage {
            get {
                // Throws ObjectDisposedException after disposal; otherwise returns the stored
                // wrapper, identical across calls. The other getters follow the same rule.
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
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<Models> model {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoAverageSpaceThicknessQuantification3d.Models> c = this.m_model;
                return c;
            }
        }
        
        public SoImageVizEngineAnalysisOutput<SbAverageSpaceThicknessDetail> outResult {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineAnalysisOutput<SoAverageSpaceThicknessQuantification3d.SbAverageSpaceThicknessDetail> c = this.m_outResult;
                return c;
            }
        }
        
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Native class setup, placed behind the guard so it cannot precede the flag
            // assignment.
            NativeMethods.SoAverageSpaceThicknessQuantification3d_initClass();
        }
        
        /// <summary>
        /// Adopts a native object that already exists; the base is built Disabled and obj is
        /// attached in this body.
        /// </summary>
        protected internal unsafe SoAverageSpaceThicknessQuantification3d(IntPtr obj, ConstructorCommand c) : 
                base(ConstructorCommand.Disabled) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr unmanagedHandle;
                void* native = obj.ToPointer();
                unmanagedHandle = new System.IntPtr(native);
                // Needed before InitializeManagedFields, whose three addField calls each read
                // UnmanagedHandle.
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally {
                // A throw before flag is set lands here with flag false, and the incomplete
                // instance is disposed before the exception leaves the constructor.
                if (!flag) {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hidden with new rather than overridden: the pointer constructor calls it directly, it
        /// creates the four wrappers, and it runs the base version last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outResult = new SoImageVizEngineAnalysisOutput<SbAverageSpaceThicknessDetail>(this, "outResult");
            // Built like the image inputs, from the pointer addField returns for the native handle
            // and the name "model".
            m_model = new IXLAVIK.Inventor.Fields.SoSFEnum<Models>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "model")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMaskImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// No handle and no wrappers: this body only confirms the static flag.
        /// </summary>
        protected internal SoAverageSpaceThicknessQuantification3d(ConstructorCommand c) : 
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
        
        static SoAverageSpaceThicknessQuantification3d() {
            // Comes first so that NativeDerivedClassInit, called at the end, finds it true.
            classInitialized = true;
            // Triggers SoNetBase's static constructor ahead of the native setup.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Explicit numbers bind each model name to the integer the model field stores; renumbering
        /// would remap values already held.
        /// </summary>
        public enum Models {
            
            PARALLEL_PLATE_MODEL = 0,
            
            CYLINDER_ROD_MODEL = 1,
            
            SPHERE_MODEL = 2,
        }
        
        /// <summary>
        /// Detail type of outResult: one private float, with no accessors declared here.
        /// </summary>
        public struct SbAverageSpaceThicknessDetail {
            
            private float m_separationThickness;
        }
    }
}
