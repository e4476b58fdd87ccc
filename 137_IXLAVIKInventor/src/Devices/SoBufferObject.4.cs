namespace IXLAVIK.Inventor.Devices
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using IXLAVIK.Inventor.Caches;

  /// <summary>
  ///   This pure virtual class holds an OpenGL buffer object.
  /// </summary>
  /// <remarks>
  ///   <para>
  ///     <see cref="IXLAVIK.Inventor.Devices.SoBufferObject" /> is the top level class for the various OpenGL buffer objects.
  ///   </para>
  ///   <para>
  ///     This class is a generic container for an allocation of graphics memory , it stores the data
  ///     on the GPU to be used in high speed data transfer between CPU and GPU.this class is used for vertex
  ///     attribute data, such as vertex arrays, element index arrays, pixel data, frame buffer objects, and texture data.
  ///   </para>
  ///   <para>
  ///     The benefit of using buffer objects is that you can avoid the time-consuming steps of sending this data to the
  ///     rendering system every frame.
  ///   </para>
  /// </remarks>
  /// @ingroup VBO
  public abstract partial class SoBufferObject : SoDisposable
  {
    /// <summary>
    ///   Determine if this is a
    ///   <see cref="SoBufferObject" /> object which is fully written in C#.
    /// </summary>
    internal bool IsFullyWrittenInDotNet
    {
      // The result is cached after the first query because it never changes for a given native
      // object.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {      
        if (HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }
        if (m_isFullyWrittenInDotNet.HasValue)
          return m_isFullyWrittenInDotNet.Value;
        else
        {
          m_isFullyWrittenInDotNet = _get_IsFullyWrittenInDotNet_Impl();
          return m_isFullyWrittenInDotNet.Value;
        }
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!(classInitialized))
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // Registers the native-derived support for this type; runs from the static constructor after
      // classInitialized is set.
      IXLAVIK.Inventor.Devices.Sim.SoBufferObject.Initialize();
    }

    #region Constructors and Finalizer

    /// <summary>
    ///   Internal constructor. Do not instantiate an object explicitly, you need to call
    ///   <see
    ///     cref="IXLAVIK.Inventor.Devices.SoBufferObject.CreateInstance(System.UInt64,IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes,IXLAVIK.Inventor.Devices.SoDeviceContext)" />
    ///   .
    /// </summary>
    protected internal SoBufferObject(ConstructorCommand c)
      :
        base(c)
    {
      // On any failure during construction the partially built wrapper is disposed before the
      // exception propagates, so no native reference or handle is leaked.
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
    ///   Internal constructor, used by object factory. Do not instantiate an object explicitly, you need to call
    ///   <see
    ///     cref="IXLAVIK.Inventor.Devices.SoBufferObject.CreateInstance(System.UInt64,IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes,IXLAVIK.Inventor.Devices.SoDeviceContext)" />
    ///   .
    /// </summary>
    protected internal unsafe SoBufferObject(IntPtr obj, ConstructorCommand c)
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
        // The wrapper owns the native object only when it was created or cloned for it, not when
        // an existing object is wrapped.
        SetUnmanagedHandle(
            new IntPtr(
                (global::SoBufferObject*)obj.ToPointer())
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

    #region Advanced constructors and Finalizers

    /// <summary>
    ///   Base class constructor. Do not call explicitly since iv class is abstract.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    protected unsafe SoBufferObject()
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
        // Only managed subclasses can be built this way, because the native class is abstract and
        // needs a native proxy that calls back into C#.
        if (IsDerivedFromExternal)
        {
          // 144 is the allocation size used for the proxy; the same size must be passed to
          // IXLAVIK_delete.
          global::CustomSoBufferObject* customObj = (global::CustomSoBufferObject*)(global::NativeModule.IXLAVIK_new(144));
          try
          {
            global::CustomSoBufferObject* unmanagedObject = customObj != null
                ? global::NativeModule.ConstructCustomSoBufferObject(customObj, this)
                : null;
            SetUnmanagedHandle(new IntPtr(unmanagedObject), isFullyWrittenInCS: true, isOwner: true);
          }
          catch
          {
            // If construction or handle setup throws, the raw allocation is released here, since
            // no wrapper owns it yet.
            global::NativeModule.IXLAVIK_delete((void*)customObj, 144);
            throw;
          } // end of try-catch
          if (IsDerivedFromExternal)
          {
            // The native proxy references this wrapper while the wrapper references the proxy, so
            // candidacy keeps the wrapper alive while native code uses it.
            this.CandidateForStrongReference = true; // <== Because of the native double referencing...
          }
          callSucceeded = true;
        }
        else
        {
          throw new Exception("Cannot instantiate native class");
        }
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

    #endregion

    #region Public/protected/internal/private Properties, indexers, methods and events

    /// <summary>
    ///   Maps this node as a zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoBufferObject targetBufferObject, AccessModes accessMode, ulong startPosition)
    {
      // ulong.MaxValue stands for "up to the end of the buffer" in every Map, Memset and Memcpy
      // overload.
      Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoCpuBufferObject targetBufferObject, AccessModes accessMode)
    {
      Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Maps this node as zone of its buffer object reference to the target one.
    /// </summary>
    public void Map(SoCpuBufferObject targetBufferObject, AccessModes accessMode, ulong startPosition)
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
    ///   Unlocks the buffer.
    /// </summary>
    public unsafe void UnlockBuffer()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      handle->UnlockBuffer();
    }

    /// <summary>
    ///   Locks the buffer.
    /// </summary>
    public unsafe void LockBuffer()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      handle->LockBuffer();
    }

    #endregion

    static SoBufferObject()
    {
      classInitialized = true;

      // We could not debug if an exception was raised within these static constructors...
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    #region Memset overloads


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
      // With no size given, the value is one byte repeated over the whole mapping zone.
      Memset(value, Convert.ToUInt64(1), 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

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

    #endregion

    /// <summary>
    ///   Gets the mapping zone size (bytes).
    /// </summary>
    /// <returns>The mapping size.</returns>
    [Obsolete("Use GetMappingSize() instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe ulong GetLongMappingSize()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      return handle->GetMappingSize();
    }

    /// <summary>
    ///   Gets the mapping zone offset vis-à-vis of the buffer object start.
    /// </summary>
    /// <returns>The mapping zone start position</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Use GetMappingStartPosition() instead.")]
    public unsafe ulong GetLongMappingStartPosition()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      return handle->GetMappingStartPosition();
    }

    #region Memcpy overloads


    /// <summary>
    ///   Copy the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoCpuBufferObject sourceBufferObject)
    {
      Memcpy(sourceBufferObject, 0, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copy the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    /// <param name="destOffset">The current node offset vis-à-vis of the start</param>
    public void Memcpy(SoCpuBufferObject sourceBufferObject, ulong destOffset)
    {
      Memcpy(sourceBufferObject, destOffset, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copy the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
    {
      Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }


    /// <summary>
    ///   Copy the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoBufferObject sourceBufferObject)
    {
      Memcpy(sourceBufferObject, 0, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    /// <summary>
    ///   Copy the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    /// <param name="destOffset">The current node offset vis-à-vis of the start</param>
    public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset)
    {
      Memcpy(sourceBufferObject, destOffset, 0, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }


    /// <summary>
    ///   Copy the buffer from this node to the target one.
    /// </summary>
    /// <param name="sourceBufferObject">The source buffer object</param>
    public void Memcpy(SoCpuBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
    {
      Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue) /* SO_END_OF_BUFFER */);
    }

    #endregion

    /// <summary>
    ///   Gets the mapping zone offset vis-à-vis of the buffer object start.
    /// </summary>
    /// <returns>The mapping zone start position</returns>
    public unsafe ulong GetMappingStartPosition()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      return handle->GetMappingStartPosition();
    }

    /// <summary>
    ///   Sets the mapping zone offset vis-à-vis of the buffer object start.
    /// </summary>
    /// <param name="startPosition">The mapping zone start position</param>
    /// <param name="size">The mapping size</param>
    public unsafe void SetMappingZoneInformation(ulong startPosition, ulong size)
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      handle->SetMappingZoneInformation(startPosition, size);
    }

    /// <summary>
    ///   Gets the mapping zone size (bytes).
    /// </summary>
    /// <returns>The mapping size.</returns>
    public unsafe ulong GetMappingSize()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      return handle->GetMappingSize();
    }

    /// <summary>
    ///   Gets the mapping access mode.
    /// </summary>
    /// <returns>The mapping access mode.</returns>
    public unsafe AccessModes GetMappingAccessMode()
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      return (AccessModes)(handle->GetMappingAccessMode());
    }

    /// <summary>
    ///   Gets the context.
    /// </summary>
    /// <returns>The context.</returns>
    public unsafe SoDeviceContext GetContext()
    {
      global::SoDeviceContext* value = _get_context_impl();
        // Returns the existing or a new wrapper for the native context; a null native pointer
        // yields null.
        return (value == null) ? null : (SoDeviceContext)PanProductManager.GetDotNetProduct((IntPtr)value, typeof(SoDeviceContext));
    }

    /// <summary>
    ///   Gets the buffer object target of this mapped buffer object node
    /// </summary>
    /// <returns>The buffer object linked to this mapped buffer object node</returns>
    public unsafe SoBufferObject GetMappedBufferObject()
    {
      global::SoBufferObject* value = _get_bufferObject_impl();
        return (value == null) ? null : (SoBufferObject)PanProductManager.GetDotNetProduct((IntPtr)value, typeof(SoBufferObject));
    }

    /// <summary>
    ///   Sets the Mapping Access Mode
    /// </summary>
    /// <param name="accessMode">Access mode means if it's a read-write, read only, or write only</param>
    public unsafe void SetMappingAccessMode(AccessModes accessMode)
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      handle->SetMappingAccessMode((global::SoBufferObject.AccessMode)accessMode);
    }

    /// <summary>
    ///   Sets the Mapped buffer object
    /// </summary>
    /// <param name="bufferObject">The bufferObject</param>
    public unsafe void SetMappedBufferObject(SoBufferObject bufferObject)
    {
      global::SoBufferObject* handle = (global::SoBufferObject*)(UnmanagedHandle.ToPointer());
      handle->SetMappedBufferObject((global::SoBufferObject*)(SoNetBase.GetUnmanagedHandle(bufferObject).ToPointer()));
      // Keeps the argument alive until the native call has taken its pointer, so it cannot be
      // finalized during the call.
      GC.KeepAlive(bufferObject);
    }

    /// <summary>
    ///   Gets the globally defined buffer object cache.
    /// </summary>
    /// <returns>The cache.</returns>
    public static unsafe SoCpuBufferObjectCache GetBufferObjectCache()
    {
      if (!(classInitialized))
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // The cache is global and static, so the class must be initialized before it is read.
      global::SoCpuBufferObjectCache* value = global::SoBufferObject.getBufferObjectCache();
        return (value == null) ? null : (SoCpuBufferObjectCache)PanProductManager.GetDotNetProduct((IntPtr)value, typeof(SoCpuBufferObjectCache));
    }
  }
}
