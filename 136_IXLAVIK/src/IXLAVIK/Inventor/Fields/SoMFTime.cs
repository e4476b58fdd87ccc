#pragma warning disable 1591
namespace IXLAVIK.Inventor.Fields
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Generic;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 
    /// Multiple-value double precision field, SoMFTime.
    /// 
    /// This class is a multiple-value container class. Fields can hold
    /// either one value or an array of values. This class works like an
    /// array of floating-point values.
    ///  
    /// </summary>
    /// <remarks>
    /// <para>File format/default</para>
    /// <para>MFTime {<br/>
    /// 	[ [ -Infinity | Infinity | (-)D.ddd ]<br/>
    /// ] <br/>
    /// }</para>
    /// 
    /// <para>Notes</para>
    /// <para>If there are multiple values in a field, they are enclosed in
    /// brackets and separated by commas.  Commas between values are
    /// optional.  Infinity and -Infinity are valid values.</para>
    /// 
    /// </remarks>
    public partial class SoMFTime : SoMField, ISoMField<SbTime>
    {
      /// <summary>
      /// Handle kept so pinned data can be released on disposal; it is freed only while allocated,
      /// so an unallocated default handle is left alone.
      /// </summary>
      GCHandle m_setValuesPointer_userData_StrongReference;

      /// <summary>
      /// Indexer.
      /// </summary>
      public unsafe SbTime this[int i]
      {
        get
        {
          // Valid indexes are 0 to Count-1; when Count is 0 every index fails, and the message
          // reports the range as [0, -1].
          if (0 <= i && i <= this.Count-1) 
          {
            IntPtr _self = this.UnmanagedHandle;
            // The native call returns a pointer to the element, which is marshalled into a managed
            // SbTime by reading 8 bytes from it.
            SbTime temp_return = SbUtils.Marshall<SbTime>((IntPtr)Module1.cyue(((global::SoMFTime*)_self.ToPointer()) ,i), 8);
            // Keeps this wrapper reachable until the native call has returned, so the native field
            // cannot be finalized while it is still in use.
            GC.KeepAlive(this);
            return temp_return;
          }
          else
          {
            int right_range = this.Count-1;
            throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", "0", right_range));
          }}
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
      {
        // The handle is freed only when HasDispose is false, and the base class still runs in
        // every case.
        if (!this.HasDispose) 
        {
          if (m_setValuesPointer_userData_StrongReference.IsAllocated)
          {
            this.m_setValuesPointer_userData_StrongReference.Free();
          }
        }
          
        // The base class runs last, so the native field is still live while the handle is being
        // freed.
        base.DisposeInternal(disposingManaged);
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      protected internal SoMFTime (SoNetBase.ConstructorCommand c) : base(c)
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      protected internal unsafe SoMFTime (IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Opaque)
      {
        // Wraps an existing native field rather than creating a new one; the command argument is
        // ignored and the base is always built as Opaque.
        IntPtr temp_this = new IntPtr(obj.ToPointer());
        this.SetUnmanagedHandle(temp_this);
        // The unmanaged handle is set first, before managed fields are initialized, so that
        // initialization already has the native object.
        this.InitializeManagedFields();
      }

      ///<summary>
      /// Returns the index of the first element in the field that has the same value as the argument. 
      /// </summary>
      public int Find(SbTime targetValue)
      {
        // Search only, with addIfNotFound false: the field is never extended and -1 is returned
        // when no element matches.
        return Find(targetValue, false);
      }

      public int Find(SbTime targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
      {
          return FindValue(targetValue, addIfNotFound);
      }

      /// <summary>
      /// Call when done editing.
      /// </summary>
      public unsafe void FinishEditing()
      {
        IntPtr _self = this.UnmanagedHandle;
        Module1.cyud(((global::SoMFTime*)_self.ToPointer()));
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Copies indicated field and performs copy-on-write if needed.
      /// </summary>
      public unsafe void CopyFrom(SoMFTime f)
      {
        // Null is rejected before any native pointer is taken.
        if (f == null)
        {
          throw new ArgumentNullException();
        }
        IntPtr _f = SoNetBase.GetUnmanagedHandle(f);
        IntPtr _self = this.UnmanagedHandle;
        Module1.cyuh(((global::SoMFTime*)_self.ToPointer()) ,((global::SoMFTime*)_f.ToPointer()));
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Performs equality comparison.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public override unsafe bool Equals(Object obj)
      {
        // Only an object of exactly the same runtime type is compared natively; a subclass, a
        // different type or null gives false.
        if (obj != null && obj.GetType().Equals(this.GetType())) 
        {
          IntPtr _obj = ((SoNetBase)obj).UnmanagedHandle;
          IntPtr _self = this.UnmanagedHandle;
          // The native comparison returns nonzero for equal, which is turned into a bool here.
          bool temp_return = (Module1.cyum(((global::SoMFTime*)_self.ToPointer()) ,((global::SoMFTime*)_obj.ToPointer())) != 0);
          GC.KeepAlive(this);
          return temp_return;
        }
        else
        {
          GC.KeepAlive(this);
          return false;
        }}

      /// <summary>
      /// Inequality test operator.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator != (SoMFTime o1, SoMFTime o2)
      {
        // Makes sure the SoNetBase static constructor has run before operands are compared.
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        return !(o1 == o2);
      }

      /// <summary>
      /// Equality operator.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator == (SoMFTime o1, SoMFTime o2)
      {
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Two nulls are equal and null against non-null is unequal; otherwise the decision goes to
        // the virtual Equals.
        if (Object.ReferenceEquals(o1, null)) 
        {
          return Object.ReferenceEquals(o2, null);
        }
        return o1.Equals(o2);
      }
    }
}
