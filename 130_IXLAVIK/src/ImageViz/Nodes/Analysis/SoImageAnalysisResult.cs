namespace IXLAVIK.ImageViz.Nodes.Analysis {
using System;
using IXLAVIK.Inventor;

  /// <summary>
  /// Result of a global image quantification; its details are read through the engine's analysis output.
  /// </summary>
  public class SoImageAnalysisResult : SoAnalysisResult {
    protected internal SoImageAnalysisResult(ConstructorCommand c) : base(c) { }

    protected internal unsafe SoImageAnalysisResult(IntPtr obj, ConstructorCommand c) : base(obj, c) { }
  }
}
