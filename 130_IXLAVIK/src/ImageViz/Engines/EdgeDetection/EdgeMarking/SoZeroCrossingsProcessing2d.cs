/*
 * Wraps a native engine object in a managed class and exposes its two fields, an input image and
 * an output image, as managed wrapper objects. The static constructor sets the class flag, forces
 * SoNetBase's static setup and then registers the native class, so both instance constructors can
 * pass their flag check. The pointer constructor takes over an existing native object, stores its
 * handle and builds the field wrappers. Each getter then returns its cached wrapper after checking
 * that the object has not been disposed.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoZeroCrossingsProcessing2d : SoImageVizEngine {
    /// <summary>
    /// Set as the first step of the static constructor. NativeDerivedClassInit and both instance
    /// constructors throw while it is false.
    /// </summary>
    private static bool classInitialized;
    
    private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> m_outBinarylImage;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
    
    /// <summary>
    /// Runs only from the static constructor, after the flag is set, and registers the native class
    /// through its unmanaged extension.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoZeroCrossingsProcessing2dUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// The c argument is not used: the base always receives ConstructorCommand.Management, and obj
    /// must point to the native object this wrapper takes over.
    /// </summary>
    protected internal unsafe SoZeroCrossingsProcessing2d(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoZeroCrossingsProcessing2d* ptr;
        ptr = ((global::SoZeroCrossingsProcessing2d*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        // The handle has to be in place before InitializeManagedFields, because the field lookup
        // there reads UnmanagedHandle.
        this.SetUnmanagedHandle(ptr2, true);
        this.CandidateForStrongReference = true;
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        // An exception anywhere in the try block leaves succeeded false, so the partly built
        // object is disposed and the exception still reaches the caller.
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_outBinarylImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter>(this, "outBinarylImage");
      m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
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
    /// Get the outBinarylImage property. 
    /// </summary>
    public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> outBinarylImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> retValue;
        retValue = this.m_outBinarylImage;
        return retValue;
      }
    }
    
    /// <summary>
    /// Performs only the flag check. It sets no handle and does not call InitializeManagedFields,
    /// so the field wrappers are not created by this constructor.
    /// </summary>
    protected internal SoZeroCrossingsProcessing2d(ConstructorCommand c) : 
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
    
    static SoZeroCrossingsProcessing2d() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoZeroCrossingsProcessing2d.NativeDerivedClassInit();
    }
  }
}
