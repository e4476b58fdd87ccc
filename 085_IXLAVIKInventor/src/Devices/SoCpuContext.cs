    /*
     * Wraps a native CPU context in a managed object. The public constructor builds a new native
     * object, while the pointer constructor takes over an existing one. GetCurrent asks native
     * code for the current context and returns a managed wrapper, or null when there is none. Each
     * constructor that builds the object disposes it if any setup step throws.
     */
    namespace IXLAVIK.Inventor.Devices {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  
  
    
  public partial class SoCpuContext : SoDeviceContext {
    
    public SoCpuContext() : 
            base(SoNetBase.ConstructorCommand.Blind) {
      // Stays false until both setup steps finish, so the finally block disposes the partly built
      // object whenever CommonConstructor or InitializeManagedFields throws.
      bool DidCallFinalizeTemp = false;
      try {
        this.CommonConstructor(null);
        this.InitializeManagedFields();
        DidCallFinalizeTemp = true;
      }
      finally {
        if ((DidCallFinalizeTemp == false)) {
          this.Dispose(true);
        }
      }
    }
    
    protected internal SoCpuContext(SoNetBase.ConstructorCommand c) : 
            base(c) {
      
    }
    
    protected internal SoCpuContext(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.Blind) {
      bool DidCallFinalizeTemp = false;
      try {
        unsafe {
          global::SoCpuContext* native = ((global::SoCpuContext*)(obj.ToPointer()));
          IntPtr preRegObj = new IntPtr(native);
          this.SetUnmanagedHandle(preRegObj, true);
        }
        this.InitializeManagedFields();
        DidCallFinalizeTemp = true;
      }
      finally {
        if ((DidCallFinalizeTemp == false)) {
          this.Dispose(true);
        }
      }
    }

    #region ----------------------   GetCurrent() ------------------------
    
    static public SoCpuContext GetCurrent() {
      // Forces the SoNetBase static constructor to run before any native call is made.
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      unsafe {
        global::SoCpuContext* tmp = Module1.ahs();
        if (tmp == null)
            return null;
        return ((SoCpuContext)Module1.aed(tmp, typeof(SoCpuContext)));
      }
    }
    #endregion  
  }
}

/// <summary>
/// Opaque 64-byte native layout, used only as the target type for pointer casts.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SoCpuContext {
  private long reserved;
}
