/*
 * Binds a managed object to a native engine instance with one image input, an integer size, two
 * enum settings whose types are declared on SoImageVizEngine, and one image output. Unlike the
 * other engines, it also has a public parameterless constructor that asks Module1 to create a new
 * native object by name and then follows the same path as wrapping an existing object. The static
 * constructor must finish first: it sets the flag, runs SoNetBase's type initializer, and
 * registers the native class. Field wrappers are bound from the stored handle, and the getters
 * return them until disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
using System.Security.Permissions;

    public partial class SoErosionCubeProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// The wrapper fields stay null until InitializeManagedFields assigns them. The
        /// command-only constructor does not assign them.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set to true by the static constructor. The "= false" initializer runs before the
        /// constructor body, so it cannot undo that.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Uses the ComputeModes enum declared on SoImageVizEngine rather than one declared in this
        /// class.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Each getter throws ObjectDisposedException once HasDispose is true. Otherwise it returns
        /// the wrapper created during initialization, shared by all callers.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> ret_ = this.m_computeMode; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> neighborhood3d
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> ret_ = this.m_neighborhood3d; return ret_;
            }
        }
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
        /// Called from the static constructor after the flag is set. It registers the native class
        /// through NativeModule.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitErosionCubeProcessingClass();
        }
        /// <summary>
        /// Wraps a native object, either one passed in or one made by the public constructor. It
        /// stores the handle before binding fields, since each binding reads UnmanagedHandle.
        /// </summary>
        protected unsafe internal SoErosionCubeProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              global::SoErosionCubeProcessing* ptr = (global::SoErosionCubeProcessing*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              // Reached only if every earlier step succeeded. Otherwise the finally disposes the
              // partly built object and the exception continues.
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
        /// Declared new, so it hides the base method and runs only through direct calls on this
        /// type. Inputs and parameters are bound through SoFieldContainer_addField by name, and the
        /// output is bound by engine and name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are bound after this class's own fields.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native object named "SoErosionCubeProcessing" through Module1 and passes its
        /// address to the pointer constructor with CreateInstance. Any failure there disposes the
        /// new wrapper.
        /// </summary>
        public unsafe SoErosionCubeProcessing() : this(new System.IntPtr(global::Module1.NewNativeObject("SoErosionCubeProcessing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Binds no handle or fields. It only checks static setup and disposes the object if that
        /// check throws.
        /// </summary>
        protected internal SoErosionCubeProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Runs once before first use. The flag is set first, then RunClassConstructor makes sure
        /// SoNetBase is initialized, and the native class is registered last.
        /// </summary>
        static SoErosionCubeProcessing()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoErosionCubeProcessing.NativeDerivedClassInit();
        }
    }
}
