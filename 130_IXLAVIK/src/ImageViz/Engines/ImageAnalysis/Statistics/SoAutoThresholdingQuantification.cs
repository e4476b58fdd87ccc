/*
 * Wraps a native engine with one image input, inGrayImage, four setting fields and an analysis
 * output. The output's detail type is SbAutoThresholdingDetail, the nested class whose
 * GetThreshold reads the native value. The settings are the ThresholdCriterions choice, a
 * RangeModes choice, a two-component intensityRangeInput and the computeMode that uses
 * SoImageVizEngine's enum. The static constructor sets classInitialized, runs SoNetBase's static
 * constructor and then the native initClass, and instance constructors throw without that flag.
 * The pointer constructor attaches the handle and builds all six wrappers, which the guarded
 * getters then return.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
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

    public partial class SoAutoThresholdingQuantification : SoImageVizEngine {
        
        /// <summary>
        /// Wraps the native "thresholdCriterion" field; values are the ThresholdCriterions members,
        /// numbered 0 to 2.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions> m_thresholdCriterion;
        
        /// <summary>
        /// Unlike the other fields, it is built from this engine and a name, not from an addField
        /// pointer.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbAutoThresholdingDetail> m_outResult;
        
        private static bool classInitialized;
        
        /// <summary>
        /// Two-component float vector wrapped from the native "intensityRangeInput" field.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_intensityRangeInput;
        
        /// <summary>
        /// Uses the ComputeModes enum declared on SoImageVizEngine, not one of this class's own
        /// enums.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inGrayImage;
        
        private IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes> m_rangeMode;
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> computeMode {
            get {
                // Pattern shared by every getter below: ObjectDisposedException once HasDispose is
                // true, otherwise the same stored wrapper on each call.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> c = this.m_computeMode;
                return c;
            }
        }
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inGrayImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inGrayImage;
                return c;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes> rangeMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoAutoThresholdingQuantification.RangeModes> c = this.m_rangeMode;
                return c;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFVec2f intensityRangeInput {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec2f c = this.m_intensityRangeInput;
                return c;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions> thresholdCriterion {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoAutoThresholdingQuantification.ThresholdCriterions> c = this.m_thresholdCriterion;
                return c;
            }
        }
        
        public SoImageVizEngineAnalysisOutput<SbAutoThresholdingDetail> outResult {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineAnalysisOutput<SoAutoThresholdingQuantification.SbAutoThresholdingDetail> c = this.m_outResult;
                return c;
            }
        }
        
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Reached only after the guard above, so native class setup cannot precede the static
            // constructor's flag assignment.
            NativeMethods.SoAutoThresholdingQuantification_initClass();
        }
        
        /// <summary>
        /// Adopts an existing native engine: the base is constructed Disabled and the handle is
        /// attached in this body.
        /// </summary>
        protected internal unsafe SoAutoThresholdingQuantification(IntPtr obj, ConstructorCommand c) : 
                base(ConstructorCommand.Disabled) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr unmanagedHandle;
                void* native = obj.ToPointer();
                unmanagedHandle = new System.IntPtr(native);
                // The handle is attached before InitializeManagedFields because each of its five
                // addField calls reads UnmanagedHandle.
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally {
                // If anything above threw, flag is still false and the instance is disposed before
                // the exception leaves the constructor.
                if (!flag) {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base member with new; the pointer constructor's direct call reaches it, and it
        /// finishes by calling the base version after all six wrappers exist.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Every addField call pairs this instance's native handle with the field's name and
            // wraps the returned pointer with CreateFromInstance.
            m_thresholdCriterion = new IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdCriterion")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SbAutoThresholdingDetail>(this, "outResult");
            m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGrayImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rangeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Performs only the static-flag check; no handle or wrappers are set up in this body.
        /// </summary>
        protected internal SoAutoThresholdingQuantification(ConstructorCommand c) : 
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
        
        static SoAutoThresholdingQuantification() {
            // Has to come first: NativeDerivedClassInit, called last, throws when the flag is
            // false.
            classInitialized = true;
            // Forces SoNetBase's type initializer to run before the native setup.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Stored by rangeMode as 0 for MIN_MAX or 1 for OTHER.
        /// </summary>
        public enum RangeModes {
            
            MIN_MAX = 0,
            
            OTHER = 1,
        }
        
        /// <summary>
        /// Stored by thresholdCriterion as 0, 1 or 2; renumbering would remap values already held
        /// in the field.
        /// </summary>
        public enum ThresholdCriterions {
            
            ENTROPY = 0,
            
            FACTORISATION = 1,
            
            MOMENTS = 2,
        }
    }
}
