namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbPlane type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativePlaneArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativePlaneArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativePlaneArray() {
      // The flag tells the finally block whether to dispose base state, which it does only when
      // initialization threw.
      var success = false;
      try {
        // Yields a wrapper over a null pointer with zero elements; the implicit cast from generic
        // arrays is the way to build usable ones.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativePlaneArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativePlaneArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // The data is referenced in place, not copied, so the caller must keep the native memory
        // alive.
        InitConstructor((global::SbPlane*)data.ToPointer(), size);
        // Any wrapper built from an IntPtr is read-only, which the implicit cast uses for generic
        // arrays that cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativePlaneArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativePlaneArray(IntPtr data) {
      var success = false;
      try {
        // The size is zero, so no element count is kept for this pointer.
        InitConstructor((global::SbPlane*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativePlaneArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativePlaneArray(void* data, ulong size) {
      var success = false;
      try {
        // Any wrapper built from a void pointer is writable, matching generic arrays whose
        // CanWrite is true.
        InitConstructor((global::SbPlane*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativePlaneArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativePlaneArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbPlane*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativePlaneArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativePlaneArray objectArray) {
      SbNativeByteArray array = null;
      // The byte size is Length times sizeofElement; for example, 4 elements of 16 bytes give 64
      // bytes, and no data is copied.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // The owner object is shared so the byte view depends on the same storage as the plane
      // array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativePlaneArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativePlaneArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbPlane> genericArray) {
      SbNativePlaneArray array = null;
      array = null;
      // Read-only sources use the IntPtr overload, and writable ones use the Byte pointer
      // converted to void pointer. A null source throws here.
      if (!genericArray.CanWrite)
        array = new SbNativePlaneArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativePlaneArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // Keeping the generic buffer as owner keeps the pointed-to memory reachable for as long as
      // the wrapper is used.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
