/*
 * Wraps a native field object that implements ISoSField for a PbRegularCartesianGrid3D value and
 * exposes that grid through the Value property. A read fetches the native grid pointer and wraps
 * it as a managed object. A write refuses null and hands the grid's unmanaged handle to native
 * code. The obsolete GetValue and SetValue repeat those steps, CopyFrom and Equals pass both
 * handles to native routines, and SetGeometry calls native code directly on the field. Each native
 * call ends with GC.KeepAlive(this) so the wrapper cannot be collected while its handle is in use.
 */
namespace IXLAVIK.MeshViz.Fields {
using System;


/// <summary>
/// Has no state of its own; every member works through the unmanaged handle held by the base.
/// </summary>
public class PoSFRegularCartesianGrid3D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D> {
 public virtual unsafe IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D Value { 
   get {
    // The native getter returns a grid pointer, and WrapPbRegularCartesianGrid3D gives back the
    // managed object of the requested type.
    var __swig_result = (IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D) global::NativeMethods.WrapPbRegularCartesianGrid3D(global::NativeMethods.PoSFRegularCartesianGrid3D_GetValue((global::PoSFRegularCartesianGrid3D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D));
// Holds this wrapper alive until the native call has finished with its handle.
GC.KeepAlive(this);
    return __swig_result;
   }
   // A null value throws ArgumentNullException before native code runs.
   set { if (value == null) throw new System.ArgumentNullException();
 {
global::PoSFRegularCartesianGrid3D* swig_old_This = (global::PoSFRegularCartesianGrid3D*)(this.UnmanagedHandle);
// Only the grid's unmanaged handle is handed over.
var __swig_result = (global::PbRegularCartesianGrid3D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
global::NativeMethods.PoSFRegularCartesianGrid3D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
} }
 /// <summary>
 /// Passes the construction command unchanged to PoSFMesh.
 /// </summary>
 protected internal PoSFRegularCartesianGrid3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
  { }

  /// <summary>
  /// The mesh the field holds.
  /// </summary>
  internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
  {
    // Exposes the grid typed as the base PbMesh, and each call goes through the native getter.
    return Value;
  }

  /// <summary>
  /// Wraps an already existing native field. The base gets ConstructorCommand.No instead of c, and
  /// the pointer in obj becomes this wrapper's handle.
  /// </summary>
  protected internal unsafe PoSFRegularCartesianGrid3D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.No)
  {
      global::PoSFRegularCartesianGrid3D* native = (global::PoSFRegularCartesianGrid3D*) obj.ToPointer();
      this.SetUnmanagedHandle(new System.IntPtr(native));
      // Called after the handle is set, so field setup sees the adopted object.
      this.InitializeManagedFields();
  }

/// <summary>
/// <para>[Obsolete] Get value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "value")]
public unsafe IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D GetValue() {
   // Performs the same native round trip as the Value getter.
   var __swig_result = (IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D) global::NativeMethods.WrapPbRegularCartesianGrid3D(global::NativeMethods.PoSFRegularCartesianGrid3D_GetValue((global::PoSFRegularCartesianGrid3D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D));
GC.KeepAlive(this);
    return __swig_result;
}
/// <summary>
/// Types must match exactly; a subclass instance is never equal here.
/// </summary>
public override unsafe bool Equals(object obj) {
if (obj != null && obj.GetType().Equals(this.GetType())) {
  // Any nonzero integer from the native comparison means equal.
  var __swig_result = (bool)(global::NativeMethods.PoSFRegularCartesianGrid3D_scalarEquals((global::PoSFRegularCartesianGrid3D*)(this.UnmanagedHandle), (global::PoSFRegularCartesianGrid3D*)(((global::IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle) )!=0);
  GC.KeepAlive(this);
  return __swig_result;
}else {
GC.KeepAlive(this);
// Null or a mismatched type gives false without calling native code.
return false;}
}

/// <summary>
/// Throws on a null f; otherwise this handle and f's handle go to the native copy routine in that
/// order.
/// </summary>
public unsafe  void CopyFrom(IXLAVIK.MeshViz.Fields.PoSFRegularCartesianGrid3D f) { if (f == null) throw new System.ArgumentNullException();
 {
global::PoSFRegularCartesianGrid3D* swig_old_This = (global::PoSFRegularCartesianGrid3D*)(this.UnmanagedHandle);
global::PoSFRegularCartesianGrid3D* __swig_result = (global::PoSFRegularCartesianGrid3D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
global::NativeMethods.PoSFRegularCartesianGrid3D_CopyFrom(swig_old_This, (global::PoSFRegularCartesianGrid3D*)__swig_result);
}
GC.KeepAlive(this);
 }

 /// <summary>
 /// Negation of ==, so null handling matches.
 /// </summary>
 public static bool operator !=(PoSFRegularCartesianGrid3D o1,PoSFRegularCartesianGrid3D o2) {
  return !(o1 == o2);
 }
/// <summary>
/// <para>[Obsolete] Set value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
public unsafe  void SetValue(IXLAVIK.MeshViz.Data.PbRegularCartesianGrid3D newValue) { if (newValue == null) throw new System.ArgumentNullException();
 {
// Follows the same steps as the Value setter.
global::PoSFRegularCartesianGrid3D* swig_old_This = (global::PoSFRegularCartesianGrid3D*)(this.UnmanagedHandle);
var __swig_result = (global::PbRegularCartesianGrid3D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
global::NativeMethods.PoSFRegularCartesianGrid3D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
 }

 public static bool operator ==(PoSFRegularCartesianGrid3D o1,PoSFRegularCartesianGrid3D o2) {
  // Both null gives true, and a null left side with a non-null right side gives false. Otherwise
  // Equals decides, and it returns false for a null right side.
  if (object.ReferenceEquals(o1, null)) {
  return object.ReferenceEquals(o2, null);
 }
 return o1.Equals(o2);
 }
 /// <summary>
 /// Counts come first, then the three minima, then the three maxima, all passed straight to native
 /// code. The managed side does no range checks.
 /// </summary>
 public unsafe  void SetGeometry(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max) { {
 var swig_ptrTo_This = (global::PoSFRegularCartesianGrid3D*)((this).UnmanagedHandle);
global::NativeMethods.PoSFRegularCartesianGrid3D_SetGeometry(swig_ptrTo_This, num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max);
GC.KeepAlive(this);
}
} }

}
