using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz.Nodes.Images;

namespace IXLAVIK.ImageViz {
public sealed partial class SbImageDataAdapterHelper : SoNetBase {
    protected internal unsafe SbImageDataAdapterHelper(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      global::SbImageDataAdapterHelper* _resval;
      _resval = (global::SbImageDataAdapterHelper*)obj.ToPointer();
      this.SetUnmanagedHandle(new IntPtr(_resval));
      InitializeManagedFields();
    }

    protected internal SbImageDataAdapterHelper(ConstructorCommand c) : base(c) { }

    /// <summary>
    /// Passes 0 as the second argument of the full overload.
    /// </summary>
    public static SoImageDataAdapter GetAppropriateAdapter(string filename) {
      return GetAppropriateAdapter(filename, 0UL);
    }
  }
}
