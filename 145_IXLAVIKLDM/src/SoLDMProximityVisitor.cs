using System;
using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM
{
  using IXLAVIK.Inventor.SbLinear;
  using IXLAVIK.Inventor.Actions;
  using IXLAVIK.Inventor.Devices;
  using IXLAVIK.Inventor.Geom;
  using IXLAVIK.Inventor.Details;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.Inventor.Lists;
  using IXLAVIK.Inventor.Misc;
  using IXLAVIK.Inventor.Engines;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.LDM.Actions;
  using IXLAVIK.LDM.Elements;
  using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.UI;

  /// <summary>
  /// This class is deprecated and will be removed in a future release.<br />
  /// Visitor base used by SoLDL nodes and Readers to decide what tiles are rendered and when.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMProximityVisitor</title>
  /// <seealso cref="IDisposable" />
  [System.Obsolete("See documentation for more details")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public class SoLDMProximityVisitor : SoLDMTileVisitor
  {
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoLDMProximityVisitor(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // Binds to an existing native proximity visitor.
      global::System.IntPtr pObject = default;
      global::SoLDMProximityVisitor* tmp = (global::SoLDMProximityVisitor*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLDMProximityVisitor(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
    }
  }
}
