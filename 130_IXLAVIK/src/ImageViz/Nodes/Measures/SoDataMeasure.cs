/*
 * Managed wrapper for native measure objects. It declares the two enums that SoLabelAnalysisResult
 * returns to describe a measure's value format and its unit.
 */
namespace IXLAVIK.ImageViz.Nodes.Measures {
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

public class SoDataMeasure : SoFieldContainer {
    protected internal unsafe SoDataMeasure(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      bool wrapperInitializing = false;
      try {
        global::SoDataMeasure* _resval;
        _resval = (global::SoDataMeasure*)obj.ToPointer();
        this.SetUnmanagedHandle(new IntPtr(_resval), true);
        this.InitializeManagedFields();
        wrapperInitializing = true;
      } finally {
        if (!wrapperInitializing) {
          base.Dispose(true);
        }
      }
    }

    protected internal SoDataMeasure(ConstructorCommand c) : base(c) { }
    // Nested Types

    public enum ResultFormats {
      INT,
      FLOAT,
      STRING,
      INT64,
      UINT64,
      DOUBLE
    }

    public enum UnitDimensions {
      SQUAREINTENSITY,
      INTENSITY,
      VOLUME,
      AREA,
      PERIMETER,
      NOUNIT,
      DEGREES,
      PIXELS
    }
  }
}
