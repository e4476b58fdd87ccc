/*
 * Static access to library-wide values and settings: the product name, the version and
 * multithreading. Each is forwarded to a single native call.
 */
namespace IXLAVIK.ImageViz {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;

public sealed class SoImageViz : SoNetBase {
    protected internal unsafe SoImageViz(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      global::SoImageViz* _resval;
      _resval = (global::SoImageViz*)obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(_resval));
      InitializeManagedFields();
    }

    protected internal SoImageViz(ConstructorCommand c) : base(c) { }

    public static unsafe string GetProductName() {
      string _resval = null;
      char* _tmp;
      // Forces SoNetBase's static constructor to run before the native call, even when this method
      // is the first member of the library used.
      RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      _tmp = Module1.bchh();
      // Copies the native null-terminated characters into a new managed string.
      _resval = new string(_tmp);
      string _resR6p = _resval;
      return _resR6p;
    }

    public static unsafe string GetVersion() {
      string _resval = null;
      char* _tmp;
      RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      _tmp = Module1.bchi();
      _resval = new string(_tmp);
      string _resR6p = _resval;
      return _resR6p;
    }

    public static void EnableMultiThread([MarshalAs(UnmanagedType.U1)] bool flag) {
      RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      // Passes the flag straight to the native setting.
      Module1.bchj(flag);
    }
  }
}
