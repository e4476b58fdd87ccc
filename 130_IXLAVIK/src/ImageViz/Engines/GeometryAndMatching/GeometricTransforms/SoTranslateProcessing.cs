/*
 * Wraps a native engine object and exposes six of its fields as managed wrappers: an input image,
 * an output image, a compute-mode enum, an integer 3-vector, a background-mode enum and a float.
 * Static setup runs in a fixed order: set the flag, run SoNetBase's static constructor, then
 * register the native class. The pointer constructor takes over an existing native object, stores
 * its handle and calls InitializeManagedFields, which looks each field up by name on that handle.
 * The getters return these cached wrappers and throw once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoTranslateProcessing : SoImageVizEngine {
    /// <summary>
    /// enum SoTranslateProcessing::BackgroundModes
    /// List of possible background mode values.
    /// </summary>
    public enum BackgroundModes {
      /// <summary>
      /// Values are given explicitly, so FIXED_BACKGROUND stays 0 and LOOPED_BACKGROUND stays 1
      /// even if members are reordered or added; the backgroundMode field is typed by this enum.
      /// </summary>
      FIXED_BACKGROUND = 0,
      LOOPED_BACKGROUND = 1,
    }
    
    private SoSFFloat m_backgroundValue;
    
    private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> m_outImage;
    
    /// <summary>
    /// Set to true as the first step of the static constructor. Both instance constructors and
    /// NativeDerivedClassInit throw while it is false.
    /// </summary>
    private static bool classInitialized;
    
    private SoSFEnum<SoTranslateProcessing.BackgroundModes> m_backgroundMode;
    
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
    
    private SoSFVec3i32 m_translationVector;
    
    /// <summary>
    /// Registers the native class through its unmanaged extension. It is called only from the
    /// static constructor, after the flag is set.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoTranslateProcessingUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// The c argument is ignored and Management is passed to the base. obj must point to a live
    /// native object, whose pointer becomes this wrapper's handle.
    /// </summary>
    protected internal unsafe SoTranslateProcessing(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoTranslateProcessing* ptr;
        ptr = ((global::SoTranslateProcessing*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        // This is set only on the pointer path; the constructor that takes just a command does not
        // set it.
        this.CandidateForStrongReference = true;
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
    /// Hides the base method with new rather than overriding it, so a call through a base-typed
    /// reference reaches the base version. Here it runs only from the pointer constructor, after
    /// SoSetUnmanagedHandle has stored the handle. Each input-side wrapper wraps the pointer
    /// SoFieldContainer_addField returns for the field's name on that handle, while the output is
    /// built from this engine and its name. The base fields are set up last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_backgroundValue = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "backgroundValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter>(this, "outImage");
      m_backgroundMode = new SoSFEnum<SoTranslateProcessing.BackgroundModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "backgroundMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_translationVector = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translationVector")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// Get the computeMode property. 
    /// </summary>
    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
      // Every getter throws ObjectDisposedException once HasDispose is true. Otherwise it returns
      // the same wrapper object that InitializeManagedFields stored, so repeated reads give one
      // instance.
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
    /// Get the translationVector property. 
    /// </summary>
    public SoSFVec3i32 translationVector {
      // translationVector holds three 32-bit integers as an SoSFVec3i32. Like the other properties
      // it has no setter, so callers work through the returned field object.
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFVec3i32 retValue;
        retValue = this.m_translationVector;
        return retValue;
      }
    }

    /// <summary>
    /// Get the backgroundMode property. 
    /// </summary>
    public SoSFEnum<SoTranslateProcessing.BackgroundModes> backgroundMode {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFEnum<SoTranslateProcessing.BackgroundModes> retValue;
        retValue = this.m_backgroundMode;
        return retValue;
      }
    }

    /// <summary>
    /// Get the backgroundValue property. 
    /// </summary>
    public SoSFFloat backgroundValue {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFFloat retValue;
        retValue = this.m_backgroundValue;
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
    /// Only checks the static flag. It sets no handle and does not call InitializeManagedFields, so
    /// the six field wrappers are not created by this constructor.
    /// </summary>
    protected internal SoTranslateProcessing(ConstructorCommand c) : 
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
    /// Order matters here. The flag is set before NativeDerivedClassInit, which throws while it is
    /// false, and SoNetBase's static constructor is made to run before the native class is
    /// registered.
    /// </summary>
    static SoTranslateProcessing() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoTranslateProcessing.NativeDerivedClassInit();
    }
  }
}
