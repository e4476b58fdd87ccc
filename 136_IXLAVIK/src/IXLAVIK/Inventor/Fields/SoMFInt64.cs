    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Generic;

    namespace IXLAVIK.Inventor.Fields
    { /// <summary>
      /// Multiple-value field class for int64_t values.
      /// </summary>
      public class SoMFInt64 : SoMField
      {
        /// <summary>
        /// Keeps a managed object alive while native code may reference it. It is freed in
        /// DisposeInternal.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        /// <summary>
        /// Gets or sets values of the field. Index must be greater or equal to zero.
        /// </summary>
        public unsafe long this[int i]
        {
          get
          {
            // Valid reads are [0, Count - 1]. An empty field rejects every index.
            if (i < 0 || i > this.Count - 1)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {this.Count - 1}]");

            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cypr((global::SoMFInt64*)handle.ToPointer(), i);
            // Prevents the wrapper from being collected before the native read returns.
            System.GC.KeepAlive(this);
                return ret;
          }
          set
          {
            // Only negative indices are rejected. A larger index grows the field to index + 1
            // values.
            if (i < 0)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {"INFINITE"}]");
            // The base is notified before the value is written.
            OnSet1Value(i);
            var handle = this.UnmanagedHandle;
            global::Module1.cypx((global::SoMFInt64*)handle.ToPointer(), i, value);
            System.GC.KeepAlive(this);
          }
        }

        /// <summary>
        /// Releases the resources held by the field.
        /// </summary>
        /// <param name="disposingManaged">
        /// <para>A <b>System.Boolean</b> value.</para><para>True to release both native and managed resources or false to release only native resources.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
          // Releases the pinned handle only when HasDispose is false. The base release always
          // follows.
          if (!this.HasDispose)
          {
            // Guards against freeing an unallocated GCHandle, which would throw.
            if (this.m_setValuesPointer_userData_StrongReference.IsAllocated)
              this.m_setValuesPointer_userData_StrongReference.Free();
          }
          base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="obj">
        /// <para>An unmanaged pointer.</para>
        /// </param>
        /// <param name="c">
        /// <para>A IXLAVIK.Inventor.SoNetBase.ConstructorCommand value.</para>
        /// </param>
        protected internal unsafe SoMFInt64(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Internal)
        {
          // Adopts an existing native field. The base is built with Internal so it creates no
          // native object of its own.
          this.SetUnmanagedHandle((IntPtr)(global::SoMFInt64*)obj.ToPointer());
          // Must follow SetUnmanagedHandle, since initialisation works on the native object.
          this.InitializeManagedFields();
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="c">
        /// <para>A IXLAVIK.Inventor.SoNetBase.ConstructorCommand value.</para>
        /// </param>
        protected internal SoMFInt64(ConstructorCommand c)
        : base(c)
        {
        }

        /// <summary>
        /// Returns a pointer to the start of the field's data (the values might not be edited directly unless the application marks the field as edited).
        /// </summary>
        /// <param name="start">
        /// <para>The starting index of field's data.</para>
        /// </param>
        /// <remarks>
        /// <para>If the field is empty (contains no values), this may return an undefined value (NULL).</para>
        /// </remarks>
        public unsafe SbNativeArray<long> GetValues(int start)
        {
          // start must be an existing index. For example, Count 8 and start 2 give a 6-element
          // read-only view.
          if (start < 0 || start > this.Count - 1)
            throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {this.Count - 1}]");

          if (Count == 0) return null;

          var handle = this.UnmanagedHandle;
          // The view is read-only (false) and its length is Count - start.
          var ret = SbNativeArrayFactory<long>.CreateInstance(global::Module1.cyps((global::SoMFInt64*)handle.ToPointer(), start), this.Count - start, false);
          System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Declares to the field that the application has finished direct editing of the field.
        /// </summary>
        /// <remarks>
        /// <para>This method marks the field as ready, that is, the next call to StartEditing will succeed.</para>
        /// </remarks>
        public unsafe void FinishEditing()
        {
          var handle = this.UnmanagedHandle;
          // Closes the editing session opened by StartEditing. Both calls must be paired.
          global::Module1.cypq((global::SoMFInt64*)handle.ToPointer());
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Searches the field values for the targetValue value.
        /// </summary>
        /// <param name="targetValue">
        /// <para>The value to search for.</para>
        /// </param>
        /// <returns>
        /// <para>The target value's index (-1 if not found).</para>
        /// </returns>
        public int Find(long targetValue)
        =>Find(targetValue, false);

        /// <summary>
        /// Searches the field values for the targetValue value.
        /// </summary>
        /// <param name="targetValue">
        /// <para>The value to search for.</para>
        /// </param>
        /// <param name="addIfNotFound">
        /// <para>A boolean value that determines whether target value should be added to the field if it is not found.</para>
        /// </param>
        /// <returns>
        /// <para>The target value's index (-1 if not found and not added).</para>
        /// </returns>
        public unsafe int Find(long targetValue, [MarshalAs(UnmanagedType.U1)]bool addIfNotFound)
        {
          int addifnotfoundNative;
          // The flag is passed natively as an int, 0 or 1.
          if(addIfNotFound == false)
          {
            addifnotfoundNative = 0 ;
          }
          else 
          {
            addifnotfoundNative = 1 ;
          }
          var handle = this.UnmanagedHandle;
          // When adding, a missing value is appended and its index returned, which increases Count
          // by one.
          var ret = global::Module1.cypv((global::SoMFInt64*)handle.ToPointer(), targetValue, addifnotfoundNative);
          System.GC.KeepAlive(this);
                return ret;
        }

        /// <summary>
        /// Sets a single value in the field.
        /// If the index is beyond the field's current range, the field is resized appropriately.
        /// </summary>
        /// <param name="index">
        /// <para>The index of the field's value to be set.</para>
        /// </param>
        /// <param name="newValue">
        /// <para>The new value for the field's value.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
        public unsafe void Set1Value(int index, long newValue)
        {
          // Negative indices throw. Past-the-end indices resize the field.
          if (index < 0)
            throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {"INFINITE"}]");
          // Base notification precedes the native write.
          OnSet1Value(index);
          var handle = this.UnmanagedHandle;
          global::Module1.cypx((global::SoMFInt64*)handle.ToPointer(), index, newValue);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Notifies the field that the application wants to directly edit its data.
        /// </summary>
        /// <remarks>
        /// <para>Allocates a writable pointer to the data.</para><para>This method marks the field as busy until FinishEditing is called. Multiple calls to StartEditing (without paired calls to FinishEditing ) will fail due to an assertion in the debug version of the library.</para>
        /// </remarks>
        public unsafe SbNativeArray<long> StartEditing()
        {
          var handle = this.UnmanagedHandle;
          // Writable view over Count values. It must be followed by FinishEditing before
          // StartEditing is called again.
          var ret = SbNativeArrayFactory<long>.CreateInstance(global::Module1.cypp((global::SoMFInt64*)handle.ToPointer()), this.Count, true);
          System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Copies the indicated field's values into this field.
        /// </summary>
        /// <param name="f">
        /// <para>The field to be copied to this one.</para>
        /// </param>
        /// <remarks>
        /// <para>This field must be the same type as the given field.</para>
        /// </remarks>
        public unsafe void CopyFrom(SoMFInt64 f)
        {
          // A null source is rejected before its handle is read.
          if (f == null)
          {
            throw new System.ArgumentNullException();
          }

          var handleF = SoNetBase.GetUnmanagedHandle((SoNetBase)f);

          var handle = this.UnmanagedHandle;
          // Replaces this field's values with the source's values natively.
          global::Module1.cypu((global::SoMFInt64*)handle.ToPointer(), (global::SoMFInt64*)handleF.ToPointer());
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Equality operator, compares a pair of interface objects (pointer vs. handle) for equality.
        /// </summary>
        /// <param name="o1">
        /// <para>The first object.</para>
        /// </param>
        /// <param name="o2">
        /// <para>The second object.</para>
        /// </param>
        /// <returns>
        /// <para>True if both objects are equal; otherwise false.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator == (SoMFInt64 o1, SoMFInt64 o2)
        {
          // Null on the left is handled here. null == null is true, and null == field is false.
          if (object.ReferenceEquals(o1, null))
          {
            return (object.ReferenceEquals(o2, null));
          }
          return o1.Equals(o2);
        }

        /// <summary>
        /// Sets the field to a single value, deleting all others.
        /// </summary>
        /// <param name="newValue">
        /// <para>The new value for the field.</para>
        /// </param>
        public unsafe void SetValue(long newValue)
        {
          // Notifies the base before the field shrinks to a single value.
          OnSetValue();
          var handle = this.UnmanagedHandle;
          // Count becomes 1.
          global::Module1.cypy((global::SoMFInt64*)handle.ToPointer(), newValue);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Requires the exact same runtime type, then compares native contents. A nonzero result
        /// means equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
          if (obj != null && obj.GetType().Equals(this.GetType()))
          {
            var handleObj = ((SoNetBase)obj).UnmanagedHandle;
            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cypz((global::SoMFInt64*)handle.ToPointer(), (global::SoMFInt64*)handleObj.ToPointer()) != 0;
            System.GC.KeepAlive(this);
            return ret;
          }
          // The wrapper is kept alive on the false path as well.
          System.GC.KeepAlive(this);
          return false;
        }

        /// <summary>
        /// Inequality operator, compares a pair of interface objects (pointer vs. handle) for inequality.
        /// </summary>
        /// <param name="o1">
        /// <para>The first object.</para>
        /// </param>
        /// <param name="o2">
        /// <para>The second object.</para>
        /// </param>
        /// <returns>
        /// <para>True if objects are not equal; otherwise false.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator != (SoMFInt64 o1, SoMFInt64 o2)
        {
          // Always the exact negation of ==.
          return !(o1 == o2);
        }
      }
    }
