/*
 * Binds a managed object to a native three-dimensional engine instance with one binary image
 * input, two enum settings whose types are declared on SoImageVizEngine, and one binary image
 * output. The static constructor sets classInitialized, runs SoNetBase's type initializer through
 * RunClassConstructor, and registers the native class. The pointer constructor stores the native
 * handle and then binds the wrappers, which look up their fields through that handle. The getters
 * hand out those shared wrappers until the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using System.Security.Permissions;

    public partial class SoEndPointsProcessing3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// Null until InitializeManagedFields assigns it. The command-only constructor leaves every
        /// wrapper field unassigned.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        /// <summary>
        /// Set to true by the static constructor. The "= false" initializer runs earlier and cannot
        /// reset it.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Typed with the ComputeModes enum declared on SoImageVizEngine, as in the cube erosion
        /// engine, rather than with an enum of this class.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        /// <summary>
        /// Each getter throws ObjectDisposedException after HasDispose becomes true. Otherwise it
        /// returns the wrapper stored at initialization, so all callers share it.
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
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter ret_ = this.m_inBinaryImage; return ret_;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> ret_ = this.m_outBinaryImage; return ret_;
            }
        }
        /// <summary>
        /// Reached from the static constructor once the flag is true. It registers the native class
        /// through NativeModule.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitEndPointsProcessing3dClass();
        }
        /// <summary>
        /// Wraps an existing native object. The handle must be set before InitializeManagedFields,
        /// since each addField call reads UnmanagedHandle.
        /// </summary>
        protected unsafe internal SoEndPointsProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              global::SoEndPointsProcessing3d* ptr = (global::SoEndPointsProcessing3d*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              // Set only when every earlier step has succeeded. Any exception leaves it false and
              // leads to Dispose(true).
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
        /// Hides the base method rather than overriding it, so only direct calls on this type reach
        /// it. The output is bound by engine and name, and the input and the two enums through
        /// addField by name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are bound after this class's own fields.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Only confirms static setup, disposing the object if that throws. It stores no handle and
        /// binds no fields.
        /// </summary>
        protected internal SoEndPointsProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        static SoEndPointsProcessing3d()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoEndPointsProcessing3d.NativeDerivedClassInit();
        }
    }
}
