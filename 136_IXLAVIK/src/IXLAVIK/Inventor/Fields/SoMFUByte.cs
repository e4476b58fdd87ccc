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
    /// Multiple-value unsigned integer field, SoMFUInt8.
    /// 
    /// This class is a multiple-value container class. Fields can
    /// hold either one value or an array of values.  So when is a
    /// field not multiple?  You can access values with the [ ]
    /// operator AS IF it were an array.  This class works like an
    /// array of integers that you can grow and resize.
    ///   
    /// </summary>
    /// <remarks>
    /// <para>File format/default</para>
    /// <para>MFUInt8 {<br/>
    /// 	[ unsigned_intN,  &nbsp&nbsp&nbsp&nbsp...]<br/>
    /// }</para>
    /// 
    /// <para>Notes</para>
    /// <para>If there are multiple values in a field, they are enclosed in
    /// brackets and separated by commas.  Other than that,
    /// comparisons may be made to SoMFLong, for details that are not
    /// repeated here. Commas between values are optional. A character from range [0, 255]
    /// can be used instead of an unsigned_int, since the default value type is C++ unsigned char.</para>
    /// </remarks>
    public class SoMFUByte : SoMField
    {
      /// <summary>
      /// Handle kept so pinned data can be released on disposal; it is freed only while allocated.
      /// </summary>
      GCHandle m_setValuesPointer_userData_StrongReference;

      /// <summary>
      /// Indexer.
      /// </summary>
      public unsafe byte this[int i]
      {
        get
        {
          // The getter accepts only 0 to Count-1, while the setter below accepts any non-negative
          // index.
          if (0 <= i && i <= this.Count-1) 
          {
            byte temp_return = Module1.cyuq(((global::SoMFUByte*)this.UnmanagedHandle.ToPointer()) ,i);
            GC.KeepAlive(this);
            return temp_return;
          }
          else
          {
            int right_range = this.Count-1;
            throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", "0", right_range));
          }}
        set
        {
          // Only negative indexes are rejected here, and the message shows the upper bound as
          // INFINITE. An index at or past Count is passed on to the native set call.
          if (i < 0) 
          {
            throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
          }
          // OnSet1Value runs before the native write, so the managed side sees the index before
          // the value changes.
          OnSet1Value(i);
          IntPtr _self = this.UnmanagedHandle;
          Module1.cyuw(((global::SoMFUByte*)_self.ToPointer()) ,i ,value);
          GC.KeepAlive(this);
        }
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
      {
        // The handle is freed only when HasDispose is false, and base disposal always follows.
        if (!this.HasDispose) 
        {
          if (m_setValuesPointer_userData_StrongReference.IsAllocated)
          {
            this.m_setValuesPointer_userData_StrongReference.Free();
          }
        }
          
        base.DisposeInternal(disposingManaged);
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      protected internal SoMFUByte (SoNetBase.ConstructorCommand c) : base(c)
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      protected internal unsafe SoMFUByte (IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Opaque)
      {
        // The command argument is ignored; the object always wraps the given native pointer as
        // Opaque.
        IntPtr temp_this = new IntPtr(obj.ToPointer());
        this.SetUnmanagedHandle(temp_this);
        this.InitializeManagedFields();
      }

      ///<summary>
      /// Returns the index of the first element in the field.
      /// <para>It has the same value as the argument, and
      /// optionally adds that value to the end of the field if no
      /// element has that value already.</para>
      /// <para>Returns the index of the first element.</para>
      /// <para>If no element has that value, it returns -1 if addIfNotFound is FALSE.</para>
      /// <para>If no element has the value and addIfNotFound is TRUE,
      /// the argument is appended to the end of the field, and the index
      /// of that new element is returned. In this case, the field
      /// becomes editable if it was not already.</para>
      ///  
      /// </summary>
      public unsafe int Find(byte targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
      {
        // The flag goes to native code as the int 1 or 0.
        int addIfNotFoundConverted = addIfNotFound ? 1 : 0;
        IntPtr _self = this.UnmanagedHandle;
        // Returns the index of the first match, or -1 when there is none and adding is off. With
        // adding on, the value is appended and its new index is returned.
        int temp_return = Module1.cyuu(((global::SoMFUByte*)_self.ToPointer()) ,targetValue ,addIfNotFoundConverted);
        GC.KeepAlive(this);
        return temp_return;
      }

      ///<summary>
      /// Returns the index of the first element in the field that has the same value as the argument. 
      /// </summary>
      public int Find(byte targetValue)
      {
        return Find(targetValue, false);
      }

      /// <summary>
      /// Returns pointer to array of the values.
      /// <para>Start specifies index of the first requested value.</para> 
      /// </summary>
      public unsafe SbNativeArray<byte> GetValues(int start)
      {
        // The start index must lie within 0 to Count-1, so an empty field throws here and the
        // Count == 0 check below is never reached.
        if (0 <= start && start <= this.Count-1) 
        {
          if (Count == 0)
          {
            return null;
          }
          IntPtr _self = this.UnmanagedHandle;
          // The view covers the elements from start to the end, for example Count 10 and start 3
          // give 7 elements. The final false marks it as a non-editing view.
          SbNativeArray<byte> temp_return = SbNativeArrayFactory<byte>.CreateInstance(Module1.cyur(((global::SoMFUByte*)_self.ToPointer()) ,start), this.Count-start, false);
          GC.KeepAlive(this);
          return temp_return;
        }
        else
        {
          int right_range = this.Count-1;
          throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", "0", right_range));
        }}

      /// <summary>
      /// Call when done editing.
      /// </summary>
      public unsafe void FinishEditing()
      {
        IntPtr _self = this.UnmanagedHandle;
        Module1.cyup(((global::SoMFUByte*)_self.ToPointer()));
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Set new value for field.
      /// <para>This will automatically call openEditMode or startEditing
      /// if necessary.</para>
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
      public unsafe void Set1Value(int index, byte newValue)
      {
        // Same rule as the indexer setter: only a negative index is rejected.
        if (index < 0) 
        {
          throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
        }
        OnSet1Value(index);
        IntPtr _self = this.UnmanagedHandle;
        Module1.cyuw(((global::SoMFUByte*)_self.ToPointer()) ,index ,newValue);
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Copies indicated field and performs copy-on-write if needed.
      /// </summary>
      public unsafe void CopyFrom(SoMFUByte f)
      {
        // Null is rejected before any native pointer is taken.
        if (f == null)
        {
          throw new ArgumentNullException();
        }
        IntPtr _f = SoNetBase.GetUnmanagedHandle(f);
        IntPtr _self = this.UnmanagedHandle;
        Module1.cyut(((global::SoMFUByte*)_self.ToPointer()) ,((global::SoMFUByte*)_f.ToPointer()));
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Returns pointer to writable array of values.
      /// <para>This makes the field editable, and increases the
      /// container's reference count; the total reference count should
      /// return to 1 at finishEditing() or finishMultipleEdits().</para>
      /// <para>After filling in the new values of the field (using the pointer returned by startEditing()), changes to the field's notification list can be triggered with:
      /// fieldObject.finishEditing();  // done editing
      /// 
      /// // -- (possibly) additional changes to field here -- // new values supplied by editValues() are used
      /// 
      /// fieldObject.setValues(0, numVertices, 0);   // Indicate new value from start (0) to < 0 + numVertices.
      /// // setValues() also calls openEditMode() or startEditing().  </para>
      /// </summary>
      public unsafe SbNativeArray<byte> StartEditing()
      {
        IntPtr _self = this.UnmanagedHandle;
        // The writable view covers all Count elements, marked true as editable. Call FinishEditing
        // after writing through it.
        SbNativeArray<byte> temp_return = SbNativeArrayFactory<byte>.CreateInstance(Module1.cyuo(((global::SoMFUByte*)_self.ToPointer())), this.Count, true);
        GC.KeepAlive(this);
        return temp_return;
      }

      /// <summary>
      /// Set field to a single value (not an array).
      /// <para>SetValue() is a convenience method when there is only one
      /// value in the field. This method works the same as Set().</para>
      /// </summary>
      public unsafe void SetValue(byte newValue)
      {
        // OnSetValue runs before the native call replaces the field's contents with the single
        // value.
        OnSetValue();
        IntPtr _self = this.UnmanagedHandle;
        Module1.cyux(((global::SoMFUByte*)_self.ToPointer()) ,newValue);
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Equality operator.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator == (SoMFUByte o1, SoMFUByte o2)
      {
        // Ensures the SoNetBase static constructor has run; two nulls count as equal.
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        if (Object.ReferenceEquals(o1, null)) 
        {
          return Object.ReferenceEquals(o2, null);
        }
        return o1.Equals(o2);
      }

      /// <summary>
      /// Performs equality comparison.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public override unsafe bool Equals(Object obj)
      {
        // Only an object of exactly this runtime type is compared natively; anything else returns
        // false.
        if (obj != null && obj.GetType().Equals(this.GetType())) 
        {
          IntPtr _obj = ((SoNetBase)obj).UnmanagedHandle;
          IntPtr _self = this.UnmanagedHandle;
          bool temp_return = (Module1.cyuy(((global::SoMFUByte*)_self.ToPointer()) ,((global::SoMFUByte*)_obj.ToPointer())) != 0);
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
      public static bool operator != (SoMFUByte o1, SoMFUByte o2)
      {
        // Defined as the exact negation of ==, so the two operators always agree.
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        return !(o1 == o2);
      }
    }
}
