/*
 * Wraps a native CPU buffer object and ties the lifetime of the memory it points at to the
 * wrapper. Each factory hands the native side a raw address and a byte length, then stores a
 * GCHandle in the wrapper so that the source stays alive while the native buffer uses it. For
 * arrays that handle also keeps the source fixed in place. The Buffer setter swaps the handle when
 * new data is attached, and disposal frees it through OnClearInstance. Every constructor refuses
 * to run until the static constructor has set classInitialized.
 */
namespace IXLAVIK.Inventor.Devices
{
  using System;


  using System.ComponentModel;

  using System.Runtime.InteropServices;


  /*
  class SoCpuBufferObject : public SoBufferObject
  */


  public partial class SoCpuBufferObject : SoBufferObject
  {
    
    /// <summary>
    /// Native class setup runs only after the static constructor has marked the class initialized.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");

      Module1.brl();
    }


    #region internal methods
    
    
    private void SoCpuBufferObjectDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      OnClearInstance();
    }

    #endregion


    #region Class Members
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // A managed dispose of an object that is not yet disposable throws instead of releasing it.
      // Finalizer-path calls, where disposingManaged is false, skip this check.
      if (disposingManaged && !IsDisposable)
      {
        throw new IllegalObjectStateException("Object still referenced.");
      }

      // The handle release runs only when HasDispose is false, and it runs before the base class
      // releases its own state.
      if (!HasDispose)
      {
        SoCpuBufferObjectDispose(disposingManaged);
      }

      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Static library initializer for this native class
    /// </summary>
    static SoCpuBufferObject()
    {
      classInitialized = true;
      // Forces SoNetBase's static constructor to run before NativeDerivedClassInit, whatever order
      // the runtime would otherwise choose.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    #endregion


    #region General Constructors

    
    protected internal SoCpuBufferObject(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
      var constructVar = false;
      try
      {
        if (classInitialized)
          constructVar = true;
        else
          throw new Exception("Unexpected behavior of static constructors.");
      }
      finally
      {
        if (!constructVar)
        {
          base.Dispose(true);
        }
      }
    }

    
    protected internal unsafe SoCpuBufferObject(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");

        {
          IntPtr o;
          global::SoCpuBufferObject * oPtr = (global::SoCpuBufferObject *)obj.ToPointer();


          o = new IntPtr((void *)oPtr);
          SetUnmanagedHandle(o, true);
          InitializeManagedFields();


          constructVar = true;
        }
      }
      finally
      {
        if (!constructVar)
        {
          base.Dispose(true);
        }
      }

    }

    #endregion


    #region SoCpuBufferObject Methods

    /// <summary>
    /// create instance with buffer
    /// </summary>
    [System.Security.SecurityCritical()]
    public static SoCpuBufferObject CreateInstance<T>(T[] buffer, int offsetIndex) where T : struct
    {
      SoCpuBufferObject node = null;

      // Valid offsets run from 0 to Length-1, so an offset equal to Length throws even though it
      // would describe an empty tail.
      if ((null == buffer) || (0 == buffer.Length))
      {
        throw new ArgumentException("null or empty buffer", "buffer");
      }
      else if ((offsetIndex < 0) || (buffer.Length <= offsetIndex))
      {
        throw new ArgumentException("incorrect offset index", "offsetIndex");
      }

      {
        // Pinning stops the garbage collector from moving the array, so the address passed to the
        // native side stays valid for as long as the handle is held.
        GCHandle pinnnedBufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
        T element = default(T);
        // The byte length covers only the elements from the offset onward. For example, a
        // float[10] with offsetIndex 4 gives 4 * (10 - 4) = 24 bytes starting at element 4.
        int len = (Marshal.SizeOf(element) * (buffer.Length - offsetIndex));
        node = new SoCpuBufferObject(Marshal.UnsafeAddrOfPinnedArrayElement(buffer, offsetIndex), len);
        // The wrapper now owns the handle. OnClearInstance or a later Buffer assignment frees it,
        // which unpins the array.
        node.m_SoCpuBufferObject_buffer_property_StrongReference = pinnnedBufferHandle;
        node.CandidateForStrongReference = true;


        return node;
      }
    }

    /// <summary>
    /// create instance with buffer
    /// </summary>
    [System.Security.SecurityCritical()]
    public static SoCpuBufferObject CreateInstance<T>(T[] buffer) where T : struct
    {
      var node = CreateInstance<T>(buffer, 0);


      return node;
    }


    /// <summary>
    /// Creates an SoCpuBufferObject node and initializes it with the given native buffer.
    /// </summary>
    /// <param name="buffer">The buffer data.</param>
    /// <returns>The newly created SoBufferObject node instance.</returns>
    /// <remarks>
    /// 	<para>
    /// When the given buffer owns its data or holds a managed buffer, the buffer object node keeps a reference to it for the lifetime of the instance.
    /// </para>
    /// </remarks>
    public static SoCpuBufferObject CreateInstance<T>(IXLAVIK.Inventor.Generic.SbNativeArray<T> buffer) where T : struct
    {
      SoCpuBufferObject node = null;

      if (null == buffer)
      {
        throw new ArgumentNullException("buffer");
      }

      {
        // Convert.ToInt32 throws OverflowException when the byte size does not fit in an int, so
        // sizes of 2^31 bytes or more are rejected here.
        node = new SoCpuBufferObject(buffer.DataPointer, Convert.ToInt32(buffer.ByteSize));


        if (null != buffer)
        {
          // A Normal handle keeps the array object alive without pinning it. An array that neither
          // owns its data nor holds a managed buffer is referenced by address alone, so the caller
          // has to keep it alive.
          if (buffer.IsDataOwner || buffer.HasManagedBuffer)
          {
            GCHandle bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Normal);
            node.m_SoCpuBufferObject_buffer_property_StrongReference = bufferHandle;
            node.CandidateForStrongReference = true;

          }
        }

        return node;
      }
    }

    /// <summary>
    /// Sets the data of the buffer object.
    /// </summary>
    public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<byte> Buffer
    {
      set
      {
        // The previous handle is released first, which lets the old data be collected once it is
        // replaced.
        if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
        {
          m_SoCpuBufferObject_buffer_property_StrongReference.Free();
          CandidateForStrongReference = false;
        }

        #region Local Variables
        void* valuePtr;
        long valueByteLength;
        #endregion

        valueByteLength = (value != null) ? value.Length : 0;
        valuePtr = (value != null) ? value.DataPointer.ToPointer() : (void*)0;

        // A null value passes a null pointer and a zero length to the native call.
        global::Module1.bxw((global::SoCpuBufferObject*)UnmanagedHandle, valuePtr, (ulong)valueByteLength);

        if (value != null && (value.IsDataOwner || value.HasManagedBuffer))
        {
          if (value != null)
          {
            GCHandle valueHandle = GCHandle.Alloc(value, GCHandleType.Normal);
            m_SoCpuBufferObject_buffer_property_StrongReference = valueHandle;
            CandidateForStrongReference = true;

          }
        }


      }
    }


    internal void OnClearInstance()
    {
      #region SoCpuBufferObject specific data clear
      #region Release strong references on member "m_SoCpuBufferObject_buffer_property_StrongReference"
      if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
      {
        m_SoCpuBufferObject_buffer_property_StrongReference.Free();
      }
      #endregion


      #endregion

      GC.KeepAlive(this);

    }

  }
    #endregion

}
