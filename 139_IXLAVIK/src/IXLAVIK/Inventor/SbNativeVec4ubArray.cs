namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbVec4ub type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeVec4ubArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4ubArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeVec4ubArray() {
      // The flag becomes true only after initialization finishes, so a failure partway makes the
      // finally block dispose base state before the exception leaves.
      var success = false;
      try {
        // Builds an empty wrapper with a null pointer and a size of zero; the implicit cast from
        // the generic type is the working path.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4ubArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeVec4ubArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // The pointer is wrapped as it is, with no copy, so the native memory must outlive this
        // wrapper.
        InitConstructor((global::SbVec4ub*)data.ToPointer(), size);
        // Wrappers built from an IntPtr are always read-only, and the implicit cast uses this
        // overload for generic arrays that cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4ubArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeVec4ubArray(IntPtr data) {
      var success = false;
      try {
        // Zero is passed as the element count, so no length is known for this data.
        InitConstructor((global::SbVec4ub*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4ubArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeVec4ubArray(void* data, ulong size) {
      var success = false;
      try {
        // Wrappers built from a void pointer are always writable, and this matches generic arrays
        // that report CanWrite.
        InitConstructor((global::SbVec4ub*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4ubArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeVec4ubArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbVec4ub*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeVec4ubArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeVec4ubArray objectArray) {
      SbNativeByteArray array = null;
      // The byte count is Length times sizeofElement; for example, 8 elements of 4 bytes give 32
      // bytes, with no copy of the data.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // The byte view keeps a reference to the same owner object, so it depends on the same
      // storage as this array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeVec4ubArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeVec4ubArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbVec4ub> genericArray) {
      SbNativeVec4ubArray array = null;
      array = null;
      // CanWrite decides between the read-only IntPtr overload and the writable void pointer
      // overload, reached through a Byte pointer cast. A null generic array throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeVec4ubArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeVec4ubArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // Keeping the generic buffer as the owner keeps the native storage reachable while this
      // wrapper uses it.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
