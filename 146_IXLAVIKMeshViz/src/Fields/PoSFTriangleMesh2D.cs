/*
 * Wraps a native field object that implements ISoSField for a PbTriangleMesh2D value and reaches
 * the mesh through the Value property. A get fetches the native pointer and wraps it. A set
 * refuses null and hands over the mesh's unmanaged handle. GetValue and SetValue duplicate the
 * property, and CopyFrom and Equals pass both handles to native routines. Every native call ends
 * with GC.KeepAlive(this) so the wrapper remains reachable while its handle is in use.
 */
namespace IXLAVIK.MeshViz.Fields {
using System;


/// <summary>
/// Keeps no managed state; each member works through the unmanaged handle kept by the base.
/// </summary>
public class PoSFTriangleMesh2D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbTriangleMesh2D> {
 public virtual unsafe IXLAVIK.MeshViz.Data.PbTriangleMesh2D Value { 
   get {
    // The raw pointer from the native getter is wrapped by WrapPbTriangleMesh2D into the requested
    // type.
    var __swig_result = (IXLAVIK.MeshViz.Data.PbTriangleMesh2D) global::NativeMethods.WrapPbTriangleMesh2D(global::NativeMethods.PoSFTriangleMesh2D_GetValue((global::PoSFTriangleMesh2D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbTriangleMesh2D));
// Prevents collection of this wrapper until the native call completes.
GC.KeepAlive(this);
    return __swig_result;
   }
   // A null value throws before any native call.
   set { if (value == null) throw new System.ArgumentNullException();
 {
global::PoSFTriangleMesh2D* swig_old_This = (global::PoSFTriangleMesh2D*)(this.UnmanagedHandle);
// The native setter receives only the mesh's unmanaged handle.
var __swig_result = (global::PbTriangleMesh2D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
global::NativeMethods.PoSFTriangleMesh2D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
} }
 /// <summary>
 /// Forwards c unchanged to PoSFMesh.
 /// </summary>
 protected internal PoSFTriangleMesh2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
  { }

  /// <summary>
  /// The mesh the field holds.
  /// </summary>
  internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
  {
    // Exposes the mesh typed as PbMesh, with a native round trip on each call.
    return Value;
  }

  /// <summary>
  /// Adopts the native field at obj. The base is told ConstructorCommand.No instead of c.
  /// </summary>
  protected internal unsafe PoSFTriangleMesh2D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.No)
  {
      global::PoSFTriangleMesh2D* native = (global::PoSFTriangleMesh2D*) obj.ToPointer();
      this.SetUnmanagedHandle(new System.IntPtr(native));
      // Runs after the handle is set, so setup targets the adopted object.
      this.InitializeManagedFields();
  }

/// <summary>
/// <para>[Obsolete] Get value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "value")]
public unsafe IXLAVIK.MeshViz.Data.PbTriangleMesh2D GetValue() {
   // Performs the same native round trip as the Value getter.
   var __swig_result = (IXLAVIK.MeshViz.Data.PbTriangleMesh2D) global::NativeMethods.WrapPbTriangleMesh2D(global::NativeMethods.PoSFTriangleMesh2D_GetValue((global::PoSFTriangleMesh2D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbTriangleMesh2D));
GC.KeepAlive(this);
    return __swig_result;
}
/// <summary>
/// A null f throws; otherwise this handle goes first and f's second to the native copy.
/// </summary>
public unsafe  void CopyFrom(IXLAVIK.MeshViz.Fields.PoSFTriangleMesh2D f) { if (f == null) throw new System.ArgumentNullException();
 {
global::PoSFTriangleMesh2D* swig_old_This = (global::PoSFTriangleMesh2D*)(this.UnmanagedHandle);
global::PoSFTriangleMesh2D* __swig_result = (global::PoSFTriangleMesh2D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
global::NativeMethods.PoSFTriangleMesh2D_CopyFrom(swig_old_This, (global::PoSFTriangleMesh2D*)__swig_result);
}
GC.KeepAlive(this);
 }

 /// <summary>
 /// Negation of ==, so null cases agree.
 /// </summary>
 public static bool operator !=(PoSFTriangleMesh2D o1,PoSFTriangleMesh2D o2) {
  return !(o1 == o2);
 }
/// <summary>
/// An exact runtime type match is needed; subclasses are treated as unequal.
/// </summary>
public override unsafe bool Equals(object obj) {
if (obj != null && obj.GetType().Equals(this.GetType())) {
  // A nonzero integer from the native comparison means equal.
  var __swig_result = (bool)(global::NativeMethods.PoSFTriangleMesh2D_scalarEquals((global::PoSFTriangleMesh2D*)(this.UnmanagedHandle), (global::PoSFTriangleMesh2D*)(((global::IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle) )!=0);
  GC.KeepAlive(this);
  return __swig_result;
}else {
GC.KeepAlive(this);
// Null or another type returns false with no native call.
return false;}
}

 public static bool operator ==(PoSFTriangleMesh2D o1,PoSFTriangleMesh2D o2) {
  // Two nulls are equal, and a null left side with a non-null right side is not. Otherwise Equals
  // decides.
  if (object.ReferenceEquals(o1, null)) {
  return object.ReferenceEquals(o2, null);
 }
 return o1.Equals(o2);
 }
/// <summary>
/// <para>[Obsolete] Set value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
public unsafe  void SetValue(IXLAVIK.MeshViz.Data.PbTriangleMesh2D newValue) { if (newValue == null) throw new System.ArgumentNullException();
 {
global::PoSFTriangleMesh2D* swig_old_This = (global::PoSFTriangleMesh2D*)(this.UnmanagedHandle);
var __swig_result = (global::PbTriangleMesh2D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
// Follows the same steps as the Value setter.
global::NativeMethods.PoSFTriangleMesh2D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
 }
 }

}
