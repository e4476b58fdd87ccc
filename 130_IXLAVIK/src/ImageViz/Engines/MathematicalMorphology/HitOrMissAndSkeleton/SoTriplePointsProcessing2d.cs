/*
 * Wraps a native engine object and exposes two of its fields, a binary input image and a binary
 * output image, as managed wrappers. The static constructor sets the class flag, forces
 * SoNetBase's static setup and registers the native class, so the instance constructors' flag
 * checks pass. The pointer constructor takes over an existing native object, stores its handle and
 * builds both wrappers. The getters return those wrappers and throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoTriplePointsProcessing2d : SoImageVizEngine {
    /// <summary>
    /// The first thing the static constructor sets. NativeDerivedClassInit and both instance
    /// constructors throw while it is false.
    /// </summary>
    private static bool classInitialized;
    
    private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
    
    /// <summary>
    /// Registers the native class through its unmanaged extension. It is called only from the
    /// static constructor, once the flag is true.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoTriplePointsProcessing2dUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// The c argument is unused: Management goes to the base, and obj is the native object whose
    /// pointer becomes the handle.
    /// </summary>
    protected internal unsafe SoTriplePointsProcessing2d(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoTriplePointsProcessing2d* ptr;
        ptr = ((global::SoTriplePointsProcessing2d*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        this.CandidateForStrongReference = true;
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        // A throw before succeeded is set leaves the flag false, so the partly built object is
        // disposed and the exception still propagates.
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Runs after the handle is stored, since the input lookup reads UnmanagedHandle. The output is
    /// built from this engine and its name.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
      m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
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
    /// Checks the flag only. It sets no handle and does not call InitializeManagedFields.
    /// </summary>
    protected internal SoTriplePointsProcessing2d(ConstructorCommand c) : 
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
    /// Order matters: the flag is set before NativeDerivedClassInit, which throws otherwise.
    /// </summary>
    static SoTriplePointsProcessing2d() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoTriplePointsProcessing2d.NativeDerivedClassInit();
    }
  }
}
