/*
 * Wraps a native render-list separator node, the base of the occlusion-culling and octree-ordering
 * wrappers. Internal Call* methods let assembly code reach the protected hooks for field changes,
 * node lookup and render-object creation, change and removal. Query methods forward to native
 * code, and GetRenderObjectName copies the native name into a managed string. The constructors use
 * the same guarded initialize-or-dispose pattern, which depends on the static constructor having
 * set classInitialized.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using Runtime = System.Runtime;
using IXLAVIK.Inventor.Fields;
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")]
public partial class SoRenderList : SoSeparator
{
/// <summary>
/// Each Call* method forwards its arguments and return value unchanged to the protected member of
/// the same name.
/// </summary>
internal void CallOurFieldChanged(SoField name_24142)
{
OurFieldChanged(name_24142);
}
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.U1)]
internal Boolean CallLookingForNode(System.Type t, IXLAVIK.Inventor.Nodes.SoNode n)
{
return LookingForNode(t, n);
}
internal void CallRenderObjectChanged(SoRenderObject name_24141)
{
RenderObjectChanged(name_24141);
}
internal SoRenderObject CallCreateRenderObject(SoPath p)
{
return CreateRenderObject(p);
}
internal void CallRemovingRenderObject(SoRenderObject name_24140)
{
RemovingRenderObject(name_24140);
}
/// <summary>
/// Attaches an existing native object without creating one, since the base uses NoInit. Unlike the
/// derived wrappers, this constructor does not set CandidateForStrongReference.
/// </summary>
protected internal SoRenderList(System.IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NoInit)
{
bool initialized = false;
try
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
SetUnmanagedHandle(obj, true);
InitializeManagedFields();
initialized = true;
}
finally
{
// Runs only if a step in the try threw; the partly built instance is disposed and the exception
// continues.
if(!initialized)
base.Dispose(true);
}
}
protected internal SoRenderList(SoNetBase.ConstructorCommand c): base(c)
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
private static void NativeDerivedClassInit()
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
_scoped__typedef_name_SoRenderList_info();
}
private static bool classInitialized;
/// <summary>
/// The flag is set before NativeDerivedClassInit so its guard passes; this class has no callback
/// state to reset.
/// </summary>
static SoRenderList()
{
classInitialized = true;
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
NativeDerivedClassInit();
}
#region inventor meta info
#region functions
#region SoRenderList_getNumRenderObjectNames_ConstSoRenderList_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.I4)]
public int GetNumRenderObjectNames()
{
return _scoped__SoRenderList_getNumRenderObjectNames_ConstSoRenderList_PTR();
}
#endregion
#region SoRenderList_removeAllRenderObjectNames_SoRenderList_PTR
public void RemoveAllRenderObjectNames()
{
_scoped__SoRenderList_removeAllRenderObjectNames_SoRenderList_PTR();
}
#endregion
#region SoRenderList_getRenderObjectName_ConstSoRenderList_PTRint
public unsafe string GetRenderObjectName([Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.I4)] int i)
{
// Builds a managed string by copying from the native pointer up to its terminator, so the result
// does not depend on that native buffer.
return new string(_scoped__SoRenderList_getRenderObjectName_ConstSoRenderList_PTRint(i));
}
#endregion
#region SoRenderList_getNumRenderObjectTypes_ConstSoRenderList_PTR
[return: Runtime.InteropServices.MarshalAs(Runtime.InteropServices.UnmanagedType.I4)]
public int GetNumRenderObjectTypes()
{
return _scoped__SoRenderList_getNumRenderObjectTypes_ConstSoRenderList_PTR();
}
#endregion
#endregion
#endregion
#region metric
private SoSFBool m_isHead;
public SoSFBool isHead
{
get
{
// Throws once the node is disposed instead of handing out the field wrapper.
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_isHead;
}
}
#endregion
} // SoRenderList
}
