/*
 * Gives static access to the native modify-view-volume element of a state. SetInfo and GetInfo
 * write and read a 32-bit value, Get reads a four-component vector, GetBox reads a box, and
 * UseWallCoordinates reads a flag. Each method turns the state wrapper into a raw pointer, calls
 * its own Module1 function, converts the result to a managed value, and keeps the state alive
 * until the native call is done. The static constructor sets the guard flag before running
 * SoNetBase's class constructor and Module1.cdwr.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using IXLAVIK.Inventor.Misc;
  public class SoModifyViewVolumeElement
    : SoElement
  {
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cdwr();
    }
    /// <summary>
    /// Wraps an existing native pointer as the handle. The command argument is not used.
    /// </summary>
    protected unsafe internal SoModifyViewVolumeElement(IntPtr obj, SoNetBase.ConstructorCommand c):
      base(ConstructorCommand.Internal)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::SoModifyViewVolumeElement* ptr;
      
      ptr = (global::SoModifyViewVolumeElement*) obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(ptr));
      InitializeManagedFields();
    }
    protected internal SoModifyViewVolumeElement(SoNetBase.ConstructorCommand c):
      base(c)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    }
    static SoModifyViewVolumeElement()
    {
      
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
    public static unsafe void SetInfo(SoState state, Int32 info)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      global::Module1.czlv((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (Int32)info);
      GC.KeepAlive(state);
    }
    public static unsafe Int32 GetInfo(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      Int32 ret = global::Module1.czlw((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
      GC.KeepAlive(state);
      return ret;
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("")]
    public static int GetClassStackIndex()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return global::Module1.czlt();
    }
    public static unsafe SbVec4f Get(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      SbVec4f __global_result;
      try {
        // Reads four times SIZEOF_INT32 from the returned address as an SbVec4f, the same length
        // the logical-viewport Get uses.
        __global_result = SbUtils.Marshall<SbVec4f>((IntPtr)global::Module1.czlx((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()), Invariant.SIZEOF_INT32 * 4);
        var ret = __global_result;
        return ret;
      }
      finally {
        GC.KeepAlive(state);
      }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe Boolean UseWallCoordinates(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      Boolean __global_result;
      // The native result is an int, so any nonzero value such as 1 or -1 becomes true and 0
      // becomes false. This matches the one-byte bool marshalling declared for the return.
      int ret = global::Module1.czmb((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
      if (ret != 0) {
        __global_result = true;
      }
      else {
        __global_result = false;
      }
      GC.KeepAlive(state);
      return __global_result;
    }
    public static unsafe SbBox3f GetBox(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      SbBox3f ret;
      try {
        // Six units of SIZEOF_INT32 are read as an SbBox3f, so this length must match that
        // struct's size.
        ret = SbUtils.Marshall<SbBox3f>((IntPtr)global::Module1.czly((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()), Invariant.SIZEOF_INT32 * 6);
      }
      finally {
        // Kept in finally so the state stays reachable even if marshalling throws.
        GC.KeepAlive(state);
      }
      return ret;
    }
  }
}
