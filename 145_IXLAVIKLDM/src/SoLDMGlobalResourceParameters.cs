/*
 * Exposes process-wide large-data-management settings as static members that forward to native
 * entry points: memory budgets, load rates, I/O thread count, culling and refinement switches, and
 * visual-feedback flags. Each static getter, setter and the LoadCallback property first checks
 * classInitialized, which only the static constructor sets, and throws if it is false. Booleans
 * cross the native boundary as ints, 1 or 0 going out and any nonzero coming back as true. Two
 * callback slots live in static fields shared by all instances; disposing an instance clears them
 * and unregisters monitoring on the native side. A second partial class wraps a native handle and
 * caches one lazily computed flag.
 */
namespace IXLAVIK.LDM
{
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.LDM.Nodes;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Security;


 public sealed partial class SoLDMGlobalResourceParameters : SoNetBase
{
/// <summary>
/// Returns whatever delegate is held in the shared static slot; the static constructor and
/// DisposeInternal store null there.
/// </summary>
public static SoLDMGlobalResourceParameters.LDMLoadCB LoadCallback
{
get
{
// Guard repeated throughout the class: the static constructor sets this flag as its first step, so
// it is false only if a member runs before that constructor has run.
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
// Forces SoNetBase's static constructor to run before the shared field is read; the runtime runs a
// type's static constructor at most once, so later calls do nothing.
RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
SoLDMGlobalResourceParameters.LDMLoadCB methodManagedDelegateClass;
SoLDMGlobalResourceParameters.LDMLoadCB LDMLoadCB = SoLDMGlobalResourceParameters.m_loadCallback;
methodManagedDelegateClass = LDMLoadCB;
return methodManagedDelegateClass;
}
}

 [EditorBrowsable(EditorBrowsableState.Never)]
protected sealed   override void DisposeInternal([MarshalAs(UnmanagedType.U1)]  bool disposingManaged)
{
// The static cleanup below runs only while base.HasDispose is false; base.DisposeInternal is
// called in either case.
if (!base.HasDispose)
{
PanReferenceManager.RemoveWeakReference(this);
// The callback field is static, so disposing any one instance clears the load callback for every
// user of the class.
if (SoLDMGlobalResourceParameters.m_loadCallback != null)
{
SoLDMGlobalResourceParameters.m_loadCallback = null;
}
// Goes through SetMonitoringCB so the managed field and the native registration are cleared
// together (flag 0, userData 0).
SoLDMGlobalResourceParameters.SetMonitoringCB(null, 0);
}
base.DisposeInternal(disposingManaged);
}

/// <summary>
/// Builds a wrapper through the base constructor command alone and registers it with
/// PanReferenceManager; DisposeInternal removes that registration.
/// </summary>
protected internal SoLDMGlobalResourceParameters(SoNetBase.ConstructorCommand c) : base(c)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
PanReferenceManager.AllocWeakReference(this);
}

/// <summary>
/// Wraps an existing native object: c is ignored and the base is always built with Managed, then
/// the pointer is stored as the unmanaged handle before managed fields are initialized.
/// </summary>
protected internal unsafe SoLDMGlobalResourceParameters(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Managed)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
IntPtr intPtr;
// The round trip through void* gives back the same address held in obj.
void* ptr = obj.ToPointer();
intPtr = (IntPtr)ptr;
base.SetUnmanagedHandle(intPtr);
base.InitializeManagedFields();
PanReferenceManager.AllocWeakReference(this);
}

public static int GetLoadNotificationRate()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int int32;
// Plain pass-through of the native value with no conversion or range check.
int num = NativeMethods.GetLoadNotificationRate();
int32 = num;
return int32;
}
public static long GetDefaultMaxTexMem()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
long int64;
long num = NativeMethods.GetDefaultMaxTexMem();
int64 = num;
return int64;
}
/// <summary>
/// Shorthand for the two-argument overload with forceRedraw set to true.
/// </summary>
public static void SetSliceEqualResolution([MarshalAs(UnmanagedType.U1)]  bool state)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
SoLDMGlobalResourceParameters.SetSliceEqualResolution(state, true);
}

