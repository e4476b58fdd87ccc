/*
 * Binds a managed object to a native two-dimensional engine instance that takes fixed and moving
 * image inputs, vector, integer-vector, double and enum settings, and offers two image outputs.
 * The static constructor marks the type as initialized, makes sure SoNetBase's type initializer
 * has run, and registers the native class. The pointer constructor then stores the native handle
 * and builds the field wrappers, which must come after the handle because each is looked up
 * through UnmanagedHandle. Public getters return those same wrappers and refuse access after
 * disposal.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration
{
using System.Security.Permissions;

    public partial class SoElasticRegistrationProcessing2d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// MetricTypes has a single member, so 0 is the only named value the metricType field can
        /// hold. Any new member needs its own explicit number.
        /// </summary>
        public enum MetricTypes
        {
            EUCLIDEAN = 0
        };
        /// <summary>
        /// The wrapper fields are null until InitializeManagedFields assigns them. The command-only
        /// constructor leaves them unassigned.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_fluidStandardDeviation;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_elasticStandardDeviation;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Becomes true at the start of the static constructor. Its "= false" initializer runs
        /// before that constructor body, so it cannot overwrite the true value.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// A second output alongside m_outImage. Both are built from the engine and a name, not
        /// from a native field pointer.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outDisplacementField;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inFixedImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoElasticRegistrationProcessing2d.MetricTypes> m_metricType;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMovingImage;
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_pyramidLevels;
        private IXLAVIK.Inventor.Fields.SoSFDouble m_tolerance;
        /// <summary>
        /// Every getter in this class throws ObjectDisposedException once HasDispose is set.
        /// Otherwise it returns the wrapper created during field initialization, so repeated calls
        /// yield the same object.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoElasticRegistrationProcessing2d.MetricTypes> metricType
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<SoElasticRegistrationProcessing2d.MetricTypes> ret_ = this.m_metricType; return ret_;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inFixedImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter ret_ = this.m_inFixedImage; return ret_;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMovingImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter ret_ = this.m_inMovingImage; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFDouble tolerance
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFDouble ret_ = this.m_tolerance; return ret_;
            }
        }
        /// <summary>
        /// Returns the same kind of shared wrapper. The pyramidLevels field is bound as a
        /// two-component 32-bit integer vector field.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2i32 pyramidLevels
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFVec2i32 ret_ = this.m_pyramidLevels; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFVec2f elasticStandardDeviation
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFVec2f ret_ = this.m_elasticStandardDeviation; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFVec2f fluidStandardDeviation
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFVec2f ret_ = this.m_fluidStandardDeviation; return ret_;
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
        /// Like outImage, this returns the output object built from the engine itself, not a field
        /// looked up through addField.
        /// </summary>
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outDisplacementField
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> ret_ = this.m_outDisplacementField; return ret_;
            }
        }
        /// <summary>
        /// Called only from the static constructor, after classInitialized is already true, so the
        /// guard passes and the native class is registered.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitElasticRegistrationProcessing2dClass();
        }
        /// <summary>
        /// Wraps an existing native object. It confirms static setup, stores the handle, sets
        /// CandidateForStrongReference, and then binds the fields, which read the handle that was
        /// just stored.
        /// </summary>
        protected unsafe internal SoElasticRegistrationProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              // If this throws, the finally sees bInitOK still false and disposes the object
              // before the exception continues.
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              // The pointer is cast to the native type and wrapped again, which keeps the same
              // address that obj carried.
              global::SoElasticRegistrationProcessing2d* ptr = (global::SoElasticRegistrationProcessing2d*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              // Must run after SetUnmanagedHandle, since each addField call inside it dereferences
              // UnmanagedHandle.
              InitializeManagedFields();
              bInitOK = true;
            }
            finally
            {
              // bInitOK is set only after every step in the try has succeeded. A failure in any
              // field binding therefore triggers Dispose(true).
              if (!bInitOK)
              {
                  Dispose(true);
              }
            }
        }

        /// <summary>
        /// This method hides the base method instead of overriding it, so only direct calls on this
        /// type reach it. Each input and parameter wrapper takes the native field pointer that
        /// SoFieldContainer_addField returns for its name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_fluidStandardDeviation = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fluidStandardDeviation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elasticStandardDeviation = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elasticStandardDeviation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // The second output is bound the same way as outImage, by engine and name.
            m_outDisplacementField = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outDisplacementField");
            m_inFixedImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFixedImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_metricType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoElasticRegistrationProcessing2d.MetricTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "metricType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMovingImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMovingImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_pyramidLevels = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pyramidLevels")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tolerance = new IXLAVIK.Inventor.Fields.SoSFDouble(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tolerance")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base-class fields are bound only after all of this class's own fields are in place.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Sets up neither a handle nor field wrappers. It only verifies static setup and disposes
        /// the object if that check throws.
        /// </summary>
        protected internal SoElasticRegistrationProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Runs once per type, before first use. The flag is set first, SoNetBase's initializer is
        /// forced next, and native class registration comes last.
        /// </summary>
        static SoElasticRegistrationProcessing2d()
        {
          classInitialized = true;
          // RunClassConstructor triggers the SoNetBase static constructor if it has not already
          // run, so that setup precedes NativeDerivedClassInit.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoElasticRegistrationProcessing2d.NativeDerivedClassInit();
        }
    }
}
