using System;
using System.Runtime.InteropServices;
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
  /// Visitor base used by SoLDM nodes and Readers to decide what tiles are rendered and when.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMTileVisitor</title>
  [System.Obsolete("See documentation for more details")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public partial class SoLDMTileVisitor : SoLDMLargeDataManagement
  {
    /// <summary>
    /// Structure used for bookkeeping during visitor traversals.
    /// </summary>
    public struct NodeStatus
    {
        /// <summary>
        /// The Node is visible.
        /// </summary>
        [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private global::System.Boolean m_visible;

        /// <summary>
        /// The Node is in the ROI.
        /// </summary>
        [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private global::System.Boolean m_inROI;

        /// <summary>
        /// The Node is in the Subvolume of Interest.
        /// </summary>
        [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private global::System.Boolean m_inSubVolume;
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoLDMTileVisitor(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // Binds to an existing native visitor; no native object is created here.
      global::System.IntPtr pObject = default;
      global::SoLDMTileVisitor* tmp = (global::SoLDMTileVisitor*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLDMTileVisitor(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
    }

    /// <summary>
    /// This method evaluates whether a tile is culled based on visitor and scene camera,
    /// as well as returning the distance of the tile's center from the camera position along the
    /// camera's look direction vector.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMTileVisitor.IsCulled(IXLAVIK.Inventor.SbBox3f{IXLAVIK.Inventor.SbLinear.SbBox3f},Single@)</title>
    /// <param name="tileBox">Tile extents as specified by the LDM archive.</param>
    /// <param name="distToScreenCenter">The distance between the center of tile and the camera along the
    /// view direction vector. Meaningless for culled tile boxes.</param>
    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsCulled(IXLAVIK.Inventor.SbBox3f tileBox, out float distToScreenCenter)
    {
      // NOLINTNEXTLINE
      global::System.Boolean __retVal = IsCulled(tileBox, out distToScreenCenter, 7);
      // The third argument 7 is always passed when the caller does not specify it; its meaning is
      // set by the full overload.
      return __retVal;
    }

    /// <summary>
    /// Whether the tile box is culled by the planes selected in cullBits; gives its distance to the camera
    /// along the view direction.
    /// </summary>
    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool IsCulled(IXLAVIK.Inventor.SbBox3f tileBox, out float distToScreenCenter, int cullBits)
    {
      float d;
      bool __retVal = global::Module1.SoLDMTileVisitor_isCulled(UnmanagedHandle.ToPointer(), &tileBox, &d, cullBits) != 0;
      global::System.GC.KeepAlive(this);
      distToScreenCenter = d;
      return __retVal;
    }

    /// <summary>
    /// This method notifies the visitor of valuation node modifications, such as field change, child
    /// insertion, child swap, etc.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMTileVisitor.ValuationChangeNotify()</title>
    public unsafe void ValuationChangeNotify()
    {
      // NOLINTNEXTLINE
      global::System.IntPtr pThis = UnmanagedHandle;
      // NOLINTNEXTLINE
      Module1.nde(((global::SoLDMTileVisitor*)pThis.ToPointer()));
    }

    /// <summary>
    /// This method gets the Model-View-Projection matrix pointer.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMTileVisitor.GetMVPMatrixPtr()</title>
    /// <returns>null if the pointer is null.</returns>
    public unsafe global::System.Nullable<IXLAVIK.Inventor.SbMatrix> GetMVPMatrixPtr()
    {
      global::System.Nullable<IXLAVIK.Inventor.SbMatrix> __retVal = default;
      // NOLINTNEXTLINE
      global::System.IntPtr pThis = UnmanagedHandle;
      // NOLINTNEXTLINE
      global::System.Nullable<IXLAVIK.Inventor.SbMatrix> tmpRetVal = IXLAVIK.Inventor.SbUtils.NullableMarshall<IXLAVIK.Inventor.SbMatrix>((global::System.IntPtr)(void*)Module1.ncr(((global::SoLDMTileVisitor*)pThis.ToPointer())), 64);
      __retVal = tmpRetVal;
      return __retVal;
    }
  }
}
