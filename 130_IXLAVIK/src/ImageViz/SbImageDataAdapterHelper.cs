/*
 * Picks a native image adapter for a file and returns it as a managed SoImageDataAdapter, or null
 * when the native lookup finds none. The one-argument form passes a memory limit of 0.
 */
namespace IXLAVIK.ImageViz {
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz.Nodes.Images;

public sealed partial class SbImageDataAdapterHelper : SoNetBase {
    protected internal unsafe SbImageDataAdapterHelper(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      global::SbImageDataAdapterHelper* _resval;
      _resval = (global::SbImageDataAdapterHelper*)obj.ToPointer();
      this.SetUnmanagedHandle(new IntPtr(_resval));
      InitializeManagedFields();
    }

    protected internal SbImageDataAdapterHelper(ConstructorCommand c) : base(c) { }

    public static SoImageDataAdapter GetAppropriateAdapter(string filename) {
      return GetAppropriateAdapter(filename, 0UL);
    }

    /// <summary>
    /// The adapter suited to the file's format, reading at most maxMemory bytes at once (0: no limit).
    /// </summary>
    public static unsafe SoImageDataAdapter GetAppropriateAdapter(string filename, ulong maxMemory) {
      void* _res = Module1.SbImageDataAdapterHelper_getAppropriateAdapter(filename, maxMemory);
      // A null native result is returned as null instead of being wrapped, so callers must check
      // it before using the adapter.
      if (_res == null) {
        return null;
      }
      return (SoImageDataAdapter) SoNetBase.GetManagedWrapper(_res, typeof(SoImageDataAdapter));
    }
  }
}
