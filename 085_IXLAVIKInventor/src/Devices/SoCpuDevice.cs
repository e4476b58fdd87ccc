/*
 * Exposes native CPU devices through managed SoCpuDevice wrappers. Static members count the
 * devices, fetch one by index or the first available one, and turn each native pointer into a
 * wrapper, returning null when native code gives a null pointer. Each static member runs the
 * SoNetBase class constructor first. Instance queries take the stored unmanaged handle, cast it to
 * the native struct pointer, and pass it to native calls for architecture, activity, cache size
 * and instruction-set support.
 */
namespace IXLAVIK.Inventor.Devices {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  
  public class SoCpuDevice : SoDevice{
    
    /// <summary>
    /// GetArchitecture casts the native integer straight to this enum, so member order fixes the
    /// mapping: X86_64 is 0, X86_32 is 1, and so on up to UNKNOWN at 5.
    /// </summary>
    public enum ProcessorArchitectures {
      X86_64, X86_32, IA64, PPC_32, PPC_64, UNKNOWN, 
    }
    
    #region ----------------------------- Constructors --------------
    protected internal SoCpuDevice(SoNetBase.ConstructorCommand c) : 
            base(c) {
      
    }
    
    protected internal SoCpuDevice(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.Blind) {
      unsafe {
        global::SoCpuDevice* native = ((global::SoCpuDevice*)(obj.ToPointer()));
        IntPtr preRegObj = new IntPtr(native);
        // The pointer is stored unchanged as the unmanaged handle; InitializeManagedFields runs
        // only after the handle is set.
        this.SetUnmanagedHandle(preRegObj);
      }
      this.InitializeManagedFields();
    }
    #endregion
    //--------------------------------------------
    #region --------- FindFirstAvailableDevice ------------------
        static public SoCpuDevice FindFirstAvailableDevice() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            unsafe {
                global::SoCpuDevice* tmp = Module1.aic();
                if (tmp == null)
                    return null;
                // Maps the native pointer to a managed object of the requested type, then casts
                // the result to SoCpuDevice.
                return ((SoCpuDevice)Module1.aee(tmp, typeof(SoCpuDevice)));
            }
    }
    #endregion
    #region ------------------------   GetDevice() -----------------------
    
    /// <summary>
    /// The index goes to native code unchecked; whenever the native lookup returns a null pointer,
    /// this method returns null instead of a wrapper.
    /// </summary>
    static public SoCpuDevice GetDevice(int index) {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      unsafe {
                global::SoCpuDevice* tmp = Module1.aia(index);
                if (tmp == null)
                    return null;
                return ((SoCpuDevice)Module1.aee(tmp, typeof(SoCpuDevice)));
      }
    }
    #endregion
    #region ------------------------   GetDevice() -----------------------
    
    /// <summary>
    /// Shorthand for index 0, the first device in native order.
    /// </summary>
    static public SoCpuDevice GetDevice() {        
      return SoCpuDevice.GetDevice(0);
    }
    #endregion
    
    public unsafe SoCpuDevice.ProcessorArchitectures 
            GetArchitecture() {
      
      IntPtr __unmanaged_native_object_reference = 
                this.UnmanagedHandle;
      // A native value outside 0 to 5 still casts without error, giving an enum value that has no
      // named member.
      ProcessorArchitectures __result = 
                    (SoCpuDevice.ProcessorArchitectures)(Module1.aht(((global::SoCpuDevice*)__unmanaged_native_object_reference.ToPointer())));
      return __result;
    }
    
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public unsafe bool IsActive() {
      
      IntPtr __unmanaged_native_object_reference = 
                this.UnmanagedHandle;
      bool __result;
            // Copies the native result into a local bool; the U1 marshalling attribute makes the
            // return a one-byte boolean for unmanaged callers.
            if (Module1.ahu(((global::SoCpuDevice*)__unmanaged_native_object_reference.ToPointer()))) {
                __result = true;
            }
            else {
                __result = false;
            }
      return __result;
    }
    
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public unsafe bool HasMMX() {
      
      IntPtr __unmanaged_native_object_reference = 
                this.UnmanagedHandle;
      bool __result;
            if (Module1.ahx(((global::SoCpuDevice*)__unmanaged_native_object_reference.ToPointer()))) {
                __result = true;
            }
            else {
                __result = false;
            }
      return __result;
    }
    
    /// <summary>
    /// cacheLevel is forwarded unchanged, with no range check in this method.
    /// </summary>
    public unsafe uint GetCacheSize(int cacheLevel) {
      
      IntPtr __unmanaged_native_object_reference = 
                this.UnmanagedHandle;
      uint __result = 
                    (Module1.ahz(((global::SoCpuDevice*)__unmanaged_native_object_reference.ToPointer()), cacheLevel));
      return __result;
    }
    
    #region --------------------------------   GetDevicesCount() -------------
    
    /// <summary>
    /// Needs no instance, but still runs the SoNetBase class constructor before it asks native code
    /// for the count.
    /// </summary>
    static public uint GetDevicesCount() {
      
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      uint __result = 
                    (Module1.aib());
      return __result;
    }
    #endregion
    
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public unsafe bool HasSSE() {
            IntPtr __unmanaged_native_object_reference = UnmanagedHandle;
      bool __result;
            if (Module1.ahv(((global::SoCpuDevice*)__unmanaged_native_object_reference.ToPointer()))) {
                __result = true;
            }
            else {
                __result = false;
            }
      return __result;
    }
    
    public unsafe int GetSSELevel() {
      
      IntPtr __unmanaged_native_object_reference = 
                this.UnmanagedHandle;
      int __result = 
                    (Module1.ahw(((global::SoCpuDevice*)__unmanaged_native_object_reference.ToPointer())));
      return __result;
    }
  }
}

/// <summary>
/// Opaque 216-byte layout of the native device, used only as the pointer target in the handle casts
/// above.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 216)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct SoCpuDevice {
  private long reserved;
}
