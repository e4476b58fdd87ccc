/*
 * Exposes a single-value field whose content is an SoLDMResourceParameters container. The Value
 * getter asks Module1.koj for the native container behind the field and maps it to a managed
 * wrapper, or to null when there is none. Disposal uses the same lookup to find the contained
 * wrapper, clears the field and disposes that wrapper before the base class cleans up. CopyFrom
 * and the hidden ValueAsResParam work on the same native handle.
 */
namespace IXLAVIK.LDM.Fields {
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.LDM.Nodes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

  public class SoSFLDMResourceParameters : SoSFFieldContainer, ISoSField<SoLDMResourceParameters> {
    public virtual SoLDMResourceParameters Value {
      get {
        IntPtr ptr_ = (IntPtr)this.UnmanagedHandle;
        unsafe {
        SoLDMResourceParameters retValue_;
            global::SoLDMResourceParameters* ptr__ = null;
            IntPtr pP__ = (IntPtr)0;
            // A null native pointer means the field holds no container; both return paths call
            // GC.KeepAlive so the field is not collected while koj uses its handle.
            ptr__ = Module1.koj((global::SoSFLDMResourceParameters*)ptr_.ToPointer());
            if (ptr__ == null) {
              GC.KeepAlive(this);
              return null;
            }
            pP__ = new IntPtr(ptr__);
            // Resolves the native pointer to its managed wrapper through PanObjectManager, passing
            // true as the third argument, where the dispose path passes false.
            retValue_ = (SoLDMResourceParameters)Inventor.PanObjectManager.GetManagedObjectFor(pP__, typeof(SoLDMResourceParameters), true);
            GC.KeepAlive(this);
            return retValue_;
      }
      }
      set {
        base.Value = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
      SoFieldContainer clsObj_ = null;
      // Runs only while HasDispose is false and managed disposal was requested; otherwise control
      // goes straight to the base class.
      if ((!this.HasDispose) && disposingManaged) {
        IntPtr ptr0_ = (IntPtr)this.UnmanagedHandle;
        IntPtr pP1_ = new IntPtr(Module1.koj((global::SoSFLDMResourceParameters*)ptr0_.ToPointer()));
        clsObj_ = Inventor.PanObjectManager.GetManagedObjectFor(pP1_, typeof(SoFieldContainer), false) as SoFieldContainer;
        // The wrapper is captured first, then the field is cleared, and only then is the wrapper
        // disposed, provided it is IDisposable and reports IsDisposable.
        this.Value = null;
        if (((null != clsObj_) && (clsObj_ is IDisposable)) && clsObj_.IsDisposable)
          clsObj_.Dispose();
      }
      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// c is ignored; the base gets NOT_CONSTRUCT, and obj becomes this field's native handle.
    /// </summary>
    protected internal unsafe SoSFLDMResourceParameters(global::System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
            base(Inventor.SoNetBase.ConstructorCommand.NOT_CONSTRUCT) {
      global::System.IntPtr p1;
      {
        global::SoSFLDMResourceParameters* ptr0 = (global::SoSFLDMResourceParameters*)obj.ToPointer();
        p1 = new global::System.IntPtr(ptr0);
      }
      this.SetUnmanagedHandle(p1);
      this.InitializeManagedFields();
    }

    protected internal SoSFLDMResourceParameters(Inventor.SoNetBase.ConstructorCommand c) : base(c) {
    }

    public unsafe void CopyFrom(SoSFLDMResourceParameters f) {
      // A null source throws ArgumentNullException before any native handle is read.
      if (f == null)
        throw new ArgumentNullException();
      IntPtr ptr1_ = SoNetBase.GetUnmanagedHandle(f);
      IntPtr ptr0_ = (IntPtr)this.UnmanagedHandle;
        Module1.lmv((global::SoSFLDMResourceParameters*)ptr0_.ToPointer(), (global::SoSFLDMResourceParameters*)ptr1_.ToPointer());
        GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 10520. Use Value property instead.")]
    public SoLDMResourceParameters ValueAsResParam {
      get {
        IntPtr ptr_ = (IntPtr)this.UnmanagedHandle;
        unsafe {
        SoLDMResourceParameters retValue_;
            global::SoLDMResourceParameters* ptr__ = null;
            IntPtr pP__ = (IntPtr)0;
            ptr__ = Module1.koj((global::SoSFLDMResourceParameters*)ptr_.ToPointer());
            if (ptr__ == null) {
              GC.KeepAlive(this);
              return null;
            }
            pP__ = new IntPtr(ptr__);
            retValue_ = (SoLDMResourceParameters)Inventor.PanObjectManager.GetManagedObjectFor(pP__, typeof(SoLDMResourceParameters), true);
            GC.KeepAlive(this);
            return retValue_;
      }
      }
    }
  }
}
