using System.Security.Permissions;

namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    public partial class SoErosionCubeProcessing : IXLAVIK.ImageViz.SoImageVizEngine
    {
        /// <summary>
        /// Int32 size field; only the disposal check guards access, with no range check here.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
        private IXLAVIK.ImageViz.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Read by both constructors and NativeDerivedClassInit; set only in the static
        /// constructor.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Uses the shared ComputeModes and Neighborhood3ds enums from SoImageVizEngine, as the 3D
        /// end-point engine does.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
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
        public IXLAVIK.ImageViz.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> ret_ = this.m_outImage; return ret_;
            }
        }
        /// <summary>
        /// Registers the native class; guarded against running before static setup.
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
        /// Adopts an existing native object; the base is constructed with command 1 whatever c
        /// holds.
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
              // The handle must be set before InitializeManagedFields reads it.
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              bInitOK = true;
            }
            finally
            {
              // If any step threw, Dispose(true) cleans up before the exception leaves the
              // constructor.
              if (!bInitOK)
              {
                  Dispose(true);
              }
            }
        }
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
        /// Set the flag before native init, which throws otherwise; force SoNetBase's type
        /// initializer first.
        /// </summary>
        static SoErosionCubeProcessing()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoErosionCubeProcessing.NativeDerivedClassInit();
        }
    }
}
