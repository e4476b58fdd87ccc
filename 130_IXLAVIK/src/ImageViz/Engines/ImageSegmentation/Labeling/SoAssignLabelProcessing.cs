/*
 * Wraps a native labeling engine whose managed surface is a binary-image input, an integer
 * labelValue, a compute-mode enum and a label-image output. The static constructor runs the
 * SoNetBase type initializer before registering the native class, and each instance constructor
 * throws unless that registration step has begun. Construction from a native pointer attaches the
 * handle first, and then InitializeManagedFields resolves every field wrapper by name on that
 * handle. The property getters guard against disposed instances and return those wrappers.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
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

    public partial class SoAssignLabelProcessing : SoImageVizEngine
    {
        #region Constructors / Destructor

        static SoAssignLabelProcessing()
        {
            // Precedes NativeDerivedClassInit because that method rejects a false flag.
            classInitialized = true;
            // Runs SoNetBase's static constructor before this class touches native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoAssignLabelProcessing(System.IntPtr obj,
                                                   ConstructorCommand c)
            : base(ConstructorCommand.Disabled)
        {
            // Any throw before finish is set makes the finally block dispose the partly built
            // object; the exception is not swallowed.
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    // c is unused; the base is given Disabled, and the native object is taken from
                    // obj.
                    global::SoAssignLabelProcessing * castedPointer = (global::SoAssignLabelProcessing*)obj.ToPointer();
                    System.IntPtr ptr = new System.IntPtr(castedPointer);
                    SetUnmanagedHandle(ptr, true);
                    CandidateForStrongReference = true;
                    // Requires the handle set just above, since each field lookup reads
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
            // Each name string must match a field of the native engine, because the wrapper is
            // bound to whatever SoFieldContainer_addField returns for it.
            m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // labelValue is a 32-bit integer field; this code applies no range check.
            m_labelValue = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "labelValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            // The base class binds its fields last.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Leaves the handle unset and skips InitializeManagedFields, so every field wrapper stays
        /// null.
        /// </summary>
        protected internal SoAssignLabelProcessing(ConstructorCommand c)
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
                // After disposal this throws ObjectDisposedException instead of returning the
                // output.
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

        public SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_inBinaryImage;
            }
        }

        public SoSFInt32 labelValue
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_labelValue;
            }
        }
        #endregion

        #region Non public methods

        /// <summary>
        /// Reached only from the static constructor, once the flag is true.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.SoAssignLabelProcessing_initClass();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Written only by the static constructor; read by both instance constructors and
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;

        #region Public fields

        #region Inputs

        private SoSFImageDataAdapter m_inBinaryImage = null;

        #endregion // Inputs

        #region Parameters

        private IXLAVIK.Inventor.Fields.SoSFInt32 m_labelValue = null;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode = null;

        #endregion // Parameters

        #region Outputs

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage = null;

        #endregion // Outputs

        #endregion // Public fields

        #endregion // Attributes
    }
}
