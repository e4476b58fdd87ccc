/*
 * Wraps a native field object that implements ISoSField for a PbRegularCartesianGrid2D value, so
 * managed code can reach it through the Value property. A read asks native code for the grid
 * pointer and wraps it as a managed grid. A write rejects null and then passes the supplied grid's
 * unmanaged handle to the native setter. GetValue and SetValue repeat the property, and
 * SetGeometry edits the grid that Value returns. Equality is decided natively once the runtime
 * types match, and every native call is followed by GC.KeepAlive(this) so the wrapper stays
 * reachable while its handle is in use.
 */
namespace IXLAVIK.MeshViz.Fields {
using System;


public partial class PoSFRegularCartesianGrid2D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D> {
 /// <summary>
 /// A get crosses into native code and returns whatever managed wrapper
 /// WrapPbRegularCartesianGrid2D produces for the returned pointer. A set throws
 /// ArgumentNullException on null before any native call.
 /// </summary>
 public virtual unsafe IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D Value { 
   get {
    // The native getter yields a raw grid pointer. The wrap call turns it into a managed object of
    // the requested type, and the cast fixes the static type.
    var __swig_result = (IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D) global::NativeMethods.WrapPbRegularCartesianGrid2D(global::NativeMethods.PoSFRegularCartesianGrid2D_GetValue((global::PoSFRegularCartesianGrid2D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D));
// Keeps this wrapper reachable until the native call above is done with its handle, so it cannot
// be collected mid-call.
GC.KeepAlive(this);
    return __swig_result;
   }
   // Null is rejected up front, so this path never hands the native setter a missing grid.
   set { if (value == null) throw new System.ArgumentNullException();
 {
global::PoSFRegularCartesianGrid2D* swig_old_This = (global::PoSFRegularCartesianGrid2D*)(this.UnmanagedHandle);
// Only the grid's unmanaged handle crosses over, and what the native side keeps of it is decided
// there.
var __swig_result = (global::PbRegularCartesianGrid2D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
global::NativeMethods.PoSFRegularCartesianGrid2D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
} }
 /// <summary>
 /// Passes c straight through to the PoSFMesh constructor.
 /// </summary>
 protected internal PoSFRegularCartesianGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
  { }

  /// <summary>
  /// The mesh the field holds.
  /// </summary>
  internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
  {
    // Returns the concrete grid typed as PbMesh, so PoSFMesh code can reach the mesh without
    // knowing the grid kind. Each call is a native round trip through the Value getter.
    return Value;
  }

  /// <summary>
  /// Adopts an existing native field given as obj. The base receives ConstructorCommand.No rather
  /// than c, and obj then becomes this wrapper's handle.
  /// </summary>
  protected internal unsafe PoSFRegularCartesianGrid2D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.No)
  {
      global::PoSFRegularCartesianGrid2D* native = (global::PoSFRegularCartesianGrid2D*) obj.ToPointer();
      this.SetUnmanagedHandle(new System.IntPtr(native));
      // Runs only after the handle is set, so field setup works on the adopted native object.
      this.InitializeManagedFields();
  }

 
/// <summary>
/// Sets the geometry of the grid the field holds: num_x by num_y nodes spread regularly over the box, and z
/// (or null) one height per node.
/// </summary>
public void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z) {
 // Reads Value, which is a native round trip, and calls SetGeometry on that grid wrapper rather
 // than on the field. For example, num_x 3 and num_y 2 give 6 nodes, so z carries 6 heights.
 this.Value.SetGeometry(num_x, num_y, x_min, y_min, x_max, y_max, z);
}

/// <summary>
/// Geometry with no per-node heights.
/// </summary>
public void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max) {
 // Passes null for z, which the summary above allows; the cast picks the array overload.
 this.SetGeometry(num_x, num_y, x_min, y_min, x_max, y_max, (float[])null);
}

/// <summary>
/// <para>[Obsolete] Get value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "value")]
public unsafe IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D GetValue() {
   // Follows the same steps as the Value getter.
   var __swig_result = (IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D) global::NativeMethods.WrapPbRegularCartesianGrid2D(global::NativeMethods.PoSFRegularCartesianGrid2D_GetValue((global::PoSFRegularCartesianGrid2D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D));
GC.KeepAlive(this);
    return __swig_result;
}
/// <summary>
/// A null f throws ArgumentNullException before native code is touched.
/// </summary>
public unsafe  void CopyFrom(IXLAVIK.MeshViz.Fields.PoSFRegularCartesianGrid2D f) { if (f == null) throw new System.ArgumentNullException();
 {
global::PoSFRegularCartesianGrid2D* swig_old_This = (global::PoSFRegularCartesianGrid2D*)(this.UnmanagedHandle);
global::PoSFRegularCartesianGrid2D* __swig_result = (global::PoSFRegularCartesianGrid2D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
// This field's handle goes first and f's goes second, and the copy itself is done natively.
global::NativeMethods.PoSFRegularCartesianGrid2D_CopyFrom(swig_old_This, (global::PoSFRegularCartesianGrid2D*)__swig_result);
}
GC.KeepAlive(this);
 }

/// <summary>
/// <para>[Obsolete] Set value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
public unsafe  void SetValue(IXLAVIK.MeshViz.Data.PbRegularCartesianGrid2D newValue) { if (newValue == null) throw new System.ArgumentNullException();
 {
// Follows the same steps as the Value setter.
global::PoSFRegularCartesianGrid2D* swig_old_This = (global::PoSFRegularCartesianGrid2D*)(this.UnmanagedHandle);
var __swig_result = (global::PbRegularCartesianGrid2D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
global::NativeMethods.PoSFRegularCartesianGrid2D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
 }

/// <summary>
/// Requires the exact same runtime type, so an instance of a subclass compares unequal even when
/// its grid matches.
/// </summary>
public override unsafe bool Equals(object obj) {
if (obj != null && obj.GetType().Equals(this.GetType())) {
  // The native comparison returns an integer, and any nonzero value counts as equal.
  var __swig_result = (bool)(global::NativeMethods.PoSFRegularCartesianGrid2D_scalarEquals((global::PoSFRegularCartesianGrid2D*)(this.UnmanagedHandle), (global::PoSFRegularCartesianGrid2D*)(((global::IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle) )!=0);
  GC.KeepAlive(this);
  return __swig_result;
}else {
// Null or a different type returns false without any native call.
GC.KeepAlive(this);
return false;}
}

 /// <summary>
 /// Defined as the negation of ==, so both operators treat null the same way.
 /// </summary>
 public static bool operator !=(PoSFRegularCartesianGrid2D o1,PoSFRegularCartesianGrid2D o2) {
  return !(o1 == o2);
 }
 public static bool operator ==(PoSFRegularCartesianGrid2D o1,PoSFRegularCartesianGrid2D o2) {
  // Two nulls are equal, and a null left side against a non-null right side is unequal. A non-null
  // left side with a null right side reaches Equals, which returns false.
  if (object.ReferenceEquals(o1, null)) {
  return object.ReferenceEquals(o2, null);
 }
 return o1.Equals(o2);
 }
 }

}
