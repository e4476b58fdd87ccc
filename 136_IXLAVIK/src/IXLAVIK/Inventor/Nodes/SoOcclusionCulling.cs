/*
 * Wraps a native occlusion-culling render-list node so it can be used from managed code. Each
 * getter and setter forwards directly to a native call, and no values are cached on the managed
 * side. The static constructor runs first: it sets classInitialized, forces SoNetBase's static
 * constructor to run, registers the native type info and clears the report-callback fields. Every
 * instance constructor checks that flag before doing anything. The report callback is static, so
 * it is shared by all instances, and disposing any node clears it.
 */
using System;
using Runtime = System.Runtime;
namespace IXLAVIK.Inventor.Nodes
{
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")]
public partial class SoOcclusionCulling : SoRenderList
{
/// <summary>
/// Lets other types in the assembly call the protected traversal hooks on this node without
/// deriving from it.
/// </summary>
internal void CallDoStandardTraversal(Actions.SoAction action)
{
DoStandardTraversal(action);
}
internal void CallDoSpatialTraversal(Actions.SoAction action)
{
DoSpatialTraversal(action);
}
/// <summary>
/// Attaches to an existing unmanaged object. The base is built with NoInit, so no new native object
/// is created; the handle is then set and the managed field wrappers are built from it. The c
/// argument is not read. If any step throws, the finally block disposes the partly built instance,
/// and the exception still propagates.
/// </summary>
protected internal SoOcclusionCulling(System.IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NoInit)
{
bool initialized = false;
// initialized is set only as the last statement of the try, so finally sees false exactly when an
// earlier step threw.
try
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
SetUnmanagedHandle(obj, true);
// Only the handle-attaching constructor sets this; the other constructor leaves it untouched.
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
/// Hands the command to the base, which decides how the native side is set up; this class only
/// checks static initialization.
/// </summary>
protected internal SoOcclusionCulling(SoNetBase.ConstructorCommand c): base(c)
{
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
/// Called from the static constructor after the flag is set, so on that path the guard always
/// passes.
/// </summary>
private static void NativeDerivedClassInit()
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
_scoped__typedef_name_SoOcclusionCulling_info();
}
private static bool classInitialized;
/// <summary>
/// The flag must be set before NativeDerivedClassInit, or its guard would throw. SoNetBase is
/// initialized before any native call is made.
/// </summary>
static SoOcclusionCulling()
{
classInitialized = true;
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
m_reportCallback = null;
NativeDerivedClassInit();
ExtraStaticConstructor();
}
#region inventor meta info
#region functions
#region SoOcclusionCulling_getThreshold_ConstSoOcclusionCulling_PTR
/// <summary>
/// Threshold, approximate occlusion, frame count and the HP-extension flag are each a get/set pair
/// over a native call. Values are marshalled as unsigned 32-bit integers or 1-byte booleans.
/// </summary>
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U4)]
public uint GetThreshold()
{
return _scoped__SoOcclusionCulling_getThreshold_ConstSoOcclusionCulling_PTR();
}
#endregion
#region SoOcclusionCulling_isApproximateOcclusion_ConstSoOcclusionCulling_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)]
public Boolean IsApproximateOcclusion()
{
return _scoped__SoOcclusionCulling_isApproximateOcclusion_ConstSoOcclusionCulling_PTR();
}
#endregion
#region SoOcclusionCulling_setApproximateOcclusion_SoOcclusionCulling_PTRSbBool
public void SetApproximateOcclusion([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)] Boolean enable)
{
_scoped__SoOcclusionCulling_setApproximateOcclusion_SoOcclusionCulling_PTRSbBool(enable);
}
#endregion
#region SoOcclusionCulling_setThreshold_SoOcclusionCulling_PTRuint32_t
public void SetThreshold([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U4)] uint threshold)
{
_scoped__SoOcclusionCulling_setThreshold_SoOcclusionCulling_PTRuint32_t(threshold);
}
#endregion
#region SoOcclusionCulling_getNumFrame_ConstSoOcclusionCulling_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U4)]
public uint GetNumFrame()
{
return _scoped__SoOcclusionCulling_getNumFrame_ConstSoOcclusionCulling_PTR();
}
#endregion
#region SoOcclusionCulling_setNumFrame_SoOcclusionCulling_PTRuint32_t
public void SetNumFrame([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U4)] uint num)
{
_scoped__SoOcclusionCulling_setNumFrame_SoOcclusionCulling_PTRuint32_t(num);
}
#endregion
#region SoOcclusionCulling_getUseHPExtension_ConstSoOcclusionCulling_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)]
public Boolean GetUseHPExtension()
{
return _scoped__SoOcclusionCulling_getUseHPExtension_ConstSoOcclusionCulling_PTR();
}
#endregion
#region SoOcclusionCulling_setUseHPExtension_SoOcclusionCulling_PTRSbBool
public void SetUseHPExtension([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)] Boolean enable)
{
_scoped__SoOcclusionCulling_setUseHPExtension_SoOcclusionCulling_PTRSbBool(enable);
}
#endregion
#endregion
#region metric
/// <summary>
/// This field is static, so one callback serves every SoOcclusionCulling node.
/// </summary>
internal static ReportCB m_reportCallback;
public static ReportCB ReportCallback
{
get
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
// Makes sure SoNetBase's static constructor has run before the callback is read; the setter skips
// this check and only stores the value.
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
/// The callback receives the reporting node, then the object, rendered-object and occluder counts.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")]
public delegate void ReportCB(SoOcclusionCulling name_0, int numObj, int numRendered, int numOccluders);
#endregion
#region custom data
#region delegate
/// <summary>
/// Takes the same arguments plus an opaque object that is passed back unchanged on each call.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete]
public delegate void ReportUserDataCB(SoOcclusionCulling node, int numObj, int numRendered, int numOccluders, object userData);
#endregion
#region static fields
/// <summary>
/// Shared state for the user-data path. SetReportCB with user data writes both fields and
/// InvokeReportCB reads them.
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
/// Adapts ReportCB to ReportUserDataCB by appending the stored user data. It does nothing while no
/// user-data callback is stored.
/// </summary>
private static void InvokeReportCB(SoOcclusionCulling node, int numObj, int numRendered, int numOccluders)
{
if(reportUserDataCB != null)
{
reportUserDataCB(node, numObj, numRendered, numOccluders, reportUserData);
}
}
#endregion
#region setCallback function w/ user data
/// <summary>
/// Stores cb and userData, then installs InvokeReportCB as ReportCallback, so each report reaches
/// cb with userData appended. A later direct assignment to ReportCallback replaces the adapter but
/// leaves both stored fields in place.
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
/// Sets ReportCallback directly and leaves any earlier user-data callback and data in the static
/// fields.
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
// An explicit dispose of a node that is still referenced throws before any cleanup is done. The
// finalizer path skips this check.
if(disposingManaged && !IsDisposable)
throw new IllegalObjectStateException("Object still referenced.");
// Because ReportCallback is static, disposing any one live node clears the callback for every
// node.
if(!HasDispose && (ReportCallback != null))
{
ReportCallback = null;
}
base.DisposeInternal(disposingManaged);
}
#endregion
} // SoOcclusionCulling
}
