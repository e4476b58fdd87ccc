/*
 * Wraps a native engine with one image input, inImage, an image output, outImage, and four
 * settings. The settings are filterMode from the nested FilterModes enum, a float similarity, a
 * three-integer kernelSize and a computeMode that uses SoImageVizEngine's enum. A public
 * parameterless constructor asks the native side for a new object by class name, then takes the
 * same path as adopting an existing pointer. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor and calls the native initClass, and every instance constructor
 * checks that flag first.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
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

    public partial class SoBilateralFilterProcessing : SoImageVizEngine {
        
        /// <summary>
        /// Holds a FilterModes value, 0 or 1, wrapped from the native "filterMode" field.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<FilterModes> m_filterMode;
        
        /// <summary>
        /// Built from this engine and "outImage", with the field and node types as type arguments,
        /// not from an addField pointer.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        
        private static bool classInitialized;
        
        /// <summary>
        /// Single-float field wrapped from the native "similarity" field.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_similarity;
        
        /// <summary>
        /// Shares the ComputeModes enum declared on SoImageVizEngine.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        
        /// <summary>
        /// Three 32-bit integer components, wrapped from the native "kernelSize" field.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_kernelSize;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> computeMode {
            get {
                // Every getter below repeats this: ObjectDisposedException once HasDispose is
                // true, otherwise the one stored wrapper.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> c = this.m_computeMode;
                return c;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFVec3i32 kernelSize {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec3i32 c = this.m_kernelSize;
                return c;
            }
        }
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inImage;
                return c;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFloat similarity {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat c = this.m_similarity;
                return c;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<FilterModes> filterMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoBilateralFilterProcessing.FilterModes> c = this.m_filterMode;
                return c;
            }
        }
        
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> c = this.m_outImage;
                return c;
            }
        }
        
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Only reachable past the guard, so native class setup always follows the static flag
            // assignment.
            NativeMethods.SoBilateralFilterProcessing_initClass();
        }
        
        /// <summary>
        /// Target of the public constructor and of adopting existing native objects; the base is
        /// built Disabled and obj is attached here.
        /// </summary>
        protected internal unsafe SoBilateralFilterProcessing(IntPtr obj, ConstructorCommand c) : 
                base(ConstructorCommand.Disabled) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr unmanagedHandle;
                void* native = obj.ToPointer();
                unmanagedHandle = new System.IntPtr(native);
                // Attaching before InitializeManagedFields matters, because its five addField
                // calls all read UnmanagedHandle.
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally {
                // flag stays false only if a step threw, including during construction started by
                // the public constructor. The instance is then disposed and the exception
                // continues out of the constructor.
                if (!flag) {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, so the direct call in the pointer constructor reaches it; after building
        /// all six wrappers it calls the base version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_filterMode = new IXLAVIK.Inventor.Fields.SoSFEnum<FilterModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filterMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_similarity = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "similarity")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Like the other inputs, kernelSize is wrapped from the pointer addField returns for
            // the native handle and its name.
            m_kernelSize = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native object by class name through NewNativeObject and chains to the pointer
        /// constructor with CreateInstance, so a failure during field setup disposes the new
        /// instance.
        /// </summary>
        public unsafe SoBilateralFilterProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoBilateralFilterProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Checks only the static flag; it neither creates a native object nor builds wrappers.
        /// </summary>
        protected internal SoBilateralFilterProcessing(ConstructorCommand c) : 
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
        
        static SoBilateralFilterProcessing() {
            // Must precede NativeDerivedClassInit, which throws on a false flag.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native setup.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Values held by filterMode: 0 for BILATERAL and 1 for SUSAN; renumbering would remap
        /// values already stored.
        /// </summary>
        public enum FilterModes {
            
            BILATERAL = 0,
            
            SUSAN = 1,
        }
    }
}
