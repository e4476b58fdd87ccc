/*
 * Binds a managed object to a native three-dimensional engine instance and exposes its eigenvalues
 * image input, its enum and float settings, and its image output as managed field wrappers. Type
 * setup comes first: the static constructor sets classInitialized, forces the SoNetBase type
 * initializer, and then registers the native class. The pointer constructor stores the native
 * handle and then builds every field wrapper through InitializeManagedFields. The order matters
 * because each wrapper is looked up through UnmanagedHandle. The public getters hand back those
 * shared wrappers, checking for disposal first.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking
{
using System.Security.Permissions;

    public partial class SoEigenvaluesToStructurenessProcessing3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// The values are written out explicitly, so the integer that the lightness field stores
        /// for each name stays fixed even if the members are reordered.
        /// </summary>
        public enum LightnessType
        {
            BRIGHT = 0,
            DARK = 1
        };
        /// <summary>
        /// Explicit values fix the integers that the structureType field stores. Adding a member
        /// needs a new number, not a renumbering.
        /// </summary>
        public enum StructureTypes
        {
            ROD = 0,
            BALL = 1,
            PLANE = 2
        };
        /// <summary>
        /// This and the other wrapper fields stay null until InitializeManagedFields assigns them.
        /// The constructor that takes only a command never assigns them.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_noiseCutoff;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_beta;
        /// <summary>
        /// The static constructor sets this to true before any instance constructor can run. Its "=
        /// false" initializer runs before the static constructor body, so it cannot undo that
        /// assignment.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.LightnessType> m_lightness;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inEigenvaluesImage;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_alpha;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.StructureTypes> m_structureType;
        /// <summary>
        /// Each getter in this class has the same shape. Once HasDispose is true it throws
        /// ObjectDisposedException. Otherwise it returns the wrapper stored at initialization, so
        /// every caller shares one wrapper object.
        /// </summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inEigenvaluesImage
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter ret_ = this.m_inEigenvaluesImage; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.LightnessType> lightness
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.LightnessType> ret_ = this.m_lightness; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.StructureTypes> structureType
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.StructureTypes> ret_ = this.m_structureType; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat alpha
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFFloat ret_ = this.m_alpha; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat beta
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFFloat ret_ = this.m_beta; return ret_;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat noiseCutoff
        {
            get
            {
              if (HasDispose)
              {
                  throw new System.ObjectDisposedException("Object already disposed.");
              }
              IXLAVIK.Inventor.Fields.SoSFFloat ret_ = this.m_noiseCutoff; return ret_;
            }
        }
        /// <summary>
        /// Unlike the input and parameter wrappers, this output is built from the engine itself and
        /// a name rather than from a native field pointer.
        /// </summary>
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
        /// Runs only from the static constructor, after the flag has been set, and registers the
        /// native class through NativeModule.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
              throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitEigenvaluesToStructurenessProcessing3dClass();
        }
        /// <summary>
        /// Wraps an existing native object. The steps run in a fixed order: confirm static setup,
        /// store the handle, set CandidateForStrongReference, then bind the field wrappers, which
        /// read the handle.
        /// </summary>
        protected unsafe internal SoEigenvaluesToStructurenessProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            bool bInitOK = false;
            try
            {
              // A throw here is caught by the finally while bInitOK is still false, so the object
              // is disposed before the exception propagates.
              if (!classInitialized)
              {
          throw new System.Exception("Unexpected behavior of static constructors.");
              }
              // Casting to the native type and wrapping it again leaves the address unchanged, so
              // objPtr holds the same value as obj.
              global::SoEigenvaluesToStructurenessProcessing3d* ptr = (global::SoEigenvaluesToStructurenessProcessing3d*)obj.ToPointer();
              System.IntPtr objPtr = new System.IntPtr(ptr);
              this.SetUnmanagedHandle(objPtr, true);
              CandidateForStrongReference = true;
              // This call must follow SetUnmanagedHandle, because every addField call below reads
              // UnmanagedHandle.
              InitializeManagedFields();
              bInitOK = true;
            }
            finally
            {
              // bInitOK becomes true only as the last step of the try. Any exception from the
              // class check, the handle setup or a field wrapper leaves it false and leads to
              // Dispose(true).
              if (!bInitOK)
              {
                  Dispose(true);
              }
            }
        }

        /// <summary>
        /// This method is declared with new rather than override, so a call through a base-typed
        /// reference runs the base version. The pointer constructor calls this version directly.
        /// Each input or parameter wrapper is bound to the pointer that SoFieldContainer_addField
        /// returns for the given name on this object's handle.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_noiseCutoff = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "noiseCutoff")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_beta = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "beta")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_lightness = new IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.LightnessType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightness")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inEigenvaluesImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inEigenvaluesImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_alpha = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alpha")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_structureType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoEigenvaluesToStructurenessProcessing3d.StructureTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "structureType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class's fields are bound only after this class's own fields.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Sets no unmanaged handle and builds no field wrappers. It only checks static setup and
        /// disposes the object if that check throws.
        /// </summary>
        protected internal SoEigenvaluesToStructurenessProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Runs once, before the type is first used. The flag is set first so that the check in
        /// NativeDerivedClassInit passes. Then SoNetBase is initialized, and only after that is the
        /// native class registered.
        /// </summary>
        static SoEigenvaluesToStructurenessProcessing3d()
        {
          classInitialized = true;
          // RunClassConstructor runs the SoNetBase static constructor if it has not run yet, so
          // the base type is set up before native registration.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
          SoEigenvaluesToStructurenessProcessing3d.NativeDerivedClassInit();
        }
    }
}
