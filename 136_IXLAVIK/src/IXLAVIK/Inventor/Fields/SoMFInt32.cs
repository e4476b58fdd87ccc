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
      /// Multiple-value field class for int values.
      /// </summary>
      /// <remarks>
      /// <para>This field contains an array of int32_t values. It is useful for specifying a list of integers to all manner of nodes and engines. Since it is derived from SoMField, it inherits all the capabilities of fields, including writing to and reading from file format, connecting to other fields or engines, and so on.</para><para>Refer to the <see cref="IXLAVIK.Inventor.Fields.SoField"/> man page for information on reading and writing fields to and from file format.</para>
      /// </remarks>
      public class SoMFInt32 : SoMField
      {
        /// <summary>
        /// Keeps a managed object alive while native code may hold a pointer to it. It is released
        /// only in DisposeInternal, and only when it is still allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        /// <summary>
        /// Gets or sets values of the field. Index must be greater or equal to zero.
        /// </summary>
        public unsafe int this[int i]
        {
          get
          {
            // Reads must hit an existing slot, so the valid range is [0, Count - 1]. On an empty
            // field, Count - 1 is -1 and every index is rejected.
            if (i < 0 || i > this.Count - 1)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {this.Count - 1}]");

            // The handle is taken after validation, so a rejected index never touches native
            // memory.
            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cypf((global::SoMFInt32*)handle.ToPointer(), i);
            // Keeps this wrapper reachable until the native call has returned, so finalization
            // cannot free the native field mid-call.
            System.GC.KeepAlive(this);
                return ret;
          }
          set
          {
            // Only the lower bound is checked because a write past the end grows the field. For
            // example, setting index 5 on a 3-value field yields 6 values.
            if (i < 0)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {"INFINITE"}]");
            // Notifies the base field before the native write, so it happens ahead of the value
            // change.
            OnSet1Value(i);
            var handle = this.UnmanagedHandle;
            // The native write may resize the field, so Count can change after this call.
            global::Module1.cypl((global::SoMFInt32*)handle.ToPointer(), i, value);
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
          // The pinned user-data handle is freed only when HasDispose is false. The base release
          // always runs afterwards, whichever branch is taken.
          if (!this.HasDispose)
          {
            // Freeing an unallocated GCHandle throws, hence the IsAllocated guard.
            if (this.m_setValuesPointer_userData_StrongReference.IsAllocated)
              this.m_setValuesPointer_userData_StrongReference.Free();
          }
          // The base release must come last, after this class's own handle is freed.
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
        protected internal unsafe SoMFInt32(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Internal)
        {
          // Wraps an existing native field instead of creating one. The base is built with the
          // Internal command so it does not allocate its own native object.
          this.SetUnmanagedHandle((IntPtr)(global::SoMFInt32*)obj.ToPointer());
          // Runs only after the handle is set, because the managed field initialisation may need
          // the native object.
          this.InitializeManagedFields();
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="c">
        /// <para>A IXLAVIK.Inventor.SoNetBase.ConstructorCommand value.</para>
        /// </param>
        protected internal SoMFInt32(ConstructorCommand c)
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
        public unsafe SbNativeArray<int> GetValues(int start)
        {
          // start must name an existing value. For example, with Count 4, start 3 is the last
          // valid value and returns a 1-element view.
          if (start < 0 || start > this.Count - 1)
            throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {this.Count - 1}]");

          if (Count == 0) return null;

          var handle = this.UnmanagedHandle;
          // The view is read-only (false) and spans Count - start elements. For example, Count 10
          // and start 4 give 6 elements.
          var ret = SbNativeArrayFactory<int>.CreateInstance(global::Module1.cypg((global::SoMFInt32*)handle.ToPointer(), start), this.Count - start, false);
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
          // Ends a StartEditing session. Each StartEditing needs exactly one FinishEditing before
          // the next StartEditing.
          global::Module1.cype((global::SoMFInt32*)handle.ToPointer());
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
        public int Find(int targetValue)
        =>Find(targetValue, false);

        /// <summary>
        /// Sets the values from start on to newValues; the field grows as needed.
        /// </summary>
        public void SetValues(int start, int[] newValues)
        {
          SetValuesFrom(start, newValues == null ? 0 : newValues.Length, newValues);
        }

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
        public unsafe int Find(int targetValue, [MarshalAs(UnmanagedType.U1)]bool addIfNotFound)
        {
          int addifnotfoundNative;
          // The native side takes the flag as an int, 0 or 1, not as a managed bool.
          if(addIfNotFound == false)
          {
            addifnotfoundNative = 0 ;
          }
          else 
          {
            addifnotfoundNative = 1 ;
          }
          var handle = this.UnmanagedHandle;
          // With the flag set to 1, a missing value is appended and its new index returned, so
          // Count may grow.
          var ret = global::Module1.cypj((global::SoMFInt32*)handle.ToPointer(), targetValue, addifnotfoundNative);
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
        public unsafe void Set1Value(int index, int newValue)
        {
          // Same rule as the indexer setter: negative indices are rejected, and indices past the
          // end resize the field.
          if (index < 0)
            throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {"INFINITE"}]");
          // Must run before the native write, like in the indexer setter.
          OnSet1Value(index);
          var handle = this.UnmanagedHandle;
          global::Module1.cypl((global::SoMFInt32*)handle.ToPointer(), index, newValue);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Notifies the field that the application wants to directly edit its data.
        /// </summary>
        /// <remarks>
        /// <para>Allocates a writable pointer to the data.</para><para>This method marks the field as busy until FinishEditing is called. Multiple calls to StartEditing (without paired calls to FinishEditing ) will fail due to an assertion in the debug version of the library.</para>
        /// </remarks>
        public unsafe SbNativeArray<int> StartEditing()
        {
          var handle = this.UnmanagedHandle;
          // Writable view (true) over all Count values. Edits go straight to native memory, and
          // the field is busy until FinishEditing is called.
          var ret = SbNativeArrayFactory<int>.CreateInstance(global::Module1.cypd((global::SoMFInt32*)handle.ToPointer()), this.Count, true);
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
        public unsafe void CopyFrom(SoMFInt32 f)
        {
          // A null source is rejected here before its handle is read.
          if (f == null)
          {
            throw new System.ArgumentNullException();
          }

          // The source handle is taken through the base helper, which accepts any SoNetBase.
          var handleF = SoNetBase.GetUnmanagedHandle((SoNetBase)f);

          var handle = this.UnmanagedHandle;
          // Copies values native-to-native, so this field's previous contents are replaced.
          global::Module1.cypi((global::SoMFInt32*)handle.ToPointer(), (global::SoMFInt32*)handleF.ToPointer());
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
        public static bool operator == (SoMFInt32 o1, SoMFInt32 o2)
        {
          // Handles null on the left without calling Equals. Two nulls compare equal; a null and a
          // non-null compare unequal.
          if (object.ReferenceEquals(o1, null))
          {
            return (object.ReferenceEquals(o2, null));
          }
          // Delegates to Equals, which compares native contents rather than wrapper identity.
          return o1.Equals(o2);
        }

        /// <summary>
        /// Sets the field to a single value, deleting all others.
        /// </summary>
        /// <param name="newValue">
        /// <para>The new value for the field.</para>
        /// </param>
        public unsafe void SetValue(int newValue)
        {
          // Notifies the base before the field is reduced to one value.
          OnSetValue();
          var handle = this.UnmanagedHandle;
          // Afterwards Count is 1 whatever it was before.
          global::Module1.cypm((global::SoMFInt32*)handle.ToPointer(), newValue);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Objects of different runtime type are never equal, even with the same values. A nonzero
        /// native result counts as equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
          if (obj != null && obj.GetType().Equals(this.GetType()))
          {
            var handleObj = ((SoNetBase)obj).UnmanagedHandle;
            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cypn((global::SoMFInt32*)handle.ToPointer(), (global::SoMFInt32*)handleObj.ToPointer()) != 0;
            System.GC.KeepAlive(this);
            return ret;
          }
          // Keeps the wrapper alive on the false path too, matching the native path.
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
        public static bool operator != (SoMFInt32 o1, SoMFInt32 o2)
        {
          // Defined through == so the two operators can never disagree, null handling included.
          return !(o1 == o2);
        }
      }
    }