/// <summary>
/// Both flags are sent as ints; for example state true and forceRedraw false reach the native call
/// as (1, 0).
/// </summary>
public static void SetSliceEqualResolution([MarshalAs(UnmanagedType.U1)]  bool state, [MarshalAs(UnmanagedType.U1)]  bool forceRedraw)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (state)
{
num = 1;
}
else
{
num = 0;
}
int num2;
int num3 = num;
int num4;
if (forceRedraw)
{
num4 = 1;
}
else
{
num4 = 0;
}
num2 = num4;
NativeMethods.SetSliceEqualResolution(num3, num2);
}

[return: MarshalAs(UnmanagedType.U1)]
public static bool GetSliceEqualResolution()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
// Any nonzero native result maps to true, so a return of 2 reads as true, the same as 1.
if (NativeMethods.GetSliceEqualResolution() != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

public static void SetLoadNotificationRate(int loadNotificationRate)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetLoadNotificationRate(loadNotificationRate);
}

[return: MarshalAs(UnmanagedType.U1)]
public static bool GetViewpointRefinement()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
if (NativeMethods.GetViewpointRefinement() != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

/// <summary>
/// Sets classInitialized first so later guards pass, then runs SoNetBase's static constructor, then
/// starts both callback slots at null.
/// </summary>
static SoLDMGlobalResourceParameters()
{
SoLDMGlobalResourceParameters.classInitialized = true;
RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
SoLDMGlobalResourceParameters.m_loadCallback = null;
SoLDMGlobalResourceParameters.monitoringCB = null;
}

[EditorBrowsable(EditorBrowsableState.Never)]
 [Obsolete("Obsolete since Open Inventor 9.6.1.0. No longer used. Use SoLDMResourceParameters\' TileCachePolicies field instead.")]
[return: MarshalAs(UnmanagedType.U1)]
public static bool GetMoveLowResolution()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
if (NativeMethods.GetMoveLowResolution() != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

public static void SetViewCulling([MarshalAs(UnmanagedType.U1)]  bool state, [MarshalAs(UnmanagedType.U1)]  bool forceRedraw)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (state)
{
num = 1;
}
else
{
num = 0;
}
int num2;
int num3 = num;
int num4;
if (forceRedraw)
{
num4 = 1;
}
else
{
num4 = 0;
}
num2 = num4;
NativeMethods.SetViewCulling(num3, num2);
}

/// <summary>
/// Same as SetViewCulling(state, true), so a redraw is always requested.
/// </summary>
public static void SetViewCulling([MarshalAs(UnmanagedType.U1)]  bool state)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
SoLDMGlobalResourceParameters.SetViewCulling(state, true);
}

/// <summary>
/// The unsigned 64-bit budget passes through unchanged; GetMax2DTexMemory returns the same type.
/// </summary>
public static void SetMax2DTexMemory(ulong maxMemory)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetMax2DTexMemory(maxMemory);
}

/// <summary>
/// Returns a long, while GetMaxMainMemory and SetMaxMainMemory use int, so values from the two
/// cannot be swapped without a cast.
/// </summary>
public static long GetDefaultMaxMainMem()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
long int64;
long num = NativeMethods.GetDefaultMaxMainMem();
int64 = num;
return int64;
}
[EditorBrowsable(EditorBrowsableState.Never)]
 [Obsolete("Obsolete since Open Inventor 9.6.1.0. No longer used. Use SoLDMResourceParameters\' TileCachePolicies field instead.")]
public static void SetMoveLowResolution([MarshalAs(UnmanagedType.U1)]  bool state)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (state)
{
num = 1;
}
else
{
num = 0;
}
int num2 = num;
NativeMethods.SetMoveLowResolution(num2);
}

public static ulong GetMax2DTexMemory()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
ulong num2;
ulong num = NativeMethods.GetMax2DTexMemory();
num2 = num;
return num2;
}

