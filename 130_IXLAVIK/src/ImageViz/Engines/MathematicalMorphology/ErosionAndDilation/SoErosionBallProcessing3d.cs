/*
 * Binds a managed object to a native three-dimensional engine instance with one image input, an
 * integer size setting, a precision enum, and one image output. Static setup sets
 * classInitialized, runs SoNetBase's type initializer, and registers the native class. The pointer
 * constructor stores the handle and then builds the field wrappers from it. Public getters return
 * those shared wrappers unless the object has been disposed.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
using System.Security.Permissions;

    public partial class SoErosionBallProcessing3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// The explicit values fix the integer that the precisionMode field stores for each name.
        /// </summary>
        public enum PrecisionModes
        {
            FASTER = 0,
            PRECISE = 1
        };
        /// <summary>
        /// The wrapper fields remain null until InitializeManagedFields runs. The command-only
        /// constructor does not run it.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set to true by the static constructor. The "= false" initializer runs earlier, so it
        /// cannot reset the flag.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionBallProcessing3d.PrecisionModes> m_precisionMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
        /// <summary>
        /// Each getter here throws ObjectDisposedException after disposal. Otherwise it returns the
        /// single wrapper stored at initialization.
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
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionBallProcessing3d.PrecisionModes> precisionMode
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionBallProcessing3d.PrecisionModes> ret_ = this.m_precisionMode; return ret_;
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
        /// Reached only from the static constructor, after the flag is set. It registers the native
        /// class through NativeModule.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitErosionBallProcessing3dClass();
        }
        /// <summary>
        /// Wraps an existing native object. The handle must be stored before
        /// InitializeManagedFields, because every addField call reads UnmanagedHandle.
        /// </summary>
        protected unsafe internal SoErosionBallProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              global::SoErosionBallProcessing3d* ptr = (global::SoErosionBallProcessing3d*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              // This is the last step of the try. Any earlier exception leaves the flag false, and
              // the finally then calls Dispose(true).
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
        /// Declared new, so it hides the base method and runs only when called on this type, as the
        /// pointer constructor does. Inputs and parameters are bound through addField by name,
        /// while the output is bound by engine and name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoErosionBallProcessing3d.PrecisionModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class's fields are bound after this class's own fields.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Only checks static setup. It stores no handle and binds no fields.
        /// </summary>
        protected internal SoErosionBallProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Runs once before first use, in this order: set the flag, force SoNetBase's type
        /// initializer through RunClassConstructor, then register the native class.
        /// </summary>
        static SoErosionBallProcessing3d()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoErosionBallProcessing3d.NativeDerivedClassInit();
        }
    }
}
