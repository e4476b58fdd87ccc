/*
 * Wraps a native field object that implements ISoSField for a PbRegularMesh1D value, exposed
 * through the Value property. A get calls the native getter and wraps the returned pointer. A set
 * refuses null and passes the mesh's unmanaged handle to native code. GetValue and SetValue repeat
 * the property, CopyFrom and Equals hand both handles to native routines, and SetGeometry sends
 * its three arguments straight to native code. After every native call, GC.KeepAlive(this) keeps
 * the wrapper reachable until its handle is no longer in use.
 */
namespace IXLAVIK.MeshViz.Fields {
using System;


/// <summary>
/// Holds no managed state; everything goes through the unmanaged handle kept by the base.
/// </summary>
public class PoSFRegularMesh1D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbRegularMesh1D> {
 public virtual unsafe IXLAVIK.MeshViz.Data.PbRegularMesh1D Value { 
   get {
    // The native pointer is wrapped by WrapPbRegularMesh1D into the requested managed type.
    var __swig_result = (IXLAVIK.MeshViz.Data.PbRegularMesh1D) global::NativeMethods.WrapPbRegularMesh1D(global::NativeMethods.PoSFRegularMesh1D_GetValue((global::PoSFRegularMesh1D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbRegularMesh1D));
// Keeps this wrapper from being collected before the native call is done with its handle.
GC.KeepAlive(this);
    return __swig_result;
   }
   // Null is refused with ArgumentNullException before any native work.
   set { if (value == null) throw new System.ArgumentNullException();
 {
global::PoSFRegularMesh1D* swig_old_This = (global::PoSFRegularMesh1D*)(this.UnmanagedHandle);
// Passes only the mesh's unmanaged handle to the native setter.
var __swig_result = (global::PbRegularMesh1D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
global::NativeMethods.PoSFRegularMesh1D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
} }
 /// <summary>
 /// Hands c unchanged to PoSFMesh.
 /// </summary>
 protected internal PoSFRegularMesh1D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
  { }

  /// <summary>
  /// The mesh the field holds.
  /// </summary>
  internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
  {
    // Returns the 1D mesh as a PbMesh for base-class callers, with a native round trip on each
    // call.
    return Value;
  }

  /// <summary>
  /// Adopts the native field at obj. The base gets ConstructorCommand.No rather than c, and the
  /// pointer then becomes this wrapper's handle.
  /// </summary>
  protected internal unsafe PoSFRegularMesh1D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
    : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.No)
  {
      global::PoSFRegularMesh1D* native = (global::PoSFRegularMesh1D*) obj.ToPointer();
      this.SetUnmanagedHandle(new System.IntPtr(native));
      // Runs after the handle is in place, so setup works on the adopted object.
      this.InitializeManagedFields();
  }

/// <summary>
/// <para>[Obsolete] Get value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "value")]
public unsafe IXLAVIK.MeshViz.Data.PbRegularMesh1D GetValue() {
   // Performs the same native round trip as the Value getter.
   var __swig_result = (IXLAVIK.MeshViz.Data.PbRegularMesh1D) global::NativeMethods.WrapPbRegularMesh1D(global::NativeMethods.PoSFRegularMesh1D_GetValue((global::PoSFRegularMesh1D*)(this.UnmanagedHandle)), typeof(IXLAVIK.MeshViz.Data.PbRegularMesh1D));
GC.KeepAlive(this);
    return __swig_result;
}
/// <summary>
/// An exact runtime type match is required; subclasses compare unequal.
/// </summary>
public override unsafe bool Equals(object obj) {
if (obj != null && obj.GetType().Equals(this.GetType())) {
  // A nonzero integer result from native code means equal.
  var __swig_result = (bool)(global::NativeMethods.PoSFRegularMesh1D_scalarEquals((global::PoSFRegularMesh1D*)(this.UnmanagedHandle), (global::PoSFRegularMesh1D*)(((global::IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle) )!=0);
  GC.KeepAlive(this);
  return __swig_result;
}else {
GC.KeepAlive(this);
// Null or a different type returns false with no native call.
return false;}
}

/// <summary>
/// A null f throws; otherwise this handle goes first and f's second to the native copy.
/// </summary>
public unsafe  void CopyFrom(IXLAVIK.MeshViz.Fields.PoSFRegularMesh1D f) { if (f == null) throw new System.ArgumentNullException();
 {
global::PoSFRegularMesh1D* swig_old_This = (global::PoSFRegularMesh1D*)(this.UnmanagedHandle);
global::PoSFRegularMesh1D* __swig_result = (global::PoSFRegularMesh1D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
global::NativeMethods.PoSFRegularMesh1D_CopyFrom(swig_old_This, (global::PoSFRegularMesh1D*)__swig_result);
}
GC.KeepAlive(this);
 }

 /// <summary>
 /// Negation of ==, so null handling agrees.
 /// </summary>
 public static bool operator !=(PoSFRegularMesh1D o1,PoSFRegularMesh1D o2) {
  return !(o1 == o2);
 }
/// <summary>
/// <para>[Obsolete] Set value. Prefer Value property.</para>
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
public unsafe  void SetValue(IXLAVIK.MeshViz.Data.PbRegularMesh1D newValue) { if (newValue == null) throw new System.ArgumentNullException();
 {
// Follows the same steps as the Value setter.
global::PoSFRegularMesh1D* swig_old_This = (global::PoSFRegularMesh1D*)(this.UnmanagedHandle);
var __swig_result = (global::PbRegularMesh1D*)(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
global::NativeMethods.PoSFRegularMesh1D_SetValue(swig_old_This, __swig_result);
}
GC.KeepAlive(this);
 }

 public static bool operator ==(PoSFRegularMesh1D o1,PoSFRegularMesh1D o2) {
  // Two nulls are equal, and a null left side with a non-null right side is unequal. A non-null
  // left side defers to Equals, which is false for a null right side.
  if (object.ReferenceEquals(o1, null)) {
  return object.ReferenceEquals(o2, null);
 }
 return o1.Equals(o2);
 }
 /// <summary>
 /// numX, xmin and xmax go straight to native code for this field's handle, with no checks on the
 /// managed side.
 /// </summary>
 public unsafe  void SetGeometry(int numX, float xmin, float xmax) { {
 var swig_ptrTo_This = (global::PoSFRegularMesh1D*)((this).UnmanagedHandle);
global::NativeMethods.PoSFRegularMesh1D_SetGeometry(swig_ptrTo_This, numX, xmin, xmax);
GC.KeepAlive(this);
}
} }

}
