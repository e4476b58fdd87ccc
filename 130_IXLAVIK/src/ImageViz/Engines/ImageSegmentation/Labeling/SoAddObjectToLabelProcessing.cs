/*
 * Exposes a native engine that takes a label image, a binary image and an integer label value and
 * produces a label image, each as a managed field object. A public constructor creates the native
 * object by name and passes the pointer to the handle constructor. That constructor stores the
 * handle, then InitializeManagedFields adds the three inputs through it and builds outLabelImage
 * from this engine. Static setup must have set classInitialized first, and every property throws
 * ObjectDisposedException while HasDispose is set.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System.Runtime.CompilerServices;
using System;

    public class SoAddObjectToLabelProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> 
            m_outLabelImage;
        private static bool classInitialized;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_labelValue;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inLabelImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inBinaryImage;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inLabelImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inLabelImage;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFInt32 labelValue
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_labelValue;
            }
        }
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outLabelImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_outLabelImage;
            }
        }
        // Methods

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            // Registers the native class; called only from the static constructor, after the flag
            // is set.
            NativeModule.InitAddObjectToLabelProcessingClass();
        }
        // Constructors

        protected internal unsafe SoAddObjectToLabelProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            // Base gets NoConstruct, so the native object is the one passed in; flag records
            // whether all steps below finished.
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                global::SoAddObjectToLabelProcessing* local1 = (global::SoAddObjectToLabelProcessing*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                // Must precede InitializeManagedFields, which adds every input field through
                // UnmanagedHandle.
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // If any step threw, the object is disposed here before the exception continues
                // outward.
                if (!flag)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // outLabelImage is built from this engine and its name; the three inputs below are
            // added to the native container under their quoted names.
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            m_labelValue = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "labelValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inLabelImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields come last, after this class's four.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the name "SoAddObjectToLabelProcessing" to Module1.NewNativeObject and hands the
        /// returned pointer, with CreateInstance, to the handle constructor above, which does the
        /// rest of the setup.
        /// </summary>
        public unsafe SoAddObjectToLabelProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoAddObjectToLabelProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal SoAddObjectToLabelProcessing(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                // Only the static-setup check runs; the handle and the wrappers are left unset on
                // this path.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    Dispose(true);
            }
        }

        static SoAddObjectToLabelProcessing()
        {
            classInitialized = true;
            // Ensures SoNetBase's static constructor has run before NativeDerivedClassInit
            // registers this class.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
