/*
 * Binds a managed object to a native two-dimensional engine instance with one binary image input
 * and one binary image output. The static constructor sets classInitialized, runs SoNetBase's type
 * initializer, and registers the native class. The pointer constructor stores the native handle
 * before binding the two wrappers, which read it. Both getters refuse access after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using System.Security.Permissions;

    public partial class SoEndPointsProcessing2d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        private static bool classInitialized = false;
        /// <summary>
        /// Null until InitializeManagedFields runs. The command-only constructor never calls it.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true. Otherwise it returns the one
        /// wrapper created during initialization.
        /// </summary>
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
        /// Called only from the static constructor, after the flag is set, to register the native
        /// class.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitEndPointsProcessing2dClass();
        }
        /// <summary>
        /// Wraps an existing native object, storing the handle first because the field bindings
        /// read UnmanagedHandle.
        /// </summary>
        protected unsafe internal SoEndPointsProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              global::SoEndPointsProcessing2d* ptr = (global::SoEndPointsProcessing2d*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              InitializeManagedFields();
              bInitOK = true;
            }
            finally
            {
              // bInitOK is still false if any step above threw, so the partly built object is
              // disposed before the exception continues.
              if (!bInitOK)
              {
                  Dispose(true);
              }
            }
        }

        /// <summary>
        /// This method hides the base version, so the pointer constructor's direct call is what
        /// runs it. The output is bound by engine and name, and the input through addField.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Checks static setup only. It stores no handle and binds no fields.
        /// </summary>
        protected internal SoEndPointsProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Sets the flag first, then forces SoNetBase's type initializer, then registers the native
        /// class.
        /// </summary>
        static SoEndPointsProcessing2d()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoEndPointsProcessing2d.NativeDerivedClassInit();
        }
    }
}
