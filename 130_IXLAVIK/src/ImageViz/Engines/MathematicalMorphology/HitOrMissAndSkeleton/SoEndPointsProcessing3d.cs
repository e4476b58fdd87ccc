using System.Security.Permissions;

namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
    public partial class SoEndPointsProcessing3d : IXLAVIK.ImageViz.SoImageVizEngine
    {
        private IXLAVIK.ImageViz.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        private static bool classInitialized = false;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Typed with enums declared on SoImageVizEngine, not on this class.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.ComputeModes> ret_ = this.m_computeMode; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.Neighborhood3ds> neighborhood3d
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.Neighborhood3ds> ret_ = this.m_neighborhood3d; return ret_;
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
        public IXLAVIK.ImageViz.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> ret_ = this.m_outBinaryImage; return ret_;
            }
        }
        /// <summary>
        /// Native registration, callable only once the static constructor has set classInitialized.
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
        /// Adopts the native object behind obj; base is constructed with command 1, not c.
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
              // Must precede InitializeManagedFields, which works on the bound native object.
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              bInitOK = true;
            }
            finally
            {
              // Failure at any step above disposes this instance before the exception propagates.
              if (!bInitOK)
              {
                  Dispose(true);
              }
            }
        }
        /// <summary>
        /// No native handle is bound here; only the static-initialization check can throw.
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
        /// Flag, then SoNetBase static init, then native registration; the middle call makes base
        /// setup come before this class is registered.
        /// </summary>
        static SoEndPointsProcessing3d()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoEndPointsProcessing3d.NativeDerivedClassInit();
        }
    }
}
