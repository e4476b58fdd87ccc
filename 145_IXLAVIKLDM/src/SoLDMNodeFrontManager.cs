using System;
using System.Collections.Generic;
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
  /// This class manages a front of texture or geometry tiles that are incorporated into an IXLAVIK scenegraph and manages when the
  /// tiles are loaded into memory and ready for rendering
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMNodeFrontManager</title>
  /// <seealso cref="IDisposable" />
  public partial class SoLDMNodeFrontManager : SoLDMLargeDataManagement
  {
    /// <summary>
    /// Default constructor for the node that manages node and tile fronts.
    /// </summary>
    protected SoLDMNodeFrontManager()
      : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // No native object is bound here; a derived class must set the handle.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoLDMNodeFrontManager(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      global::System.IntPtr pObject = default;
      global::SoLDMNodeFrontManager* tmp = (global::SoLDMNodeFrontManager*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLDMNodeFrontManager(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
    }

    /// <summary>
    /// If the view changes, this should be called so that new fronts are computed.
    /// </summary>
    public void GeomChangeNotify()
    {
      // Passes false as the overload's flag when the caller gives none.
      GeomChangeNotify(false);
    }

    #region GetNextTexFront

    /// <summary>
    /// Return the next set of IDs to add and remove.
    /// </summary>
    /// <param name="toLoad">The tiles to load.</param>
    /// <param name="toUnload">The tiles to unload.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public void GetNextTexFront(global::System.Collections.Queue toLoad, global::System.Collections.Queue toUnload)
    {
      // Forwards to the three-argument overload with 0 as the third argument; this queue form is
      // obsolete.
      const int tmp = 0;
      GetNextTexFront(toLoad, toUnload, tmp);
    }

    /// <summary>
    /// Return the next set of IDs to add and remove.
    /// </summary>
    /// <param name="toLoad">The tiles to load.</param>
    /// <param name="toUnload">The tiles to unload.</param>
    public void GetNextTexFront(global::System.Collections.Generic.List<SoLDMTileID> toLoad, global::System.Collections.Generic.List<SoLDMTileID> toUnload)
    {
      // Same 0 default as the queue overload.
      const int tmp = 0;
      GetNextTexFront(toLoad, toUnload, tmp);
    }

    #endregion // GetNextTexFront

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public SoLDMTileID GetTileID(IXLAVIK.Inventor.SbVec3i32 cellPos)
    {
      const int tmp = 0;
      // 0 is passed as the second argument.
      SoLDMTileID __retVal = GetTileID(cellPos, tmp);
      return __retVal;
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public unsafe int GetNumFileIDs()
    {
      int __retVal = default;
      int tmpMExpOut;
      // NOLINTNEXTLINE
      global::System.IntPtr pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      tmpMExpOut = Module1.myi(((global::SoLDMNodeFrontManager*)pObject.ToPointer()));
      __retVal = tmpMExpOut;
      return __retVal;
    }

    /// <summary>
    /// Should be called on a moving change, i.e. when a camera starts and stops moving.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMNodeFrontManager.MovingChangeNotify(System.Boolean)</title>
    public unsafe void MovingChangeNotify([MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool movingValue)
    {
      // NOLINTNEXTLINE
      global::System.Int32 tmpPMtov0;
      // The bool is turned into 0 or 1 because the native entry takes an int.
      if (!movingValue)
        tmpPMtov0 = 0;
      else
        tmpPMtov0 = 1;

      int movingValue1 = tmpPMtov0;
      // NOLINTNEXTLINE
      global::System.IntPtr pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      Module1.myj(((global::SoLDMNodeFrontManager*)pObject.ToPointer()), movingValue1);
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public unsafe long GetNumTileIDs()
    {
      long __retVal = default;
      long tmpMExpOut;
      // NOLINTNEXTLINE
      global::System.IntPtr pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      tmpMExpOut = Module1.mbx(((global::SoLDMNodeFrontManager*)pObject.ToPointer()));
      __retVal = tmpMExpOut;
      return __retVal;
    }
  }
}
