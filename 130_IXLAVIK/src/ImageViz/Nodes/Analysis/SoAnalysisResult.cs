namespace IXLAVIK.ImageViz.Nodes.Analysis {
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  /// <summary>
  /// Base of the results that ImageViz quantifications produce (label analyses, image analyses).
  /// </summary>
  public class SoAnalysisResult : SoFieldContainer {
    protected internal SoAnalysisResult(ConstructorCommand c) : base(c) { }

    /// <summary>
    /// Wraps a native result that already exists.
    /// </summary>
    protected internal unsafe SoAnalysisResult(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      bool wrapperInitializing = false;
      try {
        this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
        this.InitializeManagedFields();
        wrapperInitializing = true;
      } finally {
        if (!wrapperInitializing) {
          base.Dispose(true);
        }
      }
    }
  }
}
