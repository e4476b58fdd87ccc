/*
 * Wraps a native octree-ordering render-list node. Its boolean switches (octree drawing,
 * transparency handling) and Reset forward directly to native calls. IsChainingOn has no setter
 * here. Five field wrappers (dropCulling, dropScreenArea, boundingBoxSubstitutes, useMovingQueue,
 * adjustDecimation) are exposed as read-only properties that refuse access once the node is
 * disposed. Initialization follows a fixed order: the static constructor sets classInitialized,
 * forces SoNetBase's static constructor, registers native type info and clears the report state,
 * and only then may instances be built. A static report callback, with an optional user-data
 * adapter, is shared by all nodes and cleared when any node is disposed.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using Runtime = System.Runtime;
using IXLAVIK.Inventor.Fields;
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")]
public partial class SoOctreeOrdering : SoRenderList
{
/// <summary>
/// Lets assembly-internal code run the protected spatial and standard traversals on this node.
/// </summary>
internal void CallDoSpatialTraversal(Actions.SoAction action)
{
DoSpatialTraversal(action);
}
internal void CallDoStandardTraversal(Actions.SoAction action)
{
DoStandardTraversal(action);
}
/// <summary>
/// Hands the command to the base; this class only checks that static initialization has completed.
/// </summary>
protected internal SoOctreeOrdering(SoNetBase.ConstructorCommand c): base(c)
{
// Stays false unless every step in the try finishes, which tells finally to dispose the partly
// built object.
bool initialized = false;
try
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
initialized = true;
}
finally
{
if(!initialized)
base.Dispose(true);
}
}
/// <summary>
/// Attaches to an existing unmanaged object. NoInit keeps the base from creating one, and the c
/// argument is not read. The handle is attached before the managed field wrappers are built from
/// it.
/// </summary>
protected internal SoOctreeOrdering(System.IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NoInit)
{
bool initialized = false;
try
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
SetUnmanagedHandle(obj, true);
CandidateForStrongReference = true;
InitializeManagedFields();
initialized = true;
}
finally
{
if(!initialized)
base.Dispose(true);
}
}
/// <summary>
/// Guarded by the flag, which the static constructor sets before calling this method.
/// </summary>
private static void NativeDerivedClassInit()
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
_scoped__typedef_name_SoOctreeOrdering_info();
}
private static bool classInitialized;
/// <summary>
/// Steps run in order: flag, SoNetBase initialization, native type registration, then resetting
/// both the callback and the user-data fields.
/// </summary>
static SoOctreeOrdering()
{
classInitialized = true;
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
m_reportCallback = null;
NativeDerivedClassInit();
ExtraStaticConstructor();
}
#region inventor meta info
#region functions
#region SoOctreeOrdering_handleTransparency_ConstSoOctreeOrdering_PTR
/// <summary>
/// Getters and setters in this region hold no managed state; each call goes to the native node,
/// marshalled as a 1-byte boolean.
/// </summary>
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)]
public Boolean GetHandleTransparency()
{
return _scoped__SoOctreeOrdering_handleTransparency_ConstSoOctreeOrdering_PTR();
}
#endregion
#region SoOctreeOrdering_isOctreeDrawing_ConstSoOctreeOrdering_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)]
public Boolean IsOctreeDrawing()
{
return _scoped__SoOctreeOrdering_isOctreeDrawing_ConstSoOctreeOrdering_PTR();
}
#endregion
#region SoOctreeOrdering_setOctreeDrawing_SoOctreeOrdering_PTRSbBool
public void SetOctreeDrawing([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)] Boolean enable)
{
_scoped__SoOctreeOrdering_setOctreeDrawing_SoOctreeOrdering_PTRSbBool(enable);
}
#endregion
#region SoOctreeOrdering_setHandleTransparency_SoOctreeOrdering_PTRSbBool
public void SetHandleTransparency([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)] Boolean handle)
{
_scoped__SoOctreeOrdering_setHandleTransparency_SoOctreeOrdering_PTRSbBool(handle);
}
#endregion
#region SoOctreeOrdering_isChainingOn_ConstSoOctreeOrdering_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)]
public Boolean IsChainingOn()
{
return _scoped__SoOctreeOrdering_isChainingOn_ConstSoOctreeOrdering_PTR();
}
#endregion
#region SoOctreeOrdering_reset_SoOctreeOrdering_PTR
/// <summary>
/// The reset itself is performed entirely in native code.
/// </summary>
public void Reset()
{
_scoped__SoOctreeOrdering_reset_SoOctreeOrdering_PTR();
}
#endregion
#endregion
#region metric
/// <summary>
/// Set outside this file; the property hands out the same wrapper each time rather than creating a
/// new one.
/// </summary>
private SoSFBool m_dropCulling;
public SoSFBool dropCulling
{
get
{
// Checked on every access, so reading any field wrapper after disposal throws
// ObjectDisposedException instead of returning a stale wrapper.
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_dropCulling;
}
}
#endregion
#region metric
private SoSFUInt32 m_dropScreenArea;
public SoSFUInt32 dropScreenArea
{
get
{
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_dropScreenArea;
}
}
#endregion
#region metric
private SoSFBool m_boundingBoxSubstitutes;
public SoSFBool boundingBoxSubstitutes
{
get
{
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_boundingBoxSubstitutes;
}
}
#endregion
#region metric
private SoSFBool m_useMovingQueue;
public SoSFBool useMovingQueue
{
get
{
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_useMovingQueue;
}
}
#endregion
#region metric
private SoSFBool m_adjustDecimation;
public SoSFBool adjustDecimation
{
get
{
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_adjustDecimation;
}
}
#endregion
#region metric
/// <summary>
/// This field is static, so all SoOctreeOrdering nodes share one callback.
/// </summary>
internal static ReportCB m_reportCallback;
public static ReportCB ReportCallback
{
get
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
// Makes sure SoNetBase is initialized before the getter returns; RunClassConstructor has no effect
// once the constructor has run. The setter only stores the value.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
return m_reportCallback;
}
set
{
m_reportCallback = value;
}
}
#endregion
#region work around
#region work around reportCB
#region delegate
/// <summary>
/// The callback receives the node, the object count and the rendered-object count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")]
public delegate void ReportCB(SoOctreeOrdering node, int numObj, int objRendered);
#endregion
#region custom data
#region delegate
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete]
public delegate void ReportUserDataCB(SoOctreeOrdering node, int numObj, int objRendered, object userData);
#endregion
#region static fields
/// <summary>
/// Written only by the user-data SetReportCB overload and the static constructor; read by
/// InvokeReportCB.
/// </summary>
protected static ReportUserDataCB reportUserDataCB;
protected static object reportUserData;
#endregion
#region DoExtraStaticConstructor
private static void ExtraStaticConstructor()
{
reportUserDataCB = null;
reportUserData = null;
}
#endregion
#region a function to invoke the delegate
/// <summary>
/// Appends the stored user data and calls the user-data callback, or does nothing if none is
/// stored.
/// </summary>
private static void InvokeReportCB(SoOctreeOrdering node, int numObj, int objRendered)
{
if(reportUserDataCB != null)
{
reportUserDataCB(node, numObj, objRendered, reportUserData);
}
}
#endregion
#region setCallback function w/ user data
/// <summary>
/// Installs InvokeReportCB as ReportCallback, so cb is reached through the adapter. Reassigning
/// ReportCallback later drops the adapter but not the stored fields.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("Use ReportCallback property instead.")]
private static void SetReportCB(ReportUserDataCB cb, object userData)
{
reportUserDataCB = cb;
reportUserData = userData;
ReportCallback = new ReportCB(InvokeReportCB);
}
#endregion
#region setCallback function w/o user data
/// <summary>
/// Replaces ReportCallback outright and leaves the user-data fields as they were.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("Use ReportCallback property instead.")]
private static void SetReportCB(ReportCB cb)
{
ReportCallback = cb;
}
#endregion
#endregion
#endregion
#endregion
#endregion
#region Disposing
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
protected override void DisposeInternal([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
{ // disposingManaged == false, when finalizer thread calls DisposeInternal
// Explicit disposal of a node that is still referenced throws before any cleanup; the finalizer
// path bypasses this check.
if(disposingManaged && !IsDisposable)
throw new IllegalObjectStateException("Object still referenced.");
// Clearing the static callback here affects every node, not just this one.
if(!HasDispose && (ReportCallback != null))
{
ReportCallback = null;
}
base.DisposeInternal(disposingManaged);
}
#endregion
} // SoOctreeOrdering
}
