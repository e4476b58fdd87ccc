/*
 * Base for wrappers of reference-counted native objects, tying managed lifetime to the native
 * count. Setting a handle takes a native reference and registers a weak GCHandle with
 * PanReferenceManager. CandidateForStrongReference, InvokeRefCountCB and KeepAlive add or drop a
 * strong GCHandle depending on RefCount, so the wrapper stays alive while the native object is
 * shared. Disposal clears the callback data, frees both handles and schedules the native delete
 * through PanObjectManager.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Security;

using IXLAVIK.Util;
using SYSTEM = IXLAVIK.Inventor;
using SB = IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor
{
	public abstract unsafe partial class SoDisposable : SoNetBase, ISafeDisposable
	{
/// <summary>
/// Resets the candidate count, KeptAlive and refCountCB; both non-static constructors call it.
/// </summary>
void ExtraConstructor()
{
        m_candidateForStrongReference = 0;
        KeptAlive = false;
        refCountCB = null;
}
/// <summary>
/// Associates the weak handle with the native object as its reference-count callback data.
/// </summary>
private void RegisterNativeRefCountCBData()
{
	void* weakReference = (void*)GCHandle.ToIntPtr(m_weakReference);
	void* thisReference = (void*)UnmanagedHandle;
	ExternSoDisposableRegisterNativeRefCountCBData(thisReference, weakReference);
	System.GC.KeepAlive(this);
}

/// <summary>
/// Passes null data so native callbacks no longer refer to this wrapper.
/// </summary>
private void UnregisterNativeRefCountCBData()
{
	/// Fix to CSDK-3400 : crash at quitting application.
	void* thisReference = (void*)UnmanagedHandle;
	ExternSoDisposableRegisterNativeRefCountCBData(thisReference, null);
	System.GC.KeepAlive(this);
}

/// Fix to CSDK-3400 : crash at quitting application.
private static void UnregisterNativeRefCounfCB(object obj, EventArgs @event)
{
	ExternSoDisposableRegisterNativeRefCounfCB(null);
}

[EditorBrowsable(EditorBrowsableState.Never)]
protected GCHandle WeakReference
{
    get
    {
        return m_weakReference;
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
protected GCHandle StrongReference
{
    get
    {
        return m_strongReference;
    }
}

/// <summary>
/// Takes one native reference every time it runs. It allocates the weak handle and registers it
/// with PanReferenceManager only if none exists yet, and does so under the manager's lock.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
protected override void OnUnmanagedHandleSet()
{
	Ref();

	if (!m_weakReference.IsAllocated)
	{
        Monitor.Enter(PanReferenceManager.Instance);
        try
        {
            GCHandle weakReference = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
            m_weakReference = weakReference;
            IntPtr weakReferenceNativeFinalizer = GCHandle.ToIntPtr(m_weakReference);
            PanReferenceManager.Instance.AddWeakReference(weakReferenceNativeFinalizer);
        }
		catch (Exception)
		{
            throw;
		}
        finally
        {
            Monitor.Exit(PanReferenceManager.Instance);
        }
	}

	base.OnUnmanagedHandleSet();
}

/// <summary>
/// Acts only on the first call. It clears callback data, removes and frees the weak handle under
/// the manager's lock, and frees the strong handle only on explicit disposal. The native pointer
/// goes to PanObjectManager.ScheduleDelete instead of being deleted here.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
protected override void DisposeInternal(bool disposingManaged)
{
	if (!HasDispose)
	{
		/// no more call of callback
		UnregisterNativeRefCountCBData();

		Monitor.Enter(PanReferenceManager.Instance);
        try
        {
            IntPtr weakReferenceNativeFinalizer = GCHandle.ToIntPtr(m_weakReference);
            PanReferenceManager.Instance.RemoveWeakReference(weakReferenceNativeFinalizer);
            m_weakReference.Free();
        }
        catch (Exception)
        {
            throw;
        }
        finally
        {
            Monitor.Exit(PanReferenceManager.Instance);
        }

		if (disposingManaged && m_strongReference.IsAllocated)
		{
			m_strongReference.Free();
		}

		/// Unmanaged objects must free !
		if (DeleteUnmanagedWhenDisposing && UnmanagedHandleNoThrow != IntPtr.Zero)
		{
			IntPtr unmanagedHandleNoThrow = UnmanagedHandleNoThrow;
            /// Fix to CSDK-3400 : crash at quitting application.
			PanObjectManager.ScheduleDelete(deleteDelegate, unmanagedHandleNoThrow, GetType(), disposingManaged);
		}
	}

	base.DisposeInternal(disposingManaged);
}

/// <summary>
/// deleteDelegate and classInitialized are set before any constructor can run. The native count
/// callback is registered once per process, and an exit handler unregisters it.
/// </summary>
static SoDisposable()
	{
        deleteDelegate = new DeleteDelegate(SoDisposableDelete);
		classInitialized = true;
		/// Initialize base class
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        /// Fix to CSDK-3400 : crash at quitting application.
        RegisterNativeRefCountCB();
        PanProductManager.RegisterExitEventHandler(UnregisterNativeRefCounfCB);
	}

[EditorBrowsable(EditorBrowsableState.Never)]
protected virtual void Ref()
{
	void* thisReference = (void*)UnmanagedHandle;
    Inventor.ExternSoDisposableRef((void*)thisReference);
	System.GC.KeepAlive(this);

}

protected internal SoDisposable(SoNetBase.ConstructorCommand c)
			: base(c)
{
	if (!classInitialized)
		throw new System.Exception("Unexpected behavior of static constructors.");

	ExtraConstructor();
}

protected internal SoDisposable(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
{
	if (!classInitialized)
		throw new System.Exception("Unexpected behavior of static constructors.");

	SetUnmanagedHandle((IntPtr)((void *)obj), true);
	ExtraConstructor();

}

/// <summary>
/// A counter, not a flag: each true adds one, each false removes one, and the getter reports
/// whether it is above zero. While above zero, a strong handle is taken once RefCount is at least 2
/// and callback data is registered; dropping to zero unregisters the data and frees the handle.
/// Example: CreateInstance sets true (count 1), and setting Buffer to an owning array then sets
/// false and true (0, then 1).
/// </summary>
protected internal bool CandidateForStrongReference
    {
    set
        {
        if (value)
            m_candidateForStrongReference++;
        else
            m_candidateForStrongReference--;

        Debug.Assert(m_candidateForStrongReference >= 0 ? true : false);

        if (m_candidateForStrongReference > 0)
            {
            if ((RefCount >= 2) && (!m_strongReference.IsAllocated))
                {
                GCHandle strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
                m_strongReference = strongReference;
                }

            RegisterNativeRefCountCBData();
            }
        else
            {
            UnregisterNativeRefCountCBData();

            try
                {
                if (m_strongReference.IsAllocated)
                    m_strongReference.Free();
                }
            catch (Exception)
                {
                }
            }

        System.GC.KeepAlive(this);
        }
    [return: MarshalAs(UnmanagedType.U1)]
    get
        {
        return (m_candidateForStrongReference == 0 ? false : true);
        }
    }

internal int RefCount
{
	get
	{
		if (HasDispose)
			throw new System.ObjectDisposedException("Object already disposed.");

		if (UnmanagedHandle != IntPtr.Zero)
		{
			void* thisReference = (void*)UnmanagedHandle;
			int retVal = ExternSoDisposableRefCount((void*)thisReference);
			System.GC.KeepAlive(this);
			return retVal;
		}

		throw new NullUnmanagedHandleException("Null unmanaged handle.");
	}
}

/// <summary>
/// Re-evaluates the strong handle after a native count change. At a count of 2, a candidate gets a
/// strong handle, while a non-candidate still holding one from KeepAlive releases it and its
/// callback data. At 1 or below, the strong handle is freed so the GC may collect the wrapper.
/// refCountCB, if set, runs afterwards.
/// </summary>
internal void InvokeRefCountCB()
	{
	int refCount = RefCount;

	if (refCount == 2)
		{
		if ((m_candidateForStrongReference > 0) && (!m_strongReference.IsAllocated))
			{
			GCHandle strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
			m_strongReference = strongReference;
			}
		else if (m_candidateForStrongReference == 0)
			{
			if (m_strongReference.IsAllocated)
				{
				Trace.Assert(KeptAlive == true ? true : false);
				m_strongReference.Free();
				UnregisterNativeRefCountCBData();
				}
			}
		}
	else if (refCount <= 1)
		{
		Debug.Assert(refCount == 1 ? true : false);

		if (m_strongReference.IsAllocated)
			m_strongReference.Free();
		}

	if (refCountCB != null)
		refCountCB();

	System.GC.KeepAlive(this);
	}

/// <summary>
/// When RefCount is 1 and no strong handle exists, one is taken under a lock on this object and
/// KeptAlive is set; a second attempt in that state throws. Does nothing when a strong handle
/// already exists or DeleteUnmanagedWhenDisposing is false.
/// </summary>
internal void KeepAlive()
{
	if (HasDispose)
	    throw new System.ObjectDisposedException("Object already disposed.");

	if (m_strongReference.IsAllocated)
		{
		System.GC.KeepAlive(this);
		return;
		}

	if (DeleteUnmanagedWhenDisposing && null != this)
		{
		Monitor.Enter(this);
		try
			{
			Debug.Assert(RefCount >= 1 ? true : false);

			if (RefCount == 1)
				{
				if (KeptAlive == true)
					throw new IllegalObjectStateException("Object is probably already in the finalizer queue !");

				Trace.Assert(!m_strongReference.IsAllocated);
				GCHandle strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
				m_strongReference = strongReference;
				/// no more call of callback, but RefCount in use in this call STAY at 2.
				RegisterNativeRefCountCBData();
				KeptAlive = true;
				}
			}
        finally
            {
            Monitor.Exit(this);
            }
        }
    }


#region CONTRACT #OO4_D_
/// <summary>
/// Runs DisposeInternal and suppresses finalization under a lock on this object, the same lock
/// KeepAlive takes.
/// </summary>
private void CsDispose(bool disposingManaged)
{
	if (null != this)
		{
		Monitor.Enter(this);
		try
			{
			DisposeInternal(disposingManaged);
			GC.SuppressFinalize(this);
			}
		finally
			{
			Monitor.Exit(this);
			}
		}
}
#endregion

#region CONTRACT #OO1_C_
private void CsDispose()
{
}
#endregion

#region SOX - INVENTOR - DisposeState
/// <summary>
/// True when RefCount is at most 1; throws after disposal.
/// </summary>
public virtual bool IsDisposable
{
	[return: MarshalAs(UnmanagedType.U1)]
	get
	{
		if (HasDispose)
			throw new System.ObjectDisposedException("Object already disposed.");

		return RefCount > 1 ? false : true;
	}
}
#endregion

#region IDisposable Membres
/// <summary>
/// Explicit disposal runs the full CsDispose, while the finalizer path runs the empty overload.
/// base.Dispose runs even if the first step throws.
/// </summary>
[HandleProcessCorruptedStateExceptions]
protected override void Dispose(bool disposing)
{
	if (disposing)
	{
		try
		{
			CsDispose(true);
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
			CsDispose();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}

public sealed override void Dispose()
{
    Dispose(true);
    GC.SuppressFinalize(this);
	GC.KeepAlive(this);
}
#endregion
    }
}
