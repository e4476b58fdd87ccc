namespace IXLAVIK.Inventor {
  using System;
  using IXLAVIK.Inventor.Internal;

  /// <summary>
  /// Native array class for SbRotation type
  /// Obsolete, use the generic type
  /// </summary>
  /// <seealso cref="IXLAVIK.Inventor.Generic.SbNativeArray" />
  [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace", false)]
  public partial class SbNativeRotationArray : SbNativeArray {
    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeRotationArray"/> class.
    /// Deprecated constructor as it cannot be implemented
    /// Use instead the implicit cast with IXLAVIK.Inventor.Generic arrays
    /// </summary>
    [Obsolete]
    public unsafe SbNativeRotationArray() {
      // Until the flag is set, any exception leaves it false, and the finally block then disposes
      // base state.
      var success = false;
      try {
        // Builds a wrapper with a null pointer and zero elements; usable instances come through
        // the implicit cast from generic arrays.
        InitConstructor(null, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeRotationArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeRotationArray(IntPtr data, ulong size) {
      var success = false;
      try {
        // The pointer is wrapped without a copy, so the native memory must remain valid while this
        // wrapper lives.
        InitConstructor((global::SbRotation*)data.ToPointer(), size);
        // The IntPtr overloads always give read-only access, which the implicit cast relies on for
        // generic arrays that cannot be written.
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeRotationArray"/> class.
    /// This internal constructor wraps read-only native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeRotationArray(IntPtr data) {
      var success = false;
      try {
        // Zero is passed as the element count, so this wrapper has no length for the data.
        InitConstructor((global::SbRotation*)data.ToPointer(), 0);
        this.isConst = true;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeRotationArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="size">The size.</param>
    internal unsafe SbNativeRotationArray(void* data, ulong size) {
      var success = false;
      try {
        // The void pointer overloads always give write access, used for generic arrays that report
        // CanWrite.
        InitConstructor((global::SbRotation*)data, size);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SbNativeRotationArray" /> class.
    /// This internal constructor wraps writable native data
    /// </summary>
    /// <param name="data">The data.</param>
    internal unsafe SbNativeRotationArray(void* data) {
      var success = false;
      try {
        InitConstructor((global::SbRotation*)data, 0);
        this.isConst = false;
        success = true;
      } finally {
        if (!success)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Performs an explicit conversion from <see cref="SbNativeRotationArray"/> to <see cref="SbNativeByteArray"/>.
    /// Deprecated explicit cast to transform to bytes
    /// </summary>
    /// <param name="objectArray">The object array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe explicit operator SbNativeByteArray(SbNativeRotationArray objectArray) {
      SbNativeByteArray array = null;
      // The byte count is Length times sizeofElement; for example, 3 elements of 16 bytes give 48
      // bytes over the same memory.
      array = new SbNativeByteArray((System.Byte*)objectArray.DataPointer.ToPointer(), (ulong)(objectArray.Length * objectArray.sizeofElement));
      // Sharing the owner object keeps the byte view bound to the storage behind this rotation
      // array.
      array.DataObject = objectArray.DataObject;
      return array;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="IXLAVIK.Inventor.Generic.SbNativeArray"/> to <see cref="SbNativeRotationArray"/>.
    /// Deprecated implicit cast to create from generic object
    /// </summary>
    /// <param name="genericArray">The generic array.</param>
    /// <returns>
    /// The result of the conversion.
    /// </returns>
    [Obsolete]
    public static unsafe implicit operator SbNativeRotationArray(IXLAVIK.Inventor.Generic.SbNativeArray<SbRotation> genericArray) {
      SbNativeRotationArray array = null;
      array = null;
      // Writability picks the overload: IntPtr for read-only, and a Byte pointer reaching the void
      // pointer overload for writable. A null argument throws here.
      if (!genericArray.CanWrite)
        array = new SbNativeRotationArray(genericArray.DataPointer, (ulong)genericArray.Size);
      else
        array = new SbNativeRotationArray((System.Byte*)genericArray.DataPointer.ToPointer(), (ulong)genericArray.Size);
      // Holding the generic buffer as owner keeps the memory behind this wrapper reachable.
      array.DataObject = genericArray.Buffer;
      return array;
    }
  }
}
