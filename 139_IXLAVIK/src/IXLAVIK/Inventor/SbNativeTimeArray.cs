namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbTime type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeTimeArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeTimeArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeTimeArray() {
      // The finally block disposes base state only if the flag was never set, which happens when
      // initialization throws.
      var success = false;
      try {
        // Creates a wrapper with a null pointer and a size of zero; use the implicit cast from
        // generic arrays for real data.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeTimeArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeTimeArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // The native pointer is wrapped in place without a copy, so the caller must keep that
        // memory valid.
        InitConstructor((global::SbTime*)data.ToPointer(), size);
        // Wrapping through an IntPtr always gives read-only access, which the implicit cast
        // depends on for generic arrays that cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeTimeArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeTimeArray(IntPtr data) {
      var success = false;
      try {
        // The size is zero, so no element count is kept with this pointer.
        InitConstructor((global::SbTime*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeTimeArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeTimeArray(void* data, ulong size) {
      var success = false;
      try {
        // Wrapping through a void pointer always gives write access, matching generic arrays whose
        // CanWrite is true.
        InitConstructor((global::SbTime*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeTimeArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeTimeArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbTime*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeTimeArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeTimeArray objectArray) {
      SbNativeByteArray array = null;
      // Byte length equals Length times sizeofElement; for example, 7 elements of 8 bytes give 56
      // bytes, without copying.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // The byte view shares the owner object, so it relies on the same storage as the time array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeTimeArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeTimeArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbTime> genericArray) {
      SbNativeTimeArray array = null;
      array = null;
      // CanWrite routes writable sources through the Byte pointer to the void pointer overload,
      // and read-only ones through IntPtr. A null argument throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeTimeArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeTimeArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // The generic buffer is kept as owner so the memory stays reachable while this wrapper
      // refers to it.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
