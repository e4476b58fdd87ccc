/*
 * Wraps a native label-analysis result so managed code can read it as a table of labels by
 * measures by measure components. Each method takes the unmanaged handle, casts it to the native
 * type and forwards its arguments to a Module1 entry point. It returns the native value unchanged,
 * or copies text into a managed string. GetNumLabels, GetNumMeasure and GetNumMeasureComponent
 * give the index bounds for reading cells through the GetValueAs methods. GetMeasureFormat and
 * GetMeasureUnitDimension describe a measure with the enums declared on SoDataMeasure.
 */
namespace IXLAVIK.ImageViz.Nodes.Analysis {
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Measures;

public class SoLabelAnalysisResult : SoAnalysisResult {
    protected internal SoLabelAnalysisResult(ConstructorCommand c) : base(c) { }

    /// <summary>
    /// Wraps an existing native pointer instead of creating one. If SetUnmanagedHandle or
    /// InitializeManagedFields throws, the flag is still false, so the finally block disposes the
    /// half-built wrapper through the base class before the exception propagates.
    /// </summary>
    protected internal unsafe SoLabelAnalysisResult(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      bool wrapperInitializing = false;
      try {
        global::SoLabelAnalysisResult* _resval;
        _resval = (global::SoLabelAnalysisResult*)obj.ToPointer();
        this.SetUnmanagedHandle(new IntPtr(_resval), true);
        this.InitializeManagedFields();
        wrapperInitializing = true;
      } finally {
        if (!wrapperInitializing) {
          base.Dispose(true);
        }
      }
    }

    public unsafe int GetNumMeasure() {
      int _res;
      int _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcmu((global::SoLabelAnalysisResult*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }

    /// <summary>
    /// Reads one cell, addressed by label, measure and component. The three indices pass to native
    /// code without any check here, so any range checking is left to the native side.
    /// </summary>
    public unsafe double GetValueAsDouble(int labelIndex, int measureIndex, int measureComponent) {
      double _res;
      double _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcnf((global::SoLabelAnalysisResult*)_this.ToPointer(), labelIndex, measureIndex, measureComponent);
      _res = _tmp;
      return _res;
    }

    public unsafe SoDataMeasure.ResultFormats GetMeasureFormat(int measureIndex) {
      SoDataMeasure.ResultFormats _resR6p;
      SoDataMeasure.ResultFormats _res;
      IntPtr _this = this.UnmanagedHandle;
      // The native integer is cast straight to ResultFormats, so its meaning depends on the enum's
      // declaration order in SoDataMeasure. For example, native 5 becomes DOUBLE.
      _res = (SoDataMeasure.ResultFormats) Module1.bcna((global::SoLabelAnalysisResult*)_this.ToPointer(), measureIndex);
      _resR6p =  _res;
      return _resR6p;
    }

    public unsafe ulong GetValueAsUInt(int labelIndex, int measureIndex, int measureComponent) {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcne((global::SoLabelAnalysisResult*)_this.ToPointer(), labelIndex, measureIndex, measureComponent);
      _res = _tmp;
      return _res;
    }

    /// <summary>
    /// The value as text, whatever the measure's format (a string measure gives its string).
    /// </summary>
    public unsafe string GetValueAsString(int labelIndex, int measureIndex, int measureComponent) {
      string _res;
      IntPtr _this = this.UnmanagedHandle;
      // new string(char*) copies the native characters up to the first null into a new managed
      // string.
      _res = new string(Module1.SoLabelAnalysisResult_getValueAsString((global::SoLabelAnalysisResult*)_this.ToPointer(), labelIndex, measureIndex, measureComponent));
      return _res;
    }

    public unsafe string GetMeasureName(int measureIndex) {
      string _res;
      IntPtr _this = this.UnmanagedHandle;
      _res = new string(Module1.SoLabelAnalysisResult_getMeasureName((global::SoLabelAnalysisResult*)_this.ToPointer(), measureIndex));
      return _res;
    }

    public unsafe ulong GetNumImageAnalysis() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcmz((global::SoLabelAnalysisResult*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }

    public unsafe ulong GetNumLabels() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcmy((global::SoLabelAnalysisResult*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }

    /// <summary>
    /// Calls the same native entry point as the parameterless overload, with sequenceIndex passed
    /// through as an extra argument.
    /// </summary>
    public unsafe ulong GetNumLabels(int sequenceIndex) {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcmy((global::SoLabelAnalysisResult*)_this.ToPointer(), sequenceIndex);
      _res = _tmp;
      return _res;
    }

    public unsafe int GetNumMeasureComponent(int measureIndex) {
      int _res;
      int _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcmx((global::SoLabelAnalysisResult*)_this.ToPointer(), measureIndex);
      _res = _tmp;
      return _res;
    }

    public unsafe long GetValueAsInteger(int labelIndex, int measureIndex, int measureComponent) {
      long _res;
      long _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bcnd((global::SoLabelAnalysisResult*)_this.ToPointer(), labelIndex, measureIndex, measureComponent);
      _res = _tmp;
      return _res;
    }

    public unsafe SoDataMeasure.UnitDimensions GetMeasureUnitDimension(int measureIndex) {
      SoDataMeasure.UnitDimensions _resR6p;
      SoDataMeasure.UnitDimensions _res;
      IntPtr _this = this.UnmanagedHandle;
      // Cast by position like GetMeasureFormat: under the current order of UnitDimensions, native
      // 3 becomes AREA.
      _res = (SoDataMeasure.UnitDimensions) Module1.bcnb((global::SoLabelAnalysisResult*)_this.ToPointer(), measureIndex);
      _resR6p =  _res;
      return _resR6p;
    }
  }
}
