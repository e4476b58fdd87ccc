namespace IXLAVIK.Inventor.Devices
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Security;
  using IXLAVIK.Inventor.Generic;

  /// <summary>
  ///   This class holds an OpenGL buffer object in CPU memory.
  /// </summary>
  /// @ingroup VBO
  public partial class SoCpuBufferObject : SoBufferObject
  {
    private static void NativeDerivedClassInit()
    {
      if (!(classInitialized))
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      IXLAVIK.Inventor.Devices.Sim.SoCpuBufferObject.Initialize();
    }

    /// <summary>
    /// Releases the pin on the buffer given through the Buffer property or CreateInstance, and any
    /// pin taken by the last map.
    /// </summary>
    private void SoCpuBufferObjectDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
      {
        m_SoCpuBufferObject_buffer_property_StrongReference.Free();
      }

      OnUnmap();
    }

    #region Constructors and Finalizer

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Explicit disposal is refused while native code still references the object, so memory it
      // uses is not unpinned.
      if (disposingManaged == true)
      {
        if (!(IsDisposable))
        {
          throw new IllegalObjectStateException("Object still referenced.");
        }
      }

      if (HasDispose == false)
      {
        if (m_SoCpuBufferObject_buffer_StrongReference.IsAllocated)
        {
          m_SoCpuBufferObject_buffer_StrongReference.Free();
        }

        SoCpuBufferObjectDispose(disposingManaged);
      }

      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    ///   Internal constructor. Do not invoke explicitly the constructor.
    /// </summary>
    protected internal SoCpuBufferObject(ConstructorCommand c)
      :
        base(c)
    {
      var callSucceeded = false;
      try
      {
        if (!(classInitialized))
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        callSucceeded = true;
      }
      finally
      {
        if (!callSucceeded)
        {
          base.Dispose(true);
        }
      } // end of try-finally
    }


    /// <summary>
    ///   Internal constructor, used by object factory. Do not invoke explicitly the constructor.
    /// </summary>
    protected internal unsafe SoCpuBufferObject(IntPtr obj, ConstructorCommand c)
      :
        base(ConstructorCommand.DontCreateInstance)
    {
      var callSucceeded = false;
      try
      {
        if (!(classInitialized))
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        SetUnmanagedHandle(
            new IntPtr(
                (global::SoCpuBufferObject*)obj.ToPointer())
            , isFullyWrittenInCS: false
            , isOwner: c == ConstructorCommand.CallConstructor || c == ConstructorCommand.Clone);
        callSucceeded = true;
      }
      finally
      {
        if (!callSucceeded)
        {
          base.Dispose(true);
        }
      } // end of try-finally
    }

    #endregion


    #region Memcpy overloads


    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    /// <param name="destOffset">The current node offset vis-à-vis of the start</param>
    public void Memcpy(SoCpuBufferObject sourceBufferObject, ulong destOffset)
    {
      Memcpy(sourceBufferObject, destOffset, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    public void Memcpy(SoCpuBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
    {
      Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoCpuBufferObject sourceBufferObject)
    {
      Memcpy(sourceBufferObject, 0, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    public void Memcpy(SoGLBufferObject sourceBufferObject)
    {
      Memcpy(sourceBufferObject, 0, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    public void Memcpy(SoGLBufferObject sourceBufferObject, ulong destOffset)
    {
      Memcpy(sourceBufferObject, destOffset, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    public void Memcpy(SoGLBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
    {
      Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoBufferObject sourceBufferObject)
    {
      Memcpy(sourceBufferObject, 0, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    /// <param name="destOffset">The current node offset vis-à-vis of the start</param>
    public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset)
    {
      Memcpy(sourceBufferObject, destOffset, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copies the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
    {
      Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    #endregion

    #region Memset overloads


    /// <summary>
    ///   Sets this node as buffer, with segment of memory containing value.
    ///   The segment of memory is as large as the mapping zone.
    /// </summary>
    /// <param name="value">The memory pointer.</param>
    /// <param name="valueSize">The size in bytes of the value.</param>
    public void Memset(IntPtr value, ulong valueSize)
    {
      Memset(value, valueSize, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Sets this node as buffer, with segment of memory containing value.
    ///   The segment of memory is as large as the size of the mapping zone.
    /// </summary>
    /// <param name="value">The memory pointer.</param>
    /// <param name="valueSize">The size in bytes of the value.</param>
    /// <param name="offset">The offset vis-à-vis from the mapping start</param>
    public void Memset(IntPtr value, ulong valueSize, ulong offset)
    {
      Memset(value, valueSize, offset, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Sets this node as buffer, with segment of memory containing value.
    ///   The segment of memory is as large as the size of the mapping zone.
    /// </summary>
    /// <param name="value">The memory pointer.</param>
    public void Memset(IntPtr value)
    {
      Memset(value, Convert.ToUInt64(1), 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    #endregion

    static SoCpuBufferObject()
    {
      classInitialized = true;

      // We could not debug if an exception was raised within these static constructors...
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    #region Custom class constructors attribute

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoCpuBufferObject targetBufferObject, AccessModes accessMode)
    {
      Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoCpuBufferObject targetBufferObject, AccessModes accessMode, ulong startPosition)
    {
      Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoGLBufferObject targetBufferObject, AccessModes accessMode, ulong startPosition)
    {
      Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoGLBufferObject targetBufferObject, AccessModes accessMode)
    {
      Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoBufferObject targetBufferObject, AccessModes accessMode, ulong startPosition)
    {
      Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoBufferObject targetBufferObject, AccessModes accessMode)
    {
      Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Creates this node as buffer, containing the unmanaged structure already defined by the managed buffer.
    /// </summary>
    /// <typeparam name="T">The type of buffer.</typeparam>
    /// <param name="buffer">The managed array of structures.</param>
    /// <param name="offsetIndex">Index offset into the array</param>
    /// <returns>The buffer object wrapper, with the buffer element set.</returns>
    [SecurityCritical]
    public static SoCpuBufferObject CreateInstance<T>(T[] buffer, int offsetIndex)
        where T : struct
    {
      // Rejects null or empty arrays and offsets outside [0, Length), so the pinned address and
      // size always cover at least one element.
      if (buffer != null && buffer.Length != 0)
      {
        if(offsetIndex >= 0 && buffer.Length > offsetIndex)
        {
          #region Stack analysis warning prevention
          // The array is pinned so its address stays fixed while the native buffer points into it;
          // the handle is freed when the object is disposed or Buffer is replaced.
          GCHandle gcHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
          #endregion
          // Size covers from offsetIndex to the end; for example 10 four-byte structs from index 3
          // give 4 * 7 = 28 bytes.
          int byteSize = Marshal.SizeOf(new T()) * (buffer.Length - offsetIndex);
          SoCpuBufferObject bufferObject =
              new SoCpuBufferObject(Marshal.UnsafeAddrOfPinnedArrayElement(buffer, offsetIndex), byteSize);
          bufferObject.m_SoCpuBufferObject_buffer_property_StrongReference = gcHandle;
          return bufferObject;  
        }
        else
          throw new ArgumentException("incorrect offset index", "offsetIndex");

      }
      else
        throw new ArgumentException("null or empty buffer", "buffer");
    }

    /// <summary>
    ///   Creates this node as buffer, containing the unmanaged structure already defined by the managed buffer.
    /// </summary>
    /// <typeparam name="T">The type of buffer.</typeparam>
    /// <param name="buffer">The managed array of structures.</param>
    /// <returns>The buffer object wrapper, with the buffer element set.</returns>
    [SecurityCritical]
    public static SoCpuBufferObject CreateInstance<T>(T[] buffer)
      where T : struct
    {
        return CreateInstance(buffer, 0);
    }


    /// <summary>
    ///   Creates this node as buffer, containing the unmanaged structure already defined by the managed buffer.
    /// </summary>
    /// <typeparam name="T">The structure of buffer, should be blittable.</typeparam>
    /// <param name="buffer">The managed array of bytes.</param>
    public static SoCpuBufferObject CreateInstance<T>(SbNativeArray<T> buffer)
      where T : struct
    {
      if (null == buffer)
      {
          throw new ArgumentNullException("buffer");
      }
      // ByteSize is converted to int, so buffers over int.MaxValue bytes throw an
      // OverflowException.
      var bufferObject = new SoCpuBufferObject(buffer.DataPointer, Convert.ToInt32(buffer.ByteSize));
      // The native array is held only when it owns or wraps memory whose lifetime follows the
      // managed object; otherwise the memory is not kept alive here.
      if (buffer.IsDataOwner || buffer.HasManagedBuffer) // Should be the most common case !
      {
        var gcHandle = GCHandle.Alloc(buffer, GCHandleType.Normal);
        bufferObject.m_SoCpuBufferObject_buffer_property_StrongReference = gcHandle;
      }
      return bufferObject;
    }

    #endregion

    #region Class properties

    protected unsafe SbNativeArray<Byte> Buffer
    {
      get { return _get_Buffer(); }

      // Any previous pin is released first, so only the current array is kept alive; null sets an
      // empty native buffer.
      set
      {
        if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
        {
          m_SoCpuBufferObject_buffer_property_StrongReference.Free();
        }

        void* dataPointer;
        long size;
        if (value != null)
        {
          GCHandle gcHandle = GCHandle.Alloc(value, GCHandleType.Normal);
          m_SoCpuBufferObject_buffer_property_StrongReference = gcHandle;
          size = value.Length;
        }
        else
          size = 0;
        if (value != null)
        {
          dataPointer = value.DataPointer.ToPointer();
        }
        else
          dataPointer = null;
        global::SoCpuBufferObject* handle = (global::SoCpuBufferObject*)(UnmanagedHandle.ToPointer());
        handle->SetBuffer(dataPointer, (ulong)size); 
      }
    }

    #endregion

    #region CustomNativeVirtualMethods

    internal void OnUnmap()
    {
      if (m_SoCpuBufferObject_map_returnType_StrongReference.IsAllocated)
      {
        m_SoCpuBufferObject_map_returnType_StrongReference.Free();
      }
    }

    /// <summary>
    /// Keeps the array returned by a map alive until the next map, unmap or dispose, replacing any
    /// earlier one.
    /// </summary>
    internal void OnMap(SbNativeArray<Byte> managedArray) // Used to lock memory during operations...
    {
      OnUnmap();

      if (managedArray.HasManagedBuffer)
      {
        GCHandle gcHandle = GCHandle.Alloc(managedArray, GCHandleType.Normal);
        m_SoCpuBufferObject_map_returnType_StrongReference = gcHandle;
      }
    }

    #endregion
  }
}
