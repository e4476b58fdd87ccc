using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

namespace IXLAVIK.ImageViz.Nodes.Measures {
public class SoDataMeasureCustom : SoDataMeasure {
    private SoSFString m_formula;
    private SoSFString m_measureName;

    public SoSFString measureName {
      get {
        // Field accessors throw once the wrapper is disposed, since the field objects point into
        // freed native memory.
        if (this.HasDispose) {
          throw new ObjectDisposedException("Object already disposed.");
        }
        SoSFString _resR6p = this.m_measureName;
        return _resR6p;
      }
    }

    public SoSFString formula {
      get {
        if (this.HasDispose) {
          throw new ObjectDisposedException("Object already disposed.");
        }
        SoSFString _resR6p = this.m_formula;
        return _resR6p;
      }
    }

    protected internal unsafe SoDataMeasureCustom(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      bool wrapperInitializing = false;
      try {
        global::SoDataMeasureCustom* _resval;
        _resval = (global::SoDataMeasureCustom*)obj.ToPointer();
        // The formula and measureName fields are filled in by InitializeManagedFields; reading
        // them before it runs gives null.
        this.SetUnmanagedHandle(new IntPtr(_resval), true);
        this.InitializeManagedFields();
        wrapperInitializing = true;
      } finally {
        if (!wrapperInitializing) {
          base.Dispose(true);
        }
      }
    }

    protected internal SoDataMeasureCustom(ConstructorCommand c) : base(c) { }
  }
}
