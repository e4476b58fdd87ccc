/*
 * Exposes a native intensity-classification engine: one image input, two integer parameters named
 * classNumber and dataPercentage, a compute-mode enum, and a label-image output. The static
 * constructor runs SoNetBase's type initializer and then registers the native class, and the
 * instance constructors throw unless that flag has been set. The pointer-based constructor adopts
 * the native object first, so that InitializeManagedFields can look up every field wrapper by name
 * on its handle. The getters check for disposal before returning those wrappers.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification
{
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Analysis;
using System;
using System.Security;

    public partial class SoAutoIntensityClassificationProcessing : SoImageVizEngine
    {
        #region Constructors / Destructor

        static SoAutoIntensityClassificationProcessing()
        {
            // Has to come first, since NativeDerivedClassInit throws while the flag is false.
            classInitialized = true;
            // Guarantees SoNetBase's static constructor has completed before registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoAutoIntensityClassificationProcessing(System.IntPtr obj,
                                                   ConstructorCommand c)
            : base(ConstructorCommand.Disabled)
        {
            // Only becomes true after every step has run; if any step throws, the finally block
            // disposes the instance and the exception still reaches the caller.
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    // The command c plays no part; the base is always constructed with Disabled,
                    // and obj supplies the native object.
                    global::SoAutoIntensityClassificationProcessing * castedPointer = (global::SoAutoIntensityClassificationProcessing*)obj.ToPointer();
                    System.IntPtr ptr = new System.IntPtr(castedPointer);
                    SetUnmanagedHandle(ptr, true);
                    CandidateForStrongReference = true;
                    // Depends on the handle just set, because every field lookup goes through
                    // UnmanagedHandle.
                    InitializeManagedFields();
                    finish = true;
                }
            }
            finally
            {
                if (!finish)
                    this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The quoted names select the native fields; a wrapper can bind only when its string
            // matches a field of this engine.
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // classNumber and dataPercentage are both plain 32-bit integer fields; no range is
            // enforced on the managed side.
            m_classNumber = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "classNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_dataPercentage = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataPercentage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is built from this engine and its name rather than from a field pointer.
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            // Base-class binding runs after this class's own fields are bound.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// No handle is set and no field is bound here, so every field stays null.
        /// </summary>
        protected internal SoAutoIntensityClassificationProcessing(ConstructorCommand c)
            : base(c)
        {
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                finish = true;
            }
            finally
            {
                if (!finish)
                    this.Dispose(true);
            }
        }
        #endregion


        #region Public interface

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage
        {
            get
            {
                // Throws ObjectDisposedException after disposal; otherwise returns the output
                // created during binding.
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_outLabelImage;
            }
        }


        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_computeMode;
            }
        }

        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_inImage;
            }
        }

        public SoSFInt32 classNumber
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_classNumber;
            }
        }

        public SoSFInt32 dataPercentage
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_dataPercentage;
            }
        }
        #endregion

        #region Non public methods

        /// <summary>
        /// Only the static constructor calls this, after it has set classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.SoAutoIntensityClassificationProcessing_initClass();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Set only in the static constructor; checked by both instance constructors and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;

        #region Public fields

        #region Inputs

        private SoSFImageDataAdapter m_inImage = null;

        #endregion // Inputs

        #region Parameters

        private IXLAVIK.Inventor.Fields.SoSFInt32 m_classNumber = null;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_dataPercentage = null;
        /// <summary>
        /// ComputeModes is not declared in this class, so its members cannot be seen from this
        /// code.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode = null;

        #endregion // Parameters

        #region Outputs

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage = null;

        #endregion // Outputs

        #endregion // Public fields

        #endregion // Attributes
    }
}
