/*
 * Wraps a native field object that implements ISoSField for a PbTetrahedronMesh3D value and
 * exposes the mesh through the Value property. Reading calls the native getter and wraps the
 * pointer it returns. Writing rejects null and passes the mesh's unmanaged handle to native code.
 * GetValue and SetValue repeat the property, while CopyFrom and Equals send both handles to native
 * routines. Each native call is followed by GC.KeepAlive(this) so the wrapper outlives the use of
 * its handle.
 */
namespace IXLAVIK.MeshViz.Fields {
using System;


/// <summary>
/// Carries no managed state; all members act through the handle kept by the base.
/// </summary>
public class PoSFTetrahedronMesh3D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D> {
 public virtual unsafe IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D Value { 
   get {
    // WrapPbTetrahedronMesh3D turns the native pointer into a managed object of the requested
    // type.
    var __swig_result = (IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D) global::NativeMethods.WrapPbTetrahedronMesh3D(global::NativeMethods.PoSFTetrahedronMesh3D_GetValue((global::PoSFTetrahedronMesh3D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D));
// Keeps this wrapper alive until the native call has returned.
GC.KeepAlive(this);
    return __swig_result;
   }
   // A null value throws before native code is reached.
   set { if (value == null) throw new System.ArgumentNullException();
 {
global::PoSFTetrahedronMesh3D* swig_old_This = (global::PoSFTetrahedronMesh3D*)(this.UnmanagedHandle);
// Only the mesh's unmanaged handle is passed across.
var __swig_result = (global::PbTetrahedronMesh3D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
global::NativeMethods.PoSFTetrahedronMesh3D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
} }
 /// <summary>
 /// Passes c unchanged to PoSFMesh.
 /// </summary>
 protected internal PoSFTetrahedronMesh3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
  { }

  /// <summary>
  /// The mesh the field holds.
  /// </summary>
  internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
  {
    // Gives base-class code the mesh as a PbMesh, and each call goes through the native getter.
    return Value;
  }

  /// <summary>
  /// Takes over the native field at obj. The base receives ConstructorCommand.No instead of c.
  /// </summary>
  protected internal unsafe PoSFTetrahedronMesh3D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.No)
  {
      global::PoSFTetrahedronMesh3D* native = (global::PoSFTetrahedronMesh3D*) obj.ToPointer();
      this.SetUnmanagedHandle(new System.IntPtr(native));
      // Called once the handle is set, so setup applies to the adopted object.
      this.InitializeManagedFields();
  }

/// <summary>
/// <para>[Obsolete] Get value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "value")]
public unsafe IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D GetValue() {
   // Performs the same native round trip as the Value getter.
   var __swig_result = (IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D) global::NativeMethods.WrapPbTetrahedronMesh3D(global::NativeMethods.PoSFTetrahedronMesh3D_GetValue((global::PoSFTetrahedronMesh3D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D));
GC.KeepAlive(this);
    return __swig_result;
}
/// <summary>
/// Requires an exact runtime type match; a subclass instance is never equal here.
/// </summary>
public override unsafe bool Equals(object obj) {
if (obj != null && obj.GetType().Equals(this.GetType())) {
  // Any nonzero native result counts as equal.
  var __swig_result = (bool)(global::NativeMethods.PoSFTetrahedronMesh3D_scalarEquals((global::PoSFTetrahedronMesh3D*)(this.UnmanagedHandle), (global::PoSFTetrahedronMesh3D*)(((global::IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle) )!=0);
  GC.KeepAlive(this);
  return __swig_result;
}else {
GC.KeepAlive(this);
// Null or a mismatched type returns false with no native call.
return false;}
}

/// <summary>
/// A null f throws ArgumentNullException; otherwise both handles go to the native copy, this one
/// first.
/// </summary>
public unsafe  void CopyFrom(IXLAVIK.MeshViz.Fields.PoSFTetrahedronMesh3D f) { if (f == null) throw new System.ArgumentNullException();
 {
global::PoSFTetrahedronMesh3D* swig_old_This = (global::PoSFTetrahedronMesh3D*)(this.UnmanagedHandle);
global::PoSFTetrahedronMesh3D* __swig_result = (global::PoSFTetrahedronMesh3D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
global::NativeMethods.PoSFTetrahedronMesh3D_CopyFrom(swig_old_This, (global::PoSFTetrahedronMesh3D*)__swig_result);
}
GC.KeepAlive(this);
 }

 /// <summary>
 /// Defined as the negation of ==.
 /// </summary>
 public static bool operator !=(PoSFTetrahedronMesh3D o1,PoSFTetrahedronMesh3D o2) {
  return !(o1 == o2);
 }
/// <summary>
/// <para>[Obsolete] Set value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
public unsafe  void SetValue(IXLAVIK.MeshViz.Data.PbTetrahedronMesh3D newValue) { if (newValue == null) throw new System.ArgumentNullException();
 {
global::PoSFTetrahedronMesh3D* swig_old_This = (global::PoSFTetrahedronMesh3D*)(this.UnmanagedHandle);
var __swig_result = (global::PbTetrahedronMesh3D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
// Follows the same steps as the Value setter.
global::NativeMethods.PoSFTetrahedronMesh3D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
 }

 public static bool operator ==(PoSFTetrahedronMesh3D o1,PoSFTetrahedronMesh3D o2) {
  // Both null gives true, and a null left side against a non-null right side gives false. Any
  // other case is left to Equals.
  if (object.ReferenceEquals(o1, null)) {
  return object.ReferenceEquals(o2, null);
 }
 return o1.Equals(o2);
 }
 }

}
