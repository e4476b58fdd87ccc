/*
 * Wraps a native engine with one image input, an integer kernelSize parameter and one image
 * output, so managed code can reach them as fields. The static constructor first forces the
 * SoNetBase type initializer and then registers the native class; every instance constructor
 * refuses to run unless that has happened. The pointer constructor adopts an existing native
 * object, and then InitializeManagedFields binds each managed wrapper to the native field of the
 * same name on that handle, so the handle has to be set before the fields are bound. Each property
 * getter checks for disposal and returns the wrapper created at binding time.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters
{
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Security;

    public partial class SoAutoCorrelationProcessing2d : SoImageVizEngine
    {
        #region Constructors / Destructor

        static SoAutoCorrelationProcessing2d()
        {
            // The flag is set before NativeDerivedClassInit runs, because that method throws while
            // it is still false.
            classInitialized = true;
            // Forces the SoNetBase static constructor to complete before the native class is
            // registered below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoAutoCorrelationProcessing2d(System.IntPtr obj,
                                                   ConstructorCommand c)
            : base(ConstructorCommand.Disabled)
        {
            // finish turns true only after every step succeeds; if any step throws, the finally
            // block disposes the half-built object and the exception still propagates.
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    // The argument c is not used: the base is built with Disabled, and the native
                    // object comes only from obj.
                    global::SoAutoCorrelationProcessing2d * castedPointer = (global::SoAutoCorrelationProcessing2d*)obj.ToPointer();
                    System.IntPtr ptr = new System.IntPtr(castedPointer);
                    SetUnmanagedHandle(ptr, true);
                    CandidateForStrongReference = true;
                    // Must follow SetUnmanagedHandle, since field binding reads UnmanagedHandle.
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
            // Each wrapper is bound to the native field looked up by its name string through
            // SoFieldContainer_addField, so these strings must match the native engine's field
            // names exactly.
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_kernelSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Outputs are built from this engine and a name rather than from a field pointer.
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Base-class fields are bound after this class's own.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// This path sets no unmanaged handle and does not call InitializeManagedFields, so
        /// m_inImage, m_kernelSize and m_outImage stay null.
        /// </summary>
        protected internal SoAutoCorrelationProcessing2d(ConstructorCommand c)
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

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                // Like every getter here, this throws ObjectDisposedException once the object is
                // disposed instead of returning the wrapper.
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_outImage;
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

        public SoSFInt32 kernelSize
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_kernelSize;
            }
        }
        #endregion

        #region Non public methods

        /// <summary>
        /// Registers the native class; it is called only from the static constructor, after
        /// classInitialized is set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.SoAutoCorrelationProcessing2d_initClass();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Set to true only by the static constructor; each instance constructor and
        /// NativeDerivedClassInit throws while it is false.
        /// </summary>
        private static bool classInitialized = false;

        #region Public fields

        #region Inputs

        private SoSFImageDataAdapter m_inImage = null;

        #endregion // Inputs

        #region Parameters

        private SoSFInt32 m_kernelSize = null;

        #endregion // Parameters

        #region Outputs

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

        #endregion // Outputs        

        #endregion // Public fields

        #endregion // Attributes
    }
}
