/*
 * Wraps a native engine object and exposes seven of its fields as managed wrappers: a gray input
 * image, a binary output image, a compute-mode enum, two enums declared here, an integer and a
 * two-float vector. Static setup follows a fixed order: set the class flag, force SoNetBase's
 * static constructor, then register the native class. The pointer constructor takes over an
 * existing native object, stores its handle and builds the wrappers by looking each field up by
 * name. The getters return those cached wrappers and throw once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoTopHatProcessing : SoImageVizEngine {
    /// <summary>
    /// A two-float field wrapped as SoSFVec2f. It is read and written through the object that
    /// thresholdLevel returns.
    /// </summary>
    private SoSFVec2f m_thresholdLevel;
    
    private SoSFEnum<SoTopHatProcessing.ObjectLightnessType> m_objectLightness;
    
    /// <summary>
    /// enum SoTopHatProcessing::ObjectLightnessType
    /// List of possible object lightness. 
    /// </summary>
    public enum ObjectLightnessType {
      /// <summary>
      /// Values are fixed at 0 and 1, so reordering members does not change them. The
      /// objectLightness field is typed by this enum.
      /// </summary>
      BRIGHT_OBJECTS = 0,
      DARK_OBJECTS = 1,
    }
    
    /// <summary>
    /// Set first in the static constructor. NativeDerivedClassInit and both instance constructors
    /// throw while it is false.
    /// </summary>
    private static bool classInitialized;
    
    private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
    
    private SoSFEnum<SoTopHatProcessing.ElementShapes> m_elementShape;
    
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    
    private SoSFInt32 m_elementSize;
    
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inGrayImage;
    
    /// <summary>
    /// Called only from the static constructor once the flag is true. It registers the native class
    /// through its unmanaged extension.
    /// </summary>
    private static void NativeDerivedClassInit() {
      if (classInitialized==false) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      global::SoTopHatProcessingUnmanagedExtension.InitClass();
    }
    
    /// <summary>
    /// enum SoTopHatProcessing::ElementShapes.
    /// List of possible kernel types.
    /// </summary>
    public enum ElementShapes {
      /// <summary>
      /// Explicit values 0 and 1 keep each member's number stable. This enum types the elementShape
      /// field.
      /// </summary>
      ROUGH = 0,
      SMOOTH = 1,
    }
    
    /// <summary>
    /// The c argument is not used: Management goes to the base, and obj is the native object whose
    /// pointer becomes this wrapper's handle.
    /// </summary>
    protected internal unsafe SoTopHatProcessing(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        if (classInitialized==false) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        global::SoTopHatProcessing* ptr;
        ptr = ((global::SoTopHatProcessing*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        this.CandidateForStrongReference = true;
        // Must come after SetUnmanagedHandle, since every field lookup inside reads
        // UnmanagedHandle.
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        // Any exception in the try block leaves succeeded false, so the wrapper disposes itself
        // while the exception propagates.
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Hides the base version with new, so it runs only where it is named, here from the pointer
    /// constructor. Six fields wrap the pointers SoFieldContainer_addField returns for their names
    /// on the handle, and the output is built from this engine and its name.
    /// base.InitializeManagedFields then sets up the inherited fields.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_thresholdLevel = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_objectLightness = new SoSFEnum<SoTopHatProcessing.ObjectLightnessType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "objectLightness")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
      m_elementShape = new SoSFEnum<SoTopHatProcessing.ElementShapes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementShape")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inGrayImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// Get the computeMode property. 
    /// </summary>
    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
      // Every getter here throws ObjectDisposedException once HasDispose is true. Otherwise it
      // returns the wrapper stored at construction, the same object on each call.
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
    /// Get the elementShape property. 
    /// </summary>
    public SoSFEnum<SoTopHatProcessing.ElementShapes> elementShape {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFEnum<SoTopHatProcessing.ElementShapes> retValue;
        retValue = this.m_elementShape;
        return retValue;
      }
    }

    /// <summary>
    /// Get the inGrayImage property. 
    /// </summary>
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inGrayImage {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retValue;
        retValue = this.m_inGrayImage;
        return retValue;
      }
    }

    /// <summary>
    /// Get the elementSize property. 
    /// </summary>
    public SoSFInt32 elementSize {
      // elementSize is an SoSFInt32. As with the other properties, there is no setter; callers
      // change the value through the returned field object.
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFInt32 retValue;
        retValue = this.m_elementSize;
        return retValue;
      }
    }

    /// <summary>
    /// Get the objectLightness property. 
    /// </summary>
    public SoSFEnum<SoTopHatProcessing.ObjectLightnessType> objectLightness {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFEnum<SoTopHatProcessing.ObjectLightnessType> retValue;
        retValue = this.m_objectLightness;
        return retValue;
      }
    }

    /// <summary>
    /// Get the thresholdLevel property. 
    /// </summary>
    public SoSFVec2f thresholdLevel {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFVec2f retValue;
        retValue = this.m_thresholdLevel;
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
    /// Only the flag check runs. No handle is stored and no field wrapper is created by this
    /// constructor.
    /// </summary>
    protected internal SoTopHatProcessing(ConstructorCommand c) : 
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
    /// Order matters: the flag is set before NativeDerivedClassInit, which would otherwise throw,
    /// and SoNetBase's static constructor is run before native registration.
    /// </summary>
    static SoTopHatProcessing() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoTopHatProcessing.NativeDerivedClassInit();
    }
  }
}