public static void SetTex2LoadRate(int loadRate)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetTex2LoadRate(loadRate);
}

public static int GetTex3LoadRate()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int int32;
int num = NativeMethods.GetTex3LoadRate();
int32 = num;
return int32;
}

/// <summary>
/// Takes an unsigned count, so negative values cannot be expressed; zero is passed on as is.
/// </summary>
public static void SetNumIO(uint numIO)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetNumIO(numIO);
}

public static int GetTex2LoadRate()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int int32;
int num = NativeMethods.GetTex2LoadRate();
int32 = num;
return int32;
}

public static void SetTex3LoadRate(int loadRate)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetTex3LoadRate(loadRate);
}

/// <summary>
/// Reads the current main-memory limit as an int, unlike GetDefaultMaxMainMem, which returns a
/// long.
/// </summary>
public static int GetMaxMainMemory()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int int32;
int num = NativeMethods.GetMaxMainMemory();
int32 = num;
return int32;
}

public static void SetMaxMainMemory(int maxMainMemory)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetMaxMainMemory(maxMainMemory);
}

public static int GetMaxTexMemory()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int int32;
int num = NativeMethods.GetMaxTexMemory();
int32 = num;
return int32;
}

public static void SetMaxTexMemory(int maxTexMemory)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
NativeMethods.SetMaxTexMemory(maxTexMemory);
}

public static uint GetNumIO()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
uint uint32;
uint num = NativeMethods.GetNumIO();
uint32 = num;
return uint32;
}

/// <summary>
/// The bool becomes 1 or 0 before the native call, the same encoding used by the other single-flag
/// setters.
/// </summary>
public static void SetIgnoreFullyTransparentTiles([MarshalAs(UnmanagedType.U1)]  bool state)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (state)
{
num = 1;
}
else
{
num = 0;
}
int num2 = num;
NativeMethods.SetIgnoreFullyTransparentTiles(num2);
}

[return: MarshalAs(UnmanagedType.U1)]
public static bool GetScreenResolutionCulling()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
if (NativeMethods.GetScreenResolutionCulling() != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

public static void SetViewpointRefinement([MarshalAs(UnmanagedType.U1)]  bool state)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (state)
{
num = 1;
}
else
{
num = 0;
}
int num2 = num;
NativeMethods.SetViewpointRefinement(num2);
}

[return: MarshalAs(UnmanagedType.U1)]
public static bool GetIgnoreFullyTransparentTiles()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
if (NativeMethods.GetIgnoreFullyTransparentTiles() != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

public static void SetScreenResolutionCulling([MarshalAs(UnmanagedType.U1)]  bool flag)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (flag)
{
num = 1;
}
else
{
num = 0;
}
int num2 = num;
NativeMethods.SetScreenResolutionCulling(num2);
}

[return: MarshalAs(UnmanagedType.U1)]
public static bool GetVisualFeedbackParam(SoLDMGlobalResourceParameters.VisualFeedbackParams param)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
// The managed enum is cast to the native enum by numeric value, so each VisualFeedbackParams
// member maps to the native member with the same integer.
if (NativeMethods.GetVisualFeedbackParam((NativeMethods.VisualFeedbackParam)param) != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

public static void SetVisualFeedbackParam(SoLDMGlobalResourceParameters.VisualFeedbackParams param, [MarshalAs(UnmanagedType.U1)]  bool state)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
int num;
if (state)
{
num = 1;
}
else
{
num = 0;
}
int num2 = num;
// The state is sent as 1 or 0 for the chosen parameter, and only that parameter is changed.
NativeMethods.SetVisualFeedbackParam((NativeMethods.VisualFeedbackParam)param, num2);
}

[return: MarshalAs(UnmanagedType.U1)]
public static bool GetViewCulling()
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
bool result;
bool flag;
if (NativeMethods.GetViewCulling() != 0)
{
flag = true;
}
else
{
flag = false;
}
bool val;
bool num2 = flag;
val = num2;
result = val;
return result;
}

