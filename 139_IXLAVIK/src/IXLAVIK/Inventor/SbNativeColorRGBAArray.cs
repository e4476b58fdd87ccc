namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbColorRGBA type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeColorRGBAArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorRGBAArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeColorRGBAArray() {
      // The flag is set only after the last step, so an exception during initialization makes the
      // finally block dispose base state.
      var success = false;
      try {
        // Produces an empty wrapper with a null pointer and a count of zero; use the implicit cast
        // from generic arrays instead.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorRGBAArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeColorRGBAArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // The native pointer is wrapped without copying, so its memory must stay valid for the
        // whole life of this object.
        InitConstructor((global::SbColorRGBA*)data.ToPointer(), size);
        // Construction from an IntPtr always yields a read-only wrapper, which is what the
        // implicit cast needs for non-writable generic arrays.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorRGBAArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeColorRGBAArray(IntPtr data) {
      var success = false;
      try {
        // Zero is given as the size, so the element count for this pointer is not recorded.
        InitConstructor((global::SbColorRGBA*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorRGBAArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeColorRGBAArray(void* data, ulong size) {
      var success = false;
      try {
        // Construction from a void pointer always yields a writable wrapper, matching generic
        // arrays whose CanWrite is true.
        InitConstructor((global::SbColorRGBA*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorRGBAArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeColorRGBAArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbColorRGBA*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeColorRGBAArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeColorRGBAArray objectArray) {
      SbNativeByteArray array = null;
      // The byte length is the element count times the element size; for example, 6 elements of 16
      // bytes give 96 bytes, without copying.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // The byte view shares the owner object, so both views rely on the same backing storage.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeColorRGBAArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeColorRGBAArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbColorRGBA> genericArray) {
      SbNativeColorRGBAArray array = null;
      array = null;
      // CanWrite selects the overload: read-only through IntPtr, writable through a Byte pointer
      // that converts to void pointer. A null source throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeColorRGBAArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeColorRGBAArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // Storing the generic buffer as owner keeps the memory this wrapper points into reachable.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
