/*
 * Wraps a native engine object and exposes four of its fields as managed wrappers: a binary input
 * image, a binary output image, a compute-mode enum and a 3D neighborhood enum. The static
 * constructor sets the class flag, forces SoNetBase's static setup and registers the native class.
 * Instance constructors refuse to run without that flag. The pointer constructor stores the native
 * handle and builds the wrappers, which the getters return until the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoUltimateErosionProcessing : SoImageVizEngine {
    private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
    
    /// <summary>
    /// Made true at the start of the static constructor. NativeDerivedClassInit and the two
    /// instance constructors throw while it is false.
    /// </summary>
    private static bool classInitialized;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
    
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    
    /// <summary>
    /// Typed by the Neighborhood3ds enum nested in the base class SoImageVizEngine, not by an enum
    /// declared in this class.
    /// </summary>
    private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
    
    /// <summary>
    /// Registers the native class through its unmanaged extension. It is reached only from the
    /// static constructor, after the flag is set.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoUltimateErosionProcessingUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// Ignores c and passes Management to the base. obj must point to the native object that this
    /// wrapper takes over.
    /// </summary>
    protected internal unsafe SoUltimateErosionProcessing(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoUltimateErosionProcessing* ptr;
        ptr = ((global::SoUltimateErosionProcessing*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        this.CandidateForStrongReference = true;
        // Needs the handle stored just above, because each field lookup passes UnmanagedHandle to
        // SoFieldContainer_addField.
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Builds the output from this engine and its name, and the other three wrappers from the
    /// pointers returned for "inBinaryImage", "computeMode" and "neighborhood3d". The base fields
    /// are set up last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
      m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// Get the computeMode property. 
    /// </summary>
    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
      // Throws ObjectDisposedException after disposal. Otherwise it returns the wrapper made in
      // InitializeManagedFields.
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFEnum<SoImageVizEngine.ComputeModes> retValue;
        retValue = this.m_computeMode;
        return retValue;
      }
    }

    /// <summary>
    /// Get the neighborhood3d property. 
    /// </summary>
    public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFEnum<SoImageVizEngine.Neighborhood3ds> retValue;
        retValue = this.m_neighborhood3d;
        return retValue;
      }
    }

    /// <summary>
    /// Get the inBinaryImage property. 
    /// </summary>
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retValue;
        retValue = this.m_inBinaryImage;
        return retValue;
      }
    }

    /// <summary>
    /// Get the outBinaryImage property. 
    /// </summary>
    public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> outBinaryImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> retValue;
        retValue = this.m_outBinaryImage;
        return retValue;
      }
    }
    
    /// <summary>
    /// Performs the flag check only, with no handle and no field wrappers created.
    /// </summary>
    protected internal SoUltimateErosionProcessing(ConstructorCommand c) : 
        base(c) {
      bool succeeded = false;
      try {
        if ((classInitialized==false)) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        succeeded = true;
      }
      finally {
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }
    
    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which throws otherwise, and SoNetBase's
    /// static constructor is forced to run before native registration.
    /// </summary>
    static SoUltimateErosionProcessing() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoUltimateErosionProcessing.NativeDerivedClassInit();
    }
  }
}
