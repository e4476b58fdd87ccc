/*
 * Binds a managed object to a native two-dimensional engine instance with one image input, an
 * integer size, a precision enum, and one image output. The static constructor sets
 * classInitialized, forces SoNetBase's type initializer, and registers the native class. The
 * pointer constructor stores the handle and then binds each field wrapper through it. Getters
 * return those shared wrappers and throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
using System.Security.Permissions;

    public partial class SoErosionDiskProcessing2d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// The explicit numbers fix the integers the precisionMode field stores for each name. This
        /// enum is declared separately from the three-dimensional engine's enum of the same name.
        /// </summary>
        public enum PrecisionModes
        {
            FASTER = 0,
            PRECISE = 1
        };
        /// <summary>
        /// The wrappers stay null until InitializeManagedFields runs, which the command-only
        /// constructor does not do.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set to true by the static constructor. The earlier "= false" initializer cannot
        /// overwrite that.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionDiskProcessing2d.PrecisionModes> m_precisionMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
        /// <summary>
        /// Each getter here throws ObjectDisposedException once HasDispose is set. Otherwise it
        /// returns the wrapper stored at initialization.
        /// </summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter ret_ = this.m_inImage; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFInt32 elementSize
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFInt32 ret_ = this.m_elementSize; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionDiskProcessing2d.PrecisionModes> precisionMode
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionDiskProcessing2d.PrecisionModes> ret_ = this.m_precisionMode; return ret_;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> ret_ = this.m_outImage; return ret_;
            }
        }
        /// <summary>
        /// Runs from the static constructor after the flag is set, registering the native class
        /// through NativeModule.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitErosionDiskProcessing2dClass();
        }
        /// <summary>
        /// Wraps an existing native object. The handle must be stored before
        /// InitializeManagedFields, since every addField call dereferences UnmanagedHandle.
        /// </summary>
        protected unsafe internal SoErosionDiskProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              global::SoErosionDiskProcessing2d* ptr = (global::SoErosionDiskProcessing2d*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              // Set only after all steps have succeeded. An exception earlier in the try leads to
              // Dispose(true) in the finally.
              bInitOK = true;
            }
            finally
            {
              if (!bInitOK)
              {
                  Dispose(true);
              }
            }
        }

        /// <summary>
        /// This hides the base method rather than overriding it, so it runs only when called on
        /// this type. Inputs and parameters are bound by name through addField, and the output by
        /// engine and name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionDiskProcessing2d.PrecisionModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are bound after this class's fields.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Verifies static setup only. It stores no handle and binds no fields.
        /// </summary>
        protected internal SoErosionDiskProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
          bool bInitOK = false;
          try
          {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bInitOK = true;
          }
          finally
          {
            if (!bInitOK)
            {
              Dispose(true);
            }
          }
        }
        /// <summary>
        /// Runs once before first use. It sets the flag, makes sure SoNetBase's static constructor
        /// has run, and then registers the native class.
        /// </summary>
        static SoErosionDiskProcessing2d()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoErosionDiskProcessing2d.NativeDerivedClassInit();
        }
    }
}
