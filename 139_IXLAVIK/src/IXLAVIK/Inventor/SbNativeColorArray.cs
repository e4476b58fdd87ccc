namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbColor type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeColorArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeColorArray() {
      // The success flag guards cleanup, so the finally block disposes base state only if
      // initialization threw.
      var success = false;
      try {
        // Creates a wrapper with a null pointer and zero elements; the implicit cast from generic
        // arrays gives usable instances.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeColorArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // Native memory is wrapped directly, not copied, and the caller keeps ownership and must
        // keep it valid.
        InitConstructor((global::SbColor*)data.ToPointer(), size);
        // IntPtr overloads always produce read-only wrappers, which the implicit cast relies on
        // when the generic array cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeColorArray(IntPtr data) {
      var success = false;
      try {
        // The count is zero, so this wrapper records no length for the pointed-to data.
        InitConstructor((global::SbColor*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeColorArray(void* data, ulong size) {
      var success = false;
      try {
        // Void pointer overloads always produce writable wrappers, chosen by the implicit cast
        // when CanWrite is true.
        InitConstructor((global::SbColor*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeColorArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeColorArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbColor*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeColorArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeColorArray objectArray) {
      SbNativeByteArray array = null;
      // The size in bytes is Length times sizeofElement; for example, 5 elements of 12 bytes give
      // 60 bytes over the same memory.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // Passing the owner object along keeps the byte view tied to the storage behind this color
      // array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeColorArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeColorArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbColor> genericArray) {
      SbNativeColorArray array = null;
      array = null;
      // A writable source goes through the Byte pointer cast to the void pointer overload, and a
      // read-only one goes through IntPtr. A null argument throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeColorArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeColorArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // The generic buffer is held as owner so the memory stays reachable while this wrapper
      // points into it.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
