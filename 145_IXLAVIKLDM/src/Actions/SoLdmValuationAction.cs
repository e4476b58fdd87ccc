using System;
using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Actions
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
  /// Action that receives notifications of valuation node modifications.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.Actions.SoLdmValuationAction</title>
  [System.Obsolete("See documentation for more details")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public partial class SoLdmValuationAction : IXLAVIK.Inventor.Actions.SoCallbackAction
  {
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoLdmValuationAction(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // The static constructor must have run native registration before any instance is made.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      global::System.IntPtr pObject = default;
      global::SoLdmValuationAction* tmp = (global::SoLdmValuationAction*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      // Binds to the given native action.
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLdmValuationAction(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
      // The same static-initialization guard as the pointer constructor.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public override void EnableElements()
    {
    }

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      private static bool classInitialized;
  }
}
