/*
 * Exposes a native engine that takes one image together with an integer table, two integer ranges
 * and a compute mode, and produces one image, each as a managed field object. Static setup sets
 * classInitialized, runs SoNetBase's static constructor if needed and registers the native class;
 * instance constructors throw if that flag is unset. The pointer constructor installs the native
 * handle and only then calls InitializeManagedFields, which adds the five inputs to the native
 * container by name and builds the output from this engine. All six properties throw
 * ObjectDisposedException while HasDispose is set.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System.Runtime.CompilerServices;
using System;

    /// <summary>
    /// Has no public constructor; instances come through the two protected internal ones.
    /// </summary>
    public class SoApplyGrayscaleLutProcessing
        : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// Holds two 32-bit integers per value; created by InitializeManagedFields like the other
        /// wrappers.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_intensityRangeOutput;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outImage;
        private static bool classInitialized;
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_intensityRangeInput;
        /// <summary>
        /// Uses the ComputeModes enum from SoImageVizEngine rather than an enum of its own.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>
            m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Multi-value field of 32-bit integers, so the table can hold any number of entries,
        /// unlike the single-value fields beside it.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFInt32 m_anamorphosisLut;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>
            computeMode
        {
            get
            {
                // Throws while HasDispose is set; otherwise returns the wrapper
                // InitializeManagedFields stored, null if it has not run.
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_computeMode;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inImage;
            }
        }
        public IXLAVIK.Inventor.Fields.SoMFInt32 anamorphosisLut
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_anamorphosisLut;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFVec2i32 intensityRangeInput
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_intensityRangeInput;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFVec2i32 intensityRangeOutput
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_intensityRangeOutput;
            }
        }
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_outImage;
            }
        }
        // Methods

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            NativeModule.InitApplyGrayscaleLutProcessingClass();
        }
        // Constructors

        protected internal unsafe SoApplyGrayscaleLutProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                // The pointer is reinterpreted as the native engine type and wrapped again as an
                // IntPtr, keeping the same address.
                global::SoApplyGrayscaleLutProcessing*
                    local1 = (global::SoApplyGrayscaleLutProcessing*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                // Depends on the handle set just above, since every addField call in it passes
                // UnmanagedHandle.
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // flag is still false only if a step threw; the object is then disposed and the
                // exception goes on to the caller.
                if (!flag)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new, so this constructor's call binds here; the base version
        /// still runs, at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_intensityRangeOutput = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeOutput")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is made from this engine and its name; only the inputs go through
            // SoFieldContainer_addField.
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Each quoted string is the name the field is added under on the native container; the
            // returned pointer is wrapped with CreateFromInstance.
            m_anamorphosisLut = new IXLAVIK.Inventor.Fields.SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "anamorphosisLut")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoApplyGrayscaleLutProcessing(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                // Only the guard runs on this path; no handle is set and the six wrappers stay
                // null.
                flag = true;
            }
            finally
            {
                if (!flag)
                    Dispose(true);
            }
        }

        static SoApplyGrayscaleLutProcessing()
        {
            classInitialized = true;
            // Ensures SoNetBase's static constructor has run before the native class is
            // registered.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
