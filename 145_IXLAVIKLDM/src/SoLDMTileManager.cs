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
  /// SoLDMTileManager class.<br />
  /// Class that reads and manages tiles to be used by the LDM Readers
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMTileManager</title>
/// <shortdesc>Class that reads and manages tiles to be used by the LDM Readers</shortdesc>
  public partial class SoLDMTileManager : SoLDMLargeDataManagement
  {
    /// <summary>
    /// Pointer to the custom C++ tile manager object.
    /// </summary>
    private unsafe SoCustomLDMTileManager* m_customTileManager;

    /// <summary>
    /// Starts the number data notification, setting it to be additive
    /// </summary>
    /// <param name="id">id of the LDM file the notification is called for (deprecated, use -1)</param>
    public void StartNumDataNotify(int id)
    {
      // Forwards to the two-argument overload with -1 as the second argument, so callers that pass
      // only the file id get that overload's default second value.
      StartNumDataNotify(id, -1);
    }

    /// <summary>
    /// Starts the number data notification.
    /// </summary>
    public void StartNumDataNotify()
    {
      // Both arguments are -1; the parameterless form passes -1 for the file id that the
      // one-argument overload documents as deprecated.
      StartNumDataNotify(-1, -1);
    }

    /// <summary>
    /// Releases the tile data from the tile manager.
    /// </summary>
    /// <param name="tileID"><see cref="SoLDMTileID">SoLDMTileID</see> of the tile to be released.</param>
    public void ReleaseTileData(SoLDMTileID tileID)
    {
      // 65535 is the largest ushort, passed as the second argument when the caller gives only a
      // tile id.
      ReleaseTileData(tileID, (ushort)65535);
    }
    
    /// <summary>
    /// Ends the number data notification
    /// </summary>
    /// <param name="isAdded">If <see langword="true"/> , it adds to the LDM for each leaf node called
    /// with appropriate Tile ID</param>
    /// <param name="sync">If <see langword="true"/> , synchronize</param>
    public void EndNumDataNotify(bool isAdded, bool sync)
    {
      // The third argument is always false here; only the three-argument overload lets a caller
      // set it.
      EndNumDataNotify(isAdded, sync, false);
    }

    /// <summary>
    /// SoLDMTileManager class.<br />
    /// Class that reads and manages tiles to be used by the LDM Readers.
    /// </summary>
    protected internal unsafe SoLDMTileManager(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
      // The custom pointer starts null, so NotifyDataAvailable throws until a derived wrapper
      // assigns a native custom tile manager.
      m_customTileManager = null;
    }

    /// <summary>
    /// SoLDMTileManager class.<br />
    /// Class that reads and manages tiles to be used by the LDM Readers.
    /// </summary>
    protected internal unsafe SoLDMTileManager(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // Cleared before the handle is bound, so a wrapper built around an existing native object is
      // not treated as a derived custom manager.
      m_customTileManager = null;
      global::System.IntPtr pObject = default;
      global::SoLDMTileManager* tmp = (global::SoLDMTileManager*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      // The wrapper adopts the given native pointer as its handle; the pointer is cast only for
      // its type and is never checked for null here.
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Notifies the tile manager that LDM data is available for access.
    /// </summary>
    protected internal unsafe virtual void NotifyDataAvailable()
    {
      global::SoLDMTileManager* _pThis;
      global::System.IntPtr pObject = UnmanagedHandle;
      _pThis = (global::SoLDMTileManager*)pObject.ToPointer();
      // This protected entry point is only allowed when a custom native manager exists; without
      // one it throws instead of calling into native code.
      if (m_customTileManager == null)
      {
        throw new System.Exception("Cannot call a protected method outside a derived class");
      }

      // NOLINTNEXTLINE
      Module1.isk(((SoCustomLDMTileManager*)_pThis));
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
  public partial class LDMSliceAccessor : IXLAVIK.Inventor.SoNetBase
    {

    /// <summary>
    /// LDMSliceAccessor ortho slice accessor.
    /// </summary>
    /// <param name="tile">The Tile ID of the tile to get the accessor for.</param>
    /// <param name="sliceAxis">The axis we want to slice.
    /// 0 to 2 for orthogonal slices, 3 for oblique</param>
    /// <param name="sliceNumber">The slice number. Must be smaller than the size of the tile in the desired axis.
    /// Ignored for an oblique slice.</param>
    /// <returns>buffer ref to a buffer containing the decompressed tile</returns>
    public IXLAVIK.Inventor.Devices.SoBufferObject GetOrthoSliceBuffer(IXLAVIK.LDM.SoLDMTileID tile, int sliceAxis, int sliceNumber)
    {
      IXLAVIK.Inventor.Devices.SoBufferObject __retVal = default;
      IXLAVIK.Inventor.Devices.SoBufferObject __tmpRetVal = default;
      IXLAVIK.Inventor.Devices.SoBufferObject __tmpVarReplaceExpression2 = null;
      IXLAVIK.Inventor.Misc.SoState value3 = null;
      // A null state and false are passed, so this overload never supplies a traversal state to
      // the full overload.
      __tmpRetVal = GetOrthoSliceBuffer(tile, sliceAxis, sliceNumber, value3, false);
      __tmpVarReplaceExpression2 = __tmpRetVal;
      __retVal = __tmpVarReplaceExpression2;
      return __retVal;
    }

      /// <summary>
      /// Pointer to the custom C++ LDMSliceAccessor object.
      /// </summary>
      private unsafe CustomLDMSliceAccessor* m_customLDMSliceAccessor;

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      protected internal unsafe LDMSliceAccessor(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
        : base(cc)
      {
      // Null until a derived wrapper sets it; nothing shown assigns it.
      m_customLDMSliceAccessor = null;
      }

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      protected internal unsafe LDMSliceAccessor(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
      {
      m_customLDMSliceAccessor = null;
      global::System.IntPtr pObject = default;
      // Binds to the nested native slice accessor type, not to the outer tile manager.
      global::SoLDMTileManager.LDMSliceAccessor* tmp = (global::SoLDMTileManager.LDMSliceAccessor*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
      }

    }

  }
}
