namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbMatrix type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeMatrixArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeMatrixArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeMatrixArray() {
      // Cleanup in the finally block runs only while the flag is still false, which means
      // initialization threw partway.
      var success = false;
      try {
        // Wraps nothing, using a null pointer and zero elements; real instances come from the
        // implicit cast from generic arrays.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeMatrixArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeMatrixArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // The pointer is used in place with no copy, and the memory it refers to must outlive this
        // wrapper.
        InitConstructor((global::SbMatrix*)data.ToPointer(), size);
        // IntPtr input always means read-only here, and the implicit cast depends on this for
        // generic arrays that cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeMatrixArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeMatrixArray(IntPtr data) {
      var success = false;
      try {
        // With a size of zero, this wrapper has no element count for its data.
        InitConstructor((global::SbMatrix*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeMatrixArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeMatrixArray(void* data, ulong size) {
      var success = false;
      try {
        // Void pointer input always means writable, used when the generic source reports CanWrite.
        InitConstructor((global::SbMatrix*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeMatrixArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeMatrixArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbMatrix*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeMatrixArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeMatrixArray objectArray) {
      SbNativeByteArray array = null;
      // Bytes equal Length times sizeofElement; for example, 2 elements of 64 bytes give 128 bytes
      // over the same memory.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // Carrying over the owner object binds the byte view to the storage held by this matrix
      // array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeMatrixArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeMatrixArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbMatrix> genericArray) {
      SbNativeMatrixArray array = null;
      array = null;
      // The Byte pointer cast routes writable sources to the void pointer overload, and read-only
      // ones use IntPtr. A null argument throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeMatrixArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeMatrixArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // The generic buffer becomes the owner so the storage stays reachable while the wrapper
      // refers to it.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
