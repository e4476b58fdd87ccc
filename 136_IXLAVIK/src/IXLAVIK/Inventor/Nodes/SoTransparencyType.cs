/*
 * Wraps a native node whose single field, type, selects a transparency mode from
 * TransparencyTypes. When an existing native object is attached, InitializeManagedFields looks up
 * the native field named "type" and wraps it as a typed enum field, then chains to the base so
 * inherited fields are wrapped too. Static initialization, guarded by classInitialized, must
 * complete before either constructor runs.
 */
using Runtime = System.Runtime;
using IXLAVIK.Inventor.Fields;
namespace IXLAVIK.Inventor.Nodes
{
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")]
public partial class SoTransparencyType : SoNode
{
protected internal SoTransparencyType(SoNetBase.ConstructorCommand c): base(c)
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
/// Attaches an existing native object; the InitializeManagedFields call below binds to the hiding
/// method in this class.
/// </summary>
protected internal SoTransparencyType(System.IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NoInit)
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
if(!initialized)
base.Dispose(true);
}
}

/// <summary>
/// Hides rather than overrides the base method. It fetches the native field registered under
/// "type", wraps it as an enum field, then lets the base wrap its own fields.
/// </summary>
protected new unsafe void InitializeManagedFields()
{
    m_type = new SoSFEnum<TransparencyTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), SoNetBase.ConstructorCommand.CreateFromInstance);
    base.InitializeManagedFields();
}
private static void NativeDerivedClassInit()
{
if(!classInitialized)
throw new System.Exception("Unexpected behavior of static constructors.");
global::Module1._scoped__typedef_name_SoTransparencyType_info();
}
private static bool classInitialized;
/// <summary>
/// Forces SoNetBase initialization before registering this type's native info.
/// </summary>
static SoTransparencyType()
{
classInitialized = true;
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
NativeDerivedClassInit();
}
#region enums
/// <summary>
/// Implicit values count up from 0, so SORTED_PIXELS_BLEND is 7 and DELAYED_SORTED_PIXELS_BLEND is
/// 8. The two explicit LAYERS members reuse 7 and 8 as aliases, and counting resumes from 8, giving
/// SORTED_TRIANGLES_ADD 9 through NO_TRANSPARENCY 13. Converting 7 or 8 back to a name can return
/// either alias.
/// </summary>
public enum TransparencyTypes
{
SCREEN_DOOR,
ADD,
DELAYED_ADD,
BLEND,
DELAYED_BLEND,
SORTED_OBJECT_ADD,
SORTED_OBJECT_BLEND,
SORTED_PIXELS_BLEND,
DELAYED_SORTED_PIXELS_BLEND,
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")] SORTED_LAYERS_BLEND = 7,
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][System.Obsolete("See documentation for more details")] DELAYED_SORTED_LAYERS_BLEND = 8,
SORTED_TRIANGLES_ADD,
SORTED_TRIANGLES_BLEND,
SORTED_OBJECT_TRIANGLES_ADD,
SORTED_OBJECT_TRIANGLES_BLEND,
NO_TRANSPARENCY,
}
#endregion
#region metric
private SoSFEnum<TransparencyTypes> m_type;
public SoSFEnum<TransparencyTypes> type
{
get
{
// Refuses access to the field wrapper after disposal.
if(HasDispose)
throw new System.ObjectDisposedException("Object already disposed.");
return m_type;
}
}
#endregion
} // SoTransparencyType
}
