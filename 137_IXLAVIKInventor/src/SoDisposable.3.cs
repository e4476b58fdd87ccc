namespace IXLAVIK.Inventor
{
  using System;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

  /// <summary>
  /// Base class for C# wrappings of native Coin or Open Inventor C++ classes.
  /// </summary>
  /// <remarks>
  /// <para>User code does not instantiate any classes which are wrapping of Inventor's classes, in the
  /// sense that each class instance is related to an Inventor's object which is instance of an Inventor's
  /// class which is subclass of SoRefCounter.
  /// The same hierarchy is used for the .NET side.</para>
  /// <para>The default instanciation mode is as a weak reference instance.</para>
  /// <para>However, to prevent premature destruction, it can be set as a candidate
  /// for a strong reference using the CandidateForStrongReference property internal setter.</para>
  /// <para>All weak reference instances are then scanned to allocate and release strong references based on
  /// the existence (or not) of external references to the Inventor's object.</para>
  /// </remarks>
  public abstract partial class SoDisposable : SoNetBase, ISafeDisposable
  {
    #region Constructors and Finalizer

    /// <summary>
    /// Resets per-instance reference state so every constructor path starts with no
    /// strong-reference candidacy, not kept alive, and no refcount callback.
    /// </summary>
    private void ExtraConstructor()
    {
      m_candidateForStrongReference = 0;
      KeptAlive = false;
      refCountCB = null;
    }

    /// <summary>
    ///   Registers callback to the SoRefCounter.refCountCB_ field.
    /// </summary>
    private unsafe void RegisterNativeRefCountCBData()
    {
      // The native object stores the weak GCHandle so native refcount changes can be routed back
      // to this wrapper; the handle must already be allocated in OnUnmanagedHandleSet.
      IntPtr weakRefGCHandle = GCHandle.ToIntPtr(m_weakReference);
      global::SoRefCounter* handle = (global::SoRefCounter*)(UnmanagedHandle.ToPointer());
      handle->NativeCS_refCountCB_ = weakRefGCHandle.ToPointer();
    }

    /// <summary>
    ///  Deregisters callback from the SoRefCounter.refCountCB_ field.
    /// </summary>
    private unsafe void UnregisterNativeRefCountCBData()
    {
      global::SoRefCounter* handle = (global::SoRefCounter*)(UnmanagedHandle.ToPointer());
      handle->NativeCS_refCountCB_ = null;
    }

    /// <summary>
    /// Runs on product exit and clears the static native callback, so native code no longer calls
    /// into managed code during shutdown.
    /// </summary>
    private static unsafe void UnregisterNativeRefCounfCB(object obj, EventArgs @event)
    {
      global::SoRefCounter.NativeCS_refCounterCB_ = null;
    }

    /// <summary>
    ///   Internal constructor. Do not invoke explicitly the constructor.
    /// </summary>
    protected internal SoDisposable(ConstructorCommand c)
      :
        base(c)
    {
      if (!(classInitialized))
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      ExtraConstructor();
    }

    /// <summary>
    ///   Internal constructor, used by object factory. Do not invoke explicitly the constructor.
    /// </summary>
    protected internal unsafe SoDisposable(IntPtr obj, ConstructorCommand c)
      :
        base(ConstructorCommand.DontCreateInstance)
    {
      if (!(classInitialized))
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // The wrapper does not own the native object here (isOwner false), so the native lifetime is
      // governed by the refcount taken in OnUnmanagedHandleSet.
      SetUnmanagedHandle(
          new IntPtr(
              (global::SoRefCounter*)obj.ToPointer())
          , isFullyWrittenInCS: true
          , isOwner: false);
      ExtraConstructor();
    }
    #endregion

    #region Public/protected/internal/private Properties, indexers, methods and events

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected GCHandle WeakReference
    {
      get { return m_weakReference; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected GCHandle StrongReference
    {
      get { return m_strongReference; }
    }

    /// <summary>
    /// Each wrapper adds one native reference, so a native object seen only by its wrapper has a
    /// refcount of 1; the strong-reference logic below relies on this.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void OnUnmanagedHandleSet()
    {
      // call RefCount-increase for each instance of this .NET class
      Ref();

      // The weak handle is allocated once per wrapper and registered with the reference manager,
      // which scans weak references to decide on strong ones.
      if (!m_weakReference.IsAllocated)
      {
        // Memory barrier needed to prevent destruction while allocating...
        lock (PanReferenceManager.Instance)
        {
          // WeakTrackResurrection keeps the handle valid through finalization, so native callbacks
          // can still resolve the wrapper while it is queued for finalization.
          GCHandle newWeakReference = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
          m_weakReference = newWeakReference;
          IntPtr weakRefGCHandle = GCHandle.ToIntPtr(m_weakReference);
          PanReferenceManager.Instance.AddWeakReference(weakRefGCHandle);
        }
      }

      base.OnUnmanagedHandleSet();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Runs once: the native callback pointer is cleared first so native code cannot reach the
      // weak handle after it is freed below.
      if (HasDispose == false)
      {
        unsafe
        {
          global::SoRefCounter* handle = (global::SoRefCounter*)(UnmanagedHandle.ToPointer());
          handle->NativeCS_refCountCB_ = null;
        }

        lock (PanReferenceManager.Instance)
        {
          IntPtr weakRefGCHandle = GCHandle.ToIntPtr(m_weakReference);
          PanReferenceManager.Instance.RemoveWeakReference(weakRefGCHandle);
          m_weakReference.Free();
        }

        // Defensive coding...
        if (disposingManaged)
        {
          if (m_strongReference.IsAllocated)
          {
            m_strongReference.Free();
          }
        }

        // Native deletion is scheduled rather than done inline, so it can also happen when called
        // from a finalizer thread.
        if (DeleteUnmanagedWhenDisposing && UnmanagedHandleNoThrow != IntPtr.Zero)
        {
          {
            PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, this.GetType(), disposingManaged);
          }
        }
      }

      base.DisposeInternal(disposingManaged);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual void Ref()
    {
      unsafe
      {
        global::SoRefCounter* handle = (global::SoRefCounter*)(UnmanagedHandle.ToPointer());
        handle->Ref();
      }
    }

    /// <summary>
    ///   Marks this instance as a candidate for a strong reference, or withdraws one such mark.
    /// </summary>
    protected internal bool CandidateForStrongReference
    {
      // Candidacy is a counter, not a flag: each true must be matched by one false, and the count
      // must never go negative.
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return m_candidateForStrongReference != 0;
      }

      [param: MarshalAs(UnmanagedType.U1)] set
      {
        if (value)
        {
          m_candidateForStrongReference = m_candidateForStrongReference + 1;
        }
        else
        {
          m_candidateForStrongReference = m_candidateForStrongReference - 1;
        }
        Debug.Assert(m_candidateForStrongReference >= 0);

        // A strong handle is only taken when native code holds a reference besides this wrapper's
        // own (refcount 2 or more); otherwise the callback registered here decides later.
        if (m_candidateForStrongReference > 0)
        {
          if (RefCount >= 2 && !m_strongReference.IsAllocated)
          {
            m_strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
          }
          RegisterNativeRefCountCBData();
        }
        else
        {
          // When the last candidacy is withdrawn, the callback is cleared before the strong handle
          // is freed so the collector may reclaim the wrapper.
          UnregisterNativeRefCountCBData();
          try
          {
            if (m_strongReference.IsAllocated)
            {
              m_strongReference.Free();
            }
          }
          catch (System.Exception)
          {
          }
        }
      }
    }

    /// <summary>
    /// Throws when disposed or when no native object is attached, rather than returning a count.
    /// </summary>
    internal unsafe int RefCount
    {
      get
      {
        if (HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }
        if (UnmanagedHandle != IntPtr.Zero)
        {
          global::SoRefCounter* handle = (global::SoRefCounter*)(UnmanagedHandle.ToPointer());
          return handle->GetRefCount();
        }
        throw new NullUnmanagedHandleException("Null unmanaged handle.");
      }
    }

    /// <summary>
    /// Called through the native refcount callback. At refcount 2 (wrapper plus one native user) it
    /// takes or drops the strong handle by candidacy; at 1 only the wrapper's own reference
    /// remains, so the wrapper need not stay alive.
    /// </summary>
    internal void InvokeRefCountCB()
    {
      int refCount = RefCount;
      if (refCount == 2)
      {
        if (m_candidateForStrongReference > 0 && !m_strongReference.IsAllocated)
        {
          m_strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
        }
        else if (m_candidateForStrongReference == 0 && m_strongReference.IsAllocated)
        {
          // Dropping a strong handle without candidacy is expected only for objects pinned by
          // KeepAlive.
          Trace.Assert(KeptAlive);
          m_strongReference.Free();
          UnregisterNativeRefCountCBData();
        }
      }
      else if (refCount <= 1)
      {
        Debug.Assert(refCount == 1);
        if (m_strongReference.IsAllocated)
        {
          m_strongReference.Free();
        }
      }

      if (refCountCB != null)
      {
        refCountCB();
      }
    }

    internal void KeepAlive()
    {
      if (HasDispose)
      {
        throw new ObjectDisposedException("Object already disposed.");
      }
      // Pins the wrapper only when just its own native reference exists (refcount 1); the callback
      // releases the pin once native users appear and leave again.
      if (!m_strongReference.IsAllocated && DeleteUnmanagedWhenDisposing && null != this)
      {
        lock (this)
        {
          Debug.Assert(RefCount >= 1);
          if (RefCount == 1)
          {
            // A second KeepAlive at refcount 1 means an earlier pin was already released, so the
            // object may already be waiting for finalization.
            if (KeptAlive)
            {
              throw new IllegalObjectStateException("Object is probably already in the finalizer queue !");
            }
            Trace.Assert(!m_strongReference.IsAllocated);
            m_strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
            RegisterNativeRefCountCBData();
            KeptAlive = true;
          }
        }
      }
    }

    #endregion

    /// <summary>
    /// classInitialized is set before the base class constructor is forced, so constructors reached
    /// during that initialization pass their checks.
    /// </summary>
    static unsafe SoDisposable()
    {
      deleteDelegate = SoDisposableDelete;
      classInitialized = true;

      // We could not debug if an exception was raised within these static constructors...
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      RegisterNativeRefCountCB();
      PanProductManager.RegisterExitEventHandler(UnregisterNativeRefCounfCB);
    }

    #region Cleaner-Interceptor implementation

    /// <summary>
    /// Locks the instance so explicit disposal does not interleave with KeepAlive, which locks the
    /// same object.
    /// </summary>
    private void DisposeExplicitly()
    {
      if (null != this)
      {
        lock (this)
        {
          DisposeInternal(true);

          GC.SuppressFinalize(this);
        }
      }
    }

    private void DisposeFromFinalizer()
    {
    }

    public virtual bool IsDisposable
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        if (HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }
        // Disposable only when the wrapper holds the sole native reference (refcount 1 or less).
        return (RefCount > 1) ? false : true;
      }
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeExplicitly();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          DisposeFromFinalizer();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }

    #endregion

    /// <summary>
    /// Sealed so every explicit dispose goes through Dispose(true) and suppresses finalization.
    /// </summary>
    public sealed override void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
