namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbVec4b type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeVec4bArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4bArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeVec4bArray() {
      // The flag stays false until every step succeeds, so the finally block releases base state
      // only when construction throws partway.
      var success = false;
      try {
        // Wraps no native storage and a size of zero; a usable array comes from the implicit cast
        // from the generic type instead.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4bArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeVec4bArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // Wraps an existing native pointer without copying, so the caller must keep that memory
        // alive for as long as this wrapper is used.
        InitConstructor((global::SbVec4b*)data.ToPointer(), size);
        // The IntPtr overloads always mark the wrapper read-only, and the implicit cast relies on
        // this for generic arrays that cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4bArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeVec4bArray(IntPtr data) {
      var success = false;
      try {
        // The size is passed as zero, so this wrapper carries no element count for the data it
        // points to.
        InitConstructor((global::SbVec4b*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4bArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeVec4bArray(void* data, ulong size) {
      var success = false;
      try {
        // The void pointer overloads always mark the wrapper writable, and the implicit cast picks
        // them when the generic array allows writes.
        InitConstructor((global::SbVec4b*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeVec4bArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeVec4bArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbVec4b*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeVec4bArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeVec4bArray objectArray) {
      SbNativeByteArray array = null;
      // The byte length is elements times element size; for example, 10 elements of 4 bytes give a
      // 40-byte view over the same memory.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // Sharing the owner object ties the byte view to the same backing storage as the typed
      // array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeVec4bArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeVec4bArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbVec4b> genericArray) {
      SbNativeVec4bArray array = null;
      array = null;
      // Writability decides the overload: IntPtr gives a read-only wrapper, and the Byte pointer
      // becomes a void pointer for a writable one. A null argument throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeVec4bArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeVec4bArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // Holding the generic buffer keeps the storage this wrapper points into reachable while the
      // wrapper is in use.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
