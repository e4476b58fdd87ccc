/*
 * Wraps native hard-copy vector output objects for managed callers. Four classes derive from
 * SoVectorOutput, each holding an unmanaged handle and forwarding its getters and setters to
 * NativeMethods entry points. Each call reads UnmanagedHandle, casts it to the matching native
 * type, calls the native function and then calls GC.KeepAlive, so the wrapper stays reachable
 * until the call returns. Booleans cross as ints: 1 or 0 going in, and any nonzero value read back
 * as true.
 */
using IXLAVIK.Inventor;
using static IXLAVIK.Inventor.SoNetBase;
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.HardCopy {
public class SoCGMVectorOutput : SoVectorOutput {
    /// <summary>
    /// Wraps an existing native object. Casting to the native type and back keeps the same address.
    /// The passed command is ignored in favour of DEFAULT, and the handle is set before
    /// InitializeManagedFields runs.
    /// </summary>
    protected internal unsafe SoCGMVectorOutput(IntPtr obj, ConstructorCommand c): base(ConstructorCommand.DEFAULT)
    {
      IntPtr num = new IntPtr((void*) (global::SoCGMVectorOutput*) obj.ToPointer());
      this.SetUnmanagedHandle(num);
      this.InitializeManagedFields();
    }

    /// <summary>
    /// Only forwards the command to the base; no handle is set here.
    /// </summary>
    protected internal SoCGMVectorOutput(ConstructorCommand c): base(c)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsIndexed()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // Any nonzero native result reads as true, so a native 2 also gives true.
      bool result = NativeMethods.CgmIsIndexed((global::SoCGMVectorOutput*) unmanagedHandle.ToPointer()) != 0;
      // Without this the wrapper could become unreachable once its handle has been read, while the
      // native call still uses that handle.
      GC.KeepAlive(this);
      return result;
    }

    public void SetIndexed()
    {
      // Same as SetIndexed(true).
      this.SetIndexed(true);
    }

    public unsafe void SetIndexed([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      // true becomes 1 and false becomes 0, because the native parameter is an int.
      int num = flag ? 1 : 0;
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      NativeMethods.CgmSetIndexed((global::SoCGMVectorOutput*) unmanagedHandle.ToPointer(), num);
      GC.KeepAlive(this);
    }

    public unsafe int GetVersion()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // The native value is returned unchanged, with no range check in this wrapper.
      int version = NativeMethods.CgmGetVersion((global::SoCGMVectorOutput*) unmanagedHandle.ToPointer());
      GC.KeepAlive(this);
      return version;
    }

    public unsafe void SetVersion(int vers)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      NativeMethods.CgmSetVersion((global::SoCGMVectorOutput*) unmanagedHandle.ToPointer(), vers);
      GC.KeepAlive(this);
    }

    public void SetVersion()
    {
      // The default version is 1, so this equals SetVersion(1).
      this.SetVersion(1);
    }

    public unsafe void SetBinary([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      int num = flag ? 1 : 0;
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      NativeMethods.CgmSetBinary((global::SoCGMVectorOutput*) unmanagedHandle.ToPointer(), num);
      GC.KeepAlive(this);
    }

    public void SetBinary()
    {
      // Same as SetBinary(true).
      this.SetBinary(true);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsBinary()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      bool result = NativeMethods.CgmIsBinary((global::SoCGMVectorOutput*) unmanagedHandle.ToPointer()) != 0;
      GC.KeepAlive(this);
      return result;
    }
}
public class SoGDIVectorOutput : SoVectorOutput {
    protected internal SoGDIVectorOutput(ConstructorCommand c): base(c)
    {
    }

    /// <summary>
    /// Like the CGM wrapping constructor, this ignores c and adopts the pointer as its handle.
    /// </summary>
    protected internal unsafe SoGDIVectorOutput(global::System.IntPtr obj, ConstructorCommand c): base(ConstructorCommand.DEFAULT)
    {
      global::System.IntPtr num = new global::System.IntPtr((void*) (global::SoGDIVectorOutput*) obj.ToPointer());
      this.SetUnmanagedHandle(num);
      this.InitializeManagedFields();
    }

    public unsafe void OpenFile(SbDeviceContext hdc)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // The device context comes from hdc.getDeviceContextOrDisplay() and is cast to HDC__* for
      // the native call.
      NativeMethods.GdiOpenFile((global::SoGDIVectorOutput*) unmanagedHandle.ToPointer(), (HDC__*) hdc.getDeviceContextOrDisplay());
      GC.KeepAlive(this);
    }

    public unsafe void OpenFile()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // Calls the native overload that takes no device context.
      NativeMethods.GdiOpenFile((global::SoGDIVectorOutput*) unmanagedHandle.ToPointer());
      GC.KeepAlive(this);
    }
}
public class SoHPGLVectorOutput : SoVectorOutput {
    /// <summary>
    /// Adopts the given native pointer as the handle. DEFAULT goes to the base whatever c is.
    /// </summary>
    protected internal unsafe SoHPGLVectorOutput(global::System.IntPtr obj, ConstructorCommand c): base(ConstructorCommand.DEFAULT)
    {
      global::System.IntPtr num = new global::System.IntPtr((void*) (global::SoHPGLVectorOutput*) obj.ToPointer());
      this.SetUnmanagedHandle(num);
      this.InitializeManagedFields();
    }

    protected internal SoHPGLVectorOutput(ConstructorCommand c): base(c)
    {
    }
}
public class SoPSVectorOutput : SoVectorOutput {
    protected internal unsafe SoPSVectorOutput(IntPtr obj, ConstructorCommand c): base(ConstructorCommand.DEFAULT)
    {
      IntPtr num = new IntPtr((void*) (global::SoPSVectorOutput*) obj.ToPointer());
      this.SetUnmanagedHandle(num);
      this.InitializeManagedFields();
    }

    protected internal SoPSVectorOutput(ConstructorCommand c): base(c)
    {
    }

    public void SetColored()
    {
      // Same as SetColored(true).
      this.SetColored(true);
    }

    public unsafe void SetColored([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      int num = flag ? 1 : 0;
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      NativeMethods.PsSetColored((global::SoPSVectorOutput*) unmanagedHandle.ToPointer(), num);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetColored()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // Any nonzero native result counts as colored.
      bool result = NativeMethods.PsGetColored((global::SoPSVectorOutput*) unmanagedHandle.ToPointer()) != 0;
      GC.KeepAlive(this);
      return result;
    }

    public unsafe uint GetLevel()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      uint level = NativeMethods.PsGetLevel((global::SoPSVectorOutput*) unmanagedHandle.ToPointer());
      GC.KeepAlive(this);
      return level;
    }

    public unsafe void SetLevel(uint level)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // The level is forwarded unchanged. Range checks, if any, happen on the native side.
      NativeMethods.PsSetLevel((global::SoPSVectorOutput*) unmanagedHandle.ToPointer(), level);
      GC.KeepAlive(this);
    }

    public unsafe float GetNumericAccuracy()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // Returns whatever the native side reports; this wrapper does not derive it from the factor
      // set below.
      float accuracy = NativeMethods.PsGetNumericAccuracy((global::SoPSVectorOutput*) unmanagedHandle.ToPointer());
      GC.KeepAlive(this);
      return accuracy;
    }

    public unsafe void SetNumericAccuracyFactor(float factor)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // The factor passes through as given; this wrapper neither validates nor stores it.
      NativeMethods.PsSetNumericAccuracyFactor((global::SoPSVectorOutput*) unmanagedHandle.ToPointer(), factor);
      GC.KeepAlive(this);
    }
}
}
