/*
 * Exposes a native engine object to managed code through three wrappers: an object-image input, a
 * float field named maxDistance and a label-image output. The type is prepared once in its static
 * constructor, which sets classInitialized, runs SoNetBase's static constructor and calls
 * Module1.atdi. The pointer constructor adopts a native object and creates the wrappers. The
 * command constructor only forwards to the base. Getters throw once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
    using System;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes;
    using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoGroupCloseLabelslProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Written only by the static constructor. Both instance constructors and
        /// NativeDerivedClassInit throw if it is false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inObjectImage = null;
        /// <summary>
        /// A single float, wrapped by SoSFFloat and bound to the native field maxDistance.
        /// </summary>
        private SoSFFloat m_maxDistance = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outLabelImage = null;
        /// <summary>
        /// Each getter throws ObjectDisposedException after disposal and otherwise returns the
        /// wrapper. That wrapper is null if InitializeManagedFields never ran on this instance.
        /// </summary>
        public SoSFImageDataAdapter inObjectImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inObjectImage;
            }
        }
        public SoSFFloat maxDistance
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_maxDistance;
            }
        }
        /// <summary>
        /// Built from the engine and the name outLabelImage, not from a field pointer.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outLabelImage;
            }
        }
        /// <summary>
        /// Checks the flag and then calls Module1.atdi. This only works because the static
        /// constructor sets the flag beforehand.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.atdi();
        }
        /// <summary>
        /// Adopts the native object at obj, with the base built using ConstructorCommand.Disable.
        /// The handle must be stored before InitializeManagedFields, which passes UnmanagedHandle
        /// to SoFieldContainer_addField. Any exception leaves constructorSucceed false, so the
        /// finally disposes the instance before rethrowing.
        /// </summary>
        protected internal unsafe SoGroupCloseLabelslProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable)
        {
            bool constructorSucceed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                {
                    void* RawPtr = obj.ToPointer();
                    this.SetUnmanagedHandle(new System.IntPtr(RawPtr), true);
                }
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                constructorSucceed = true;
                return;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Each quoted string names the native field to add, and its returned pointer is wrapped
        /// with CreateFromInstance. The new modifier hides the base method. The base version is
        /// called after these assignments.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_maxDistance = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outLabelImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Performs only the static-flag check after base(c). Field wrappers are not created here.
        /// </summary>
        protected internal SoGroupCloseLabelslProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool constructorSucceed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                constructorSucceed = true;
                return;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The flag comes first so that NativeDerivedClassInit's check passes. SoNetBase's static
        /// constructor is forced to run before the native hook.
        /// </summary>
        static SoGroupCloseLabelslProcessing2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
