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
  /// Collects geometry to be sent to the graphics cache from LDM tiles.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMGeometry</title>
  /// <seealso cref="IDisposable" />
  [System.Obsolete("See documentation for more details")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public class SoLDMGeometry : SoLDMLargeDataManagement
  {
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLDMGeometry(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoLDMGeometry(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      global::System.IntPtr pObject = default;
      global::SoLDMGeometry* tmp = (global::SoLDMGeometry*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      // The handle is set before managed field setup so that the fields can resolve against the
      // native object.
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Begin collecting geometry from the LDM readers.
    /// </summary>
    /// <param name="state">The Open Inventor state passed in from an Action.</param>
    public unsafe void BeginCollectingGeometry(IXLAVIK.Inventor.Misc.SoState state)
    {
      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__state;
      // A null state gives a zero handle, which the parameterless overload relies on to pass a
      // null native state.
      unmanagedPtr__state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
      global::System.IntPtr pObject;
      pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      Module1.mva(((global::SoLDMGeometry*)pObject.ToPointer()), ((global::SoState*)unmanagedPtr__state.ToPointer()));
      // Keeps the state wrapper alive across the native call so its native object is not released
      // mid-call.
      System.GC.KeepAlive(state);
    }

    /// <summary>
    /// Begin collecting geometry from the LDM readers.
    /// </summary>
    public void BeginCollectingGeometry()
    {
      // Passes null, so native code gets a null state pointer.
      BeginCollectingGeometry(null);
    }

    /// <summary>
    /// End collecting geometry from the LDM readers.
    /// </summary>
    /// <param name="state">The Open Inventor state passed in from an Action.</param>
    public unsafe void EndCollectingGeometry(IXLAVIK.Inventor.Misc.SoState state)
    {
      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__state;
      unmanagedPtr__state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
      global::System.IntPtr pObject;
      pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      Module1.mvc(((global::SoLDMGeometry*)pObject.ToPointer()), ((global::SoState*)unmanagedPtr__state.ToPointer()));
      // Keeps the state wrapper alive through the native call.
      System.GC.KeepAlive(state);
    }

    /// <summary>
    /// End collecting geometry from the LDM readers.
    /// </summary>
    public void EndCollectingGeometry()
    {
      // Passes null as the state, the same as the parameterless Begin overload.
      EndCollectingGeometry(null);
    }

    /// <summary>
    /// Assigns priorities to the geometry tiles.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMGeometry.AssignTilePriority()</title>
    public unsafe void AssignTilePriority()
    {
      // NOLINTNEXTLINE
      global::System.IntPtr pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      Module1.mve(((global::SoLDMGeometry*)pObject.ToPointer()));
    }

    /// <summary>
    /// Adds <c>node</c> to the current geometry.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMGeometry.AddGeometry(IXLAVIK.Inventor.Actions.SoAction,IXLAVIK.Inventor.Nodes.SoNode)</title>
    /// <param name="action">An open Inventor action.</param>
    /// <param name="node">The node to be added to the LDM geometry.</param>
    public unsafe void AddGeometry(IXLAVIK.Inventor.Actions.SoAction action, IXLAVIK.Inventor.Nodes.SoNode node)
    {
      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__action;
      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__node;
      // Both handles are read before the call; a null argument gives a zero pointer, which is
      // passed to native code unchecked.
      unmanagedPtr__action = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action);
      unmanagedPtr__node = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
      global::System.IntPtr pObject;
      pObject = UnmanagedHandle;
      // NOLINTNEXTLINE
      Module1.mvb(((global::SoLDMGeometry*)pObject.ToPointer()), ((global::SoAction*)unmanagedPtr__action.ToPointer()), ((global::SoNode*)unmanagedPtr__node.ToPointer()));
      // Both wrappers are kept alive until the native call returns.
      System.GC.KeepAlive(action);
      System.GC.KeepAlive(node);
    }
  }
}
