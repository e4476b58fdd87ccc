/*
 * Managed wrapper for a native measure with two string fields, formula and measureName. The public
 * constructor creates the native object by type name. The pointer constructor then attaches the
 * handle and runs this class's InitializeManagedFields, which registers both fields on the native
 * container and wraps them before letting the base class set up its own. The two properties return
 * those wrappers and throw once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Nodes.Measures {
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

public class SoDataMeasureCustom : SoDataMeasure {
    private SoSFString m_formula;
    private SoSFString m_measureName;

    public SoSFString measureName {
      get {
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
        this.SetUnmanagedHandle(new IntPtr(_resval), true);
        this.InitializeManagedFields();
        wrapperInitializing = true;
      } finally {
        if (!wrapperInitializing) {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Declared new rather than override, so it runs where it is called through this type, as in
    /// this class's constructor. The base call at the end sets up the inherited fields as well.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_formula = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "formula")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_measureName = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureName")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    public unsafe SoDataMeasureCustom() : this(new IntPtr(global::Module1.NewNativeObject("SoDataMeasureCustom")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal SoDataMeasureCustom(ConstructorCommand c) : base(c) { }
  }
}