/// <summary>
/// startLoading is marshalled as a one-byte bool.
/// </summary>
public delegate  void LDMLoadCB([MarshalAs(UnmanagedType.U1)]  bool startLoading);

/// <summary>
/// Receives the data set together with elapsedTime and memLoaded as doubles.
/// </summary>
public delegate  void LDMMonitoringCB(SoDataSet dataSet, double elapsedTime, double memLoaded);

 /// <summary>
 /// Members take the implicit values 0 through 6 in the order listed, from DRAW_TILES = 0 to
 /// USE_FAKE_DATA = 6, and the native cast relies on those values, so reordering them changes which
 /// native parameter is addressed.
 /// </summary>
 public enum VisualFeedbackParams
{
DRAW_TILES,
DRAW_SLICES_TEX,
DRAW_TOPOLOGY,
DRAW_TILE_OUTLINE,
SHOW_TILES_VALUATED,
SHOW_LOAD_UNLOAD_TILES,
USE_FAKE_DATA
}

 /// <summary>
 /// False until the static constructor runs; every guard in the class tests it.
 /// </summary>
 private static  bool classInitialized;
internal static SoLDMGlobalResourceParameters.LDMLoadCB m_loadCallback;
/// <summary>
/// The native call in SetMonitoringCB receives only a 0/1 flag and userData, so this field is where
/// the managed side keeps the delegate itself.
/// </summary>
internal static SoLDMGlobalResourceParameters.LDMMonitoringCB monitoringCB;

/// <summary>
/// Sets the callback called with the loading figures of each data set (null removes it); userData goes
/// to the native side with it.
/// </summary>
public static unsafe void SetMonitoringCB(SoLDMGlobalResourceParameters.LDMMonitoringCB callback, int userData)
{
if (!SoLDMGlobalResourceParameters.classInitialized)
{
throw new Exception("Unexpected behavior of static constructors.");
}
// The delegate is stored before the native side is told a callback exists.
SoLDMGlobalResourceParameters.monitoringCB = callback;
// Sends 1 when a callback is given and 0 for null, together with userData.
global::Module1.SoLDMGlobalResourceParameters_setMonitoringCB(callback != null ? 1 : 0, userData);
}
}

 public partial class SoLDMLargeDataManagement : SoNetBase
{
/// <summary>
/// Computed once through _get_IsFullyWrittenInDotNet_Impl on first read and cached in
/// m_isFullyWrittenInDotNet; later reads return the cached value without calling it again.
/// </summary>
internal bool IsFullyWrittenInDotNet
{
[return: MarshalAs(UnmanagedType.U1)]
get
{
bool flag;
bool result;
bool? isFullyWrittenInDotNet;
if (this.m_isFullyWrittenInDotNet != null)
{
bool value = this.m_isFullyWrittenInDotNet.Value;
// Keeps this instance reachable until the cached value has been read.
GC.KeepAlive(this);
flag = value;
}
else
{
isFullyWrittenInDotNet = this.m_isFullyWrittenInDotNet = new bool?(this._get_IsFullyWrittenInDotNet_Impl());
result = isFullyWrittenInDotNet.Value;
GC.KeepAlive(this);
flag = result;
}
return flag;
}
}

/// <summary>
/// Wraps an existing native pointer: c is ignored and the base is built with Managed, then the
/// handle is set before managed fields are initialized.
/// </summary>
protected internal unsafe SoLDMLargeDataManagement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Managed)
{
IntPtr intPtr;
void* ptr = obj.ToPointer();
intPtr = (IntPtr)ptr;
base.SetUnmanagedHandle(intPtr);
base.InitializeManagedFields();
}

protected internal SoLDMLargeDataManagement(SoNetBase.ConstructorCommand c) : base(c)
{
}

 private static  SoNetBase.DeleteDelegate deleteDelegate;
/// <summary>
/// Null means the flag has not been computed yet; the property getter fills it on first access.
/// </summary>
private bool? m_isFullyWrittenInDotNet;
}

}
