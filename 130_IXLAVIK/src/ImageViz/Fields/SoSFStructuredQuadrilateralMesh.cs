/*
 * Managed single-value field holding a structured quadrilateral mesh. Every read, write, copy and
 * comparison is forwarded to a native field through its unmanaged handle. Reads wrap the native
 * mesh pointer in a managed object, or return null when the native side reports none. Writes pass
 * the value's native handle and keep the managed value alive across the call. Disposal clears the
 * stored mesh and disposes its wrapper before the base class finishes. Equality is decided
 * natively, and only between objects of the same runtime type.
 */
namespace IXLAVIK.ImageViz.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

#pragma warning disable 1591, 1573, 0414
   public class SoSFStructuredQuadrilateralMesh : SoSField, ISoSField<SbStructuredQuadrilateralMesh>
   {
      public virtual unsafe SbStructuredQuadrilateralMesh Value
      {
         get
         {
            global::SbStructuredQuadrilateralMesh* result;
            SbStructuredQuadrilateralMesh valueAsT = null;
            // Asks the native field for its current mesh pointer; a null pointer is returned as a
            // null mesh.
            result = NativeMethods.SoSFStructuredQuadrilateralMesh_GetValue((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle);
            if (result == null)
               return (valueAsT);

            // Turns the native pointer into a managed SbStructuredQuadrilateralMesh object.
            valueAsT = (SbStructuredQuadrilateralMesh)NativeMethods.GetUnTypedObjectFromUnmanagedPtr(result, typeof(SbStructuredQuadrilateralMesh));
            return valueAsT;
         }
         set
         {
            NativeMethods.SoSFStructuredQuadrilateralMesh_SetValue((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle, (global::SbStructuredQuadrilateralMesh*)GetUnmanagedHandle(value));
            // Keeps the managed value reachable until the native call has returned, so its
            // finalizer cannot release the native mesh during the call.
            GC.KeepAlive(value);
         }
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
      {
         SbStructuredQuadrilateralMesh deletedField = null;
         if (!this.HasDispose && disposingManaged)
         {
            // The wrapper for the current mesh is fetched before the value is cleared below, since
            // afterwards the field no longer points at it.
            deletedField = (SbStructuredQuadrilateralMesh)PanObjectManager.GetManagedObjectFor((IntPtr)NativeMethods.SoSFStructuredQuadrilateralMesh_GetValue((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle), typeof(SbStructuredQuadrilateralMesh), false);

            // Clears the native field before its former mesh wrapper is disposed.
            this.Value = null;
            if (deletedField != null)
               if (deletedField.IsDisposable)
                  (deletedField as IDisposable)?.Dispose();
         }
         // Runs whether or not the managed cleanup above took place.
         base.DisposeInternal(disposingManaged);
      }

      protected internal unsafe SoSFStructuredQuadrilateralMesh(IntPtr obj, ConstructorCommand c)
         : base(ConstructorCommand.Inherit)
      {
         IntPtr handle;
         global::SoSFStructuredQuadrilateralMesh* pn = (global::SoSFStructuredQuadrilateralMesh*)obj.ToPointer();
         handle = new IntPtr(pn);

         // Unlike the engine classes, this sets the handle with the single-argument overload and
         // has no try/finally around construction.
         SetUnmanagedHandle(handle);

         InitializeManagedFields();
      }

      // Constructor called for derived classes that specify a ConstructorCommand other
      // than the default ConstructorCommand.Create.
      protected internal SoSFStructuredQuadrilateralMesh(ConstructorCommand c)
         : base(c)
      {
      }



      public unsafe void CopyFrom(SoSFStructuredQuadrilateralMesh f)
      {
         // A null source throws ArgumentNullException; otherwise the copy is done natively from f
         // into this field.
         if (f == null)
            throw new System.ArgumentNullException();

         NativeMethods.SoSFStructuredQuadrilateralMesh_copyFrom((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle, (global::SoSFStructuredQuadrilateralMesh*)GetUnmanagedHandle(f));
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator !=(SoSFStructuredQuadrilateralMesh o1, SoSFStructuredQuadrilateralMesh o2)
      {
         // Ensures the SoNetBase static constructor has run before any comparison reaches native
         // code.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         // Defined as the negation of ==, so both operators always agree.
         return !(o1 == o2);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Obsolete since OpenInventor 9000. Use Value property instead.")]
      public unsafe SbStructuredQuadrilateralMesh GetValue()
      {
         global::SbStructuredQuadrilateralMesh* result;
         SbStructuredQuadrilateralMesh valueAsT = null;
         // Same steps as the Value getter; marked obsolete and hidden from editor browsing in
         // favour of Value.
         result = NativeMethods.SoSFStructuredQuadrilateralMesh_GetValue((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle);
         if (result == null)
            return (valueAsT);

         valueAsT = (SbStructuredQuadrilateralMesh)NativeMethods.GetUnTypedObjectFromUnmanagedPtr(result, typeof(SbStructuredQuadrilateralMesh));
         return valueAsT;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Obsolete since OpenInventor 9000. Use Value property instead.")]
      public unsafe void SetValue(SbStructuredQuadrilateralMesh newValue)
      {
         // Same as the Value setter, including keeping newValue alive across the native call.
         NativeMethods.SoSFStructuredQuadrilateralMesh_SetValue((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle, (global::SbStructuredQuadrilateralMesh*)GetUnmanagedHandle(newValue));
         GC.KeepAlive(newValue);
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator ==(SoSFStructuredQuadrilateralMesh o1, SoSFStructuredQuadrilateralMesh o2)
      {
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         // Two nulls compare equal. A null left side against a non-null right side is unequal.
         // Otherwise the comparison goes to Equals, so a null right side yields false.
         return ((object)o1 == null) ? (object)o2 == null : o1.Equals(o2);
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public override unsafe bool Equals(object obj)
      {
         byte result;
         // Requires the exact same runtime type, so a derived-class instance never equals a plain
         // SoSFStructuredQuadrilateralMesh even when the native side would match.
         if ((obj == null) || (!obj.GetType().Equals(this.GetType())))
            return false;

         var f = (SoSFStructuredQuadrilateralMesh)obj;
         result = NativeMethods.SoSFStructuredQuadrilateralMesh_EqualitySign_SoSFStructuredQuadrilateralMesh((global::SoSFStructuredQuadrilateralMesh*)this.UnmanagedHandle, (global::SoSFStructuredQuadrilateralMesh*)f.UnmanagedHandle);
         // The native result is a byte: zero means not equal and any other value means equal.
         return (result == 0 ? false : true);
      }
   }
}
#pragma warning restore 1591, 1573, 0414
