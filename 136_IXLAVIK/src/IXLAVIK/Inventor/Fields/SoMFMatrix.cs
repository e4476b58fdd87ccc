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
      /// Multiple-value field class for SbMatrix values.
      /// </summary>
      public partial class SoMFMatrix : SoMField, ISoMField<SbMatrix>
      {
        /// <summary>
        /// Pins a managed object for native use. It is freed in DisposeInternal if allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        /// <summary>
        /// Gets values of the field. Index must be greater or equal to zero.
        /// </summary>
        public unsafe SbMatrix this[int i]
        {
          get
          {
            // Only existing matrices can be read. The indexer has no setter, so this class exposes
            // no indexed write.
            if (i < 0 || i > this.Count - 1)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {this.Count - 1}]");

            var handle = this.UnmanagedHandle;
            // Copies 64 bytes, the 16 floats of one 4x4 matrix at 4 bytes each, into a managed
            // SbMatrix. Later changes to the field do not affect the returned value.
            var ret = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.cyqd((global::SoMFMatrix*)handle.ToPointer(), i), 64);
            System.GC.KeepAlive(this);
                return ret;
          }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
          // Frees the pinned handle only when HasDispose is false, then always calls the base.
          if (!this.HasDispose)
          {
            if (this.m_setValuesPointer_userData_StrongReference.IsAllocated)
              this.m_setValuesPointer_userData_StrongReference.Free();
          }
          base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="c">
        /// <para>A IXLAVIK.Inventor.SoNetBase.ConstructorCommand value.</para>
        /// </param>
        protected internal SoMFMatrix(ConstructorCommand c)
        : base(c)
        {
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
        protected internal unsafe SoMFMatrix(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Internal)
        {
          // Wraps an existing native field. The base constructed with Internal creates no native
          // object.
          this.SetUnmanagedHandle((IntPtr)(global::SoMFMatrix*)obj.ToPointer());
          this.InitializeManagedFields();
        }

        /// <summary>
        /// Sets a single matrix value from args.
        /// </summary>
        /// <param name="a11">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a12">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a13">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a14">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a21">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a22">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a23">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a24">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a31">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a32">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a33">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a34">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a41">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a42">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a43">
        /// <para>A System.Float value.</para>
        /// </param>
        /// <param name="a44">
        /// <para>A System.Float value.</para>
        /// </param>
        public unsafe void SetValue(float a11, float a12, float a13, float a14, float a21, float a22, float a23, float a24, float a31, float a32, float a33, float a34, float a41, float a42, float a43, float a44)
        {
          // The arguments are passed in row order, a11 through a44, so swapping them transposes
          // the matrix.
          var handle = this.UnmanagedHandle;
          // Sets the field to this one matrix. Unlike the integer fields, this path makes no
          // OnSetValue call.
          global::Module1.cyqk((global::SoMFMatrix*)handle.ToPointer(), a11, a12, a13, a14, a21, a22, a23, a24, a31, a32, a33, a34, a41, a42, a43, a44);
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
        public int Find(SbMatrix targetValue)
        =>Find(targetValue, false);

        public int Find(SbMatrix targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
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
          // Ends direct editing. It must pair with a prior StartEditing.
          global::Module1.cyqc((global::SoMFMatrix*)handle.ToPointer());
          System.GC.KeepAlive(this);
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
        public unsafe void CopyFrom(SoMFMatrix f)
        {
          // A null source throws before its handle is read.
          if (f == null)
          {
            throw new System.ArgumentNullException();
          }

          var handleF = SoNetBase.GetUnmanagedHandle((SoNetBase)f);

          var handle = this.UnmanagedHandle;
          // Copies native matrix values, replacing this field's contents.
          global::Module1.cyqg((global::SoMFMatrix*)handle.ToPointer(), (global::SoMFMatrix*)handleF.ToPointer());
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
        public static bool operator == (SoMFMatrix o1, SoMFMatrix o2)
        {
          // Null on the left is handled without calling Equals. Two nulls are equal.
          if (object.ReferenceEquals(o1, null))
          {
            return (object.ReferenceEquals(o2, null));
          }
          return o1.Equals(o2);
        }

        /// <summary>
        /// Objects of the same runtime type are compared by native contents. Any other type, or
        /// null, is unequal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
          if (obj != null && obj.GetType().Equals(this.GetType()))
          {
            var handleObj = ((SoNetBase)obj).UnmanagedHandle;
            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cyql((global::SoMFMatrix*)handle.ToPointer(), (global::SoMFMatrix*)handleObj.ToPointer()) != 0;
            System.GC.KeepAlive(this);
            return ret;
          }
          // Keeps the wrapper alive on the false path as well.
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
        public static bool operator != (SoMFMatrix o1, SoMFMatrix o2)
        {
          // Always the negation of ==.
          return !(o1 == o2);
        }
      }
    }
