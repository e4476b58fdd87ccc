/*
 * Wraps a native image data adapter object and exposes two of its fields as managed wrappers: an
 * unsigned 32-bit maxMemory and a file path fileName. The public constructor asks the native side
 * for a new object named "SoFileDataAdapter" and passes it to the pointer constructor. That
 * constructor stores the handle and builds the wrappers. Unlike the engine wrappers in this
 * document, this class has no static flag check.
 */
namespace IXLAVIK.ImageViz.Nodes.Images {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  public class SoFileDataAdapter : SoImageDataAdapter {
    private SoSFUInt32 m_maxMemory;
    
    private SoSFFilePathString m_fileName;
    
    /// <summary>
    /// The c argument is ignored: even CreateInstance from the public constructor reaches the base
    /// as Management. This path does not set CandidateForStrongReference.
    /// </summary>
    protected internal unsafe SoFileDataAdapter(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        global::SoFileDataAdapter* ptr;
        ptr = ((global::SoFileDataAdapter*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        InitializeManagedFields();
        succeeded = true;
      }
      finally {
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_maxMemory = new SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxMemory")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fileName = new SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fileName")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object first, then reuses the pointer constructor to store its handle and
    /// build the field wrappers.
    /// </summary>
    public unsafe SoFileDataAdapter() : this(new IntPtr(global::Module1.NewNativeObject("SoFileDataAdapter")), SoNetBase.ConstructorCommand.CreateInstance) { }
    
    /// <summary>
    /// Get the fileName property. 
    /// </summary>
    public SoSFFilePathString fileName {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFFilePathString retValue;
        retValue = this.m_fileName;
        return retValue;
      }
    }

    /// <summary>
    /// Get the maxMemory property. 
    /// </summary>
    public SoSFUInt32 maxMemory {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFUInt32 retValue;
        retValue = this.m_maxMemory;
        return retValue;
      }
    }
    
    /// <summary>
    /// No handle is set and no wrappers are created, so fileName and maxMemory are not assigned by
    /// this constructor.
    /// </summary>
    protected internal SoFileDataAdapter(ConstructorCommand c) : 
        base(c) {
    }
  }
}
