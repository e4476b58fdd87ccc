namespace IXLAVIK.ImageViz.Nodes.Analysis {
using System;
using IXLAVIK.Inventor;

  /// <summary>
  /// Result of a global image quantification; its details are read through the engine's analysis output.
  /// </summary>
  public class SoImageAnalysisResult : SoAnalysisResult {
    protected internal SoImageAnalysisResult(ConstructorCommand c) : base(c) { }

    protected internal unsafe SoImageAnalysisResult(IntPtr obj, ConstructorCommand c) : base(obj, c) { }

    /// <summary>
    /// Native handle of the detail of that index of the analysis result.
    /// </summary>
    internal static unsafe IntPtr DetailHandle(SoImageAnalysisResult analysis, int index) {
      IntPtr handle = new System.IntPtr(global::Module1.SoImageAnalysisResult_getDetail((void*)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(analysis), index));
      System.GC.KeepAlive(analysis);
      return handle;
    }
  }
}
