/*
 * Wraps a native engine object and exposes six of its fields as managed wrappers: an input image,
 * an output image, a compute-mode enum and three float fields. The static constructor sets the
 * class flag, forces SoNetBase's static setup and registers the native class. The instance
 * constructors throw if that flag is not set. The pointer constructor stores the native handle and
 * calls InitializeManagedFields, which looks each field up by name on that handle. Each getter
 * returns the cached wrapper unless the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoUnsharpMaskingProcessing : SoImageVizEngine {
    private SoSFFloat m_brightnessThreshold;
    
    private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> m_outImage;
    
    /// <summary>
    /// A guard set at the top of the static constructor and checked by NativeDerivedClassInit and
    /// by both instance constructors.
    /// </summary>
    private static bool classInitialized;
    
    private SoSFFloat m_edgeContrast;
    
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
    
    private SoSFFloat m_edgeSize;
    
    /// <summary>
    /// Registers the native class via its unmanaged extension. It must run after classInitialized
    /// is true, which the static constructor ensures by setting the flag first.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoUnsharpMaskingProcessingUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// obj is the native object to take over. The c argument is ignored, and Management is always
    /// passed to the base.
    /// </summary>
    protected internal unsafe SoUnsharpMaskingProcessing(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoUnsharpMaskingProcessing* ptr;
        ptr = ((global::SoUnsharpMaskingProcessing*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        // Set only on this pointer-based path; the constructor that takes just a command does not
        // set it.
        this.CandidateForStrongReference = true;
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        // A failure before succeeded is set disposes the partly built wrapper; the exception is
        // not caught, so it still reaches the caller.
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Makes one wrapper per field name on the current handle, so it depends on SetUnmanagedHandle
    /// having run. The three floats, the compute mode and the input wrap pointers from
    /// SoFieldContainer_addField, while the output is built from this engine and its name. The base
    /// fields are set up last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_brightnessThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "brightnessThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter>(this, "outImage");
      m_edgeContrast = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeContrast")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_edgeSize = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// Get the computeMode property. 
    /// </summary>
    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
      // Throws ObjectDisposedException after disposal. Otherwise it returns the wrapper created in
      // InitializeManagedFields, so repeated reads give the same object.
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
    /// Get the inImage property. 
    /// </summary>
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retValue;
        retValue = this.m_inImage;
        return retValue;
      }
    }

    /// <summary>
    /// Get the edgeSize property. 
    /// </summary>
    public SoSFFloat edgeSize {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFFloat retValue;
        retValue = this.m_edgeSize;
        return retValue;
      }
    }

    /// <summary>
    /// Get the edgeContrast property. 
    /// </summary>
    public SoSFFloat edgeContrast {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFFloat retValue;
        retValue = this.m_edgeContrast;
        return retValue;
      }
    }

    /// <summary>
    /// Get the brightnessThreshold property. 
    /// </summary>
    public SoSFFloat brightnessThreshold {
      // brightnessThreshold, edgeContrast and edgeSize all wrap SoSFFloat fields and follow the
      // same pattern. The properties are read-only, so callers get the field object itself.
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFFloat retValue;
        retValue = this.m_brightnessThreshold;
        return retValue;
      }
    }

    /// <summary>
    /// Get the outImage property. 
    /// </summary>
    public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> outImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> retValue;
        retValue = this.m_outImage;
        return retValue;
      }
    }
    
    /// <summary>
    /// Checks the flag only. No handle is set and InitializeManagedFields is not called, so the m_
    /// fields are not assigned by this constructor.
    /// </summary>
    protected internal SoUnsharpMaskingProcessing(ConstructorCommand c) : 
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
    /// static constructor has run before the native class is registered.
    /// </summary>
    static SoUnsharpMaskingProcessing() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoUnsharpMaskingProcessing.NativeDerivedClassInit();
    }
  }
}
