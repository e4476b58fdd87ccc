/*
 * Wraps a native analysis engine object and exposes its fields: two image inputs, a compute-mode
 * enum and an analysis output whose result type is the nested struct. The static constructor sets
 * the class flag, runs SoNetBase's static setup and registers the native class, in that order. The
 * pointer constructor then takes over an existing native object, stores its handle and builds one
 * wrapper per field. Each getter returns the cached wrapper unless the object has been disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoTotalImageBoundaryAreaQuantification : SoImageVizEngine {
    /// <summary>
    /// An analysis output typed by the nested struct below rather than by an image adapter. It is
    /// created from this engine and the name "outResult".
    /// </summary>
    private SoImageVizEngineAnalysisOutput<SoTotalImageBoundaryAreaQuantification.SbImageBoundaryAreaDetail> m_outResult;
    
    /// <summary>
    /// Holds a uint followed by a float. A C# struct uses sequential layout by default, so
    /// reordering or adding fields changes its layout in memory.
    /// </summary>
    public struct SbImageBoundaryAreaDetail {
      private uint m_voxelNumber;
      
      private float m_interceptionSurface;
    }
    
    /// <summary>
    /// Made true at the start of the static constructor. Instance constructors and
    /// NativeDerivedClassInit throw until then.
    /// </summary>
    private static bool classInitialized;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMaskImage;
    
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
    
    /// <summary>
    /// Registers the native class through its unmanaged extension. It is reached only from the
    /// static constructor, once the flag is already true.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoTotalImageBoundaryAreaQuantificationUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// Management always goes to the base whatever c holds. obj is taken as the native object whose
    /// pointer becomes the handle.
    /// </summary>
    protected internal unsafe SoTotalImageBoundaryAreaQuantification(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoTotalImageBoundaryAreaQuantification* ptr;
        ptr = ((global::SoTotalImageBoundaryAreaQuantification*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        this.CandidateForStrongReference = true;
        // Field creation needs the handle set two lines above, because each lookup passes
        // UnmanagedHandle to SoFieldContainer_addField.
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        // If any step above throws, succeeded is still false, so the object disposes itself while
        // the exception propagates to the caller.
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Creates the output from this engine and its name, then the mask image, compute mode and
    /// binary image from the pointers returned by looking up each name on the handle. The base
    /// fields are set up last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_outResult = new SoImageVizEngineAnalysisOutput<SoTotalImageBoundaryAreaQuantification.SbImageBoundaryAreaDetail>(this, "outResult");
      m_inMaskImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// Get the computeMode property. 
    /// </summary>
    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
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
    /// Get the inMaskImage property. 
    /// </summary>
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMaskImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retValue;
        retValue = this.m_inMaskImage;
        return retValue;
      }
    }

    /// <summary>
    /// Get the outResult property. 
    /// </summary>
    public SoImageVizEngineAnalysisOutput<SoTotalImageBoundaryAreaQuantification.SbImageBoundaryAreaDetail> outResult {
      // Throws ObjectDisposedException after disposal. Otherwise it returns the wrapper stored by
      // InitializeManagedFields, which stays unassigned on the command-only constructor path.
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoImageVizEngineAnalysisOutput<SoTotalImageBoundaryAreaQuantification.SbImageBoundaryAreaDetail> retValue;
        retValue = this.m_outResult;
        return retValue;
      }
    }
    
    /// <summary>
    /// Does the flag check and nothing else. No handle is stored and InitializeManagedFields is not
    /// called here.
    /// </summary>
    protected internal SoTotalImageBoundaryAreaQuantification(ConstructorCommand c) : 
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
    /// The flag must be true before NativeDerivedClassInit, which throws otherwise, and SoNetBase's
    /// static constructor is forced to run first.
    /// </summary>
    static SoTotalImageBoundaryAreaQuantification() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoTotalImageBoundaryAreaQuantification.NativeDerivedClassInit();
    }
  }
}
