/*
 * The base for managed wrappers of native reference-counted objects, tying the wrapper's lifetime
 * to the native count. Wrapping a handle adds one native reference and registers a weak GC handle
 * with PanReferenceManager. While the object is a candidate for strong reference and the count
 * shows another owner, a strong GC handle keeps the wrapper alive. InvokeRefCountCB allocates or
 * frees that handle as the count moves between 2 and 1. KeepAlive pins a wrapper that holds the
 * only reference, and Dispose runs DisposeInternal under the object's lock.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Security.Permissions;

using IXLAVIK.Inventor;

namespace IXLAVIK.Inventor
{
	/// <summary>
	/// The base class for all reference-counted objects wrapping a native instance.
	/// </summary>
	public abstract partial class SoDisposable : SoNetBase, ISafeDisposable
	{
		#region private code

		private void ExtraConstructor()
		{
			// This is a counter, not a flag. Each true set of CandidateForStrongReference adds one
			// and each false set subtracts one, so paired holders balance out.
			m_candidateForStrongReference = 0;
			
			KeptAlive = false;
			refCountCB = null; // by default.

		}

		private unsafe void RegisterNativeRefCountCBData()
		{
			// Native code gets the weak handle's pointer as callback data rather than the object
			// itself. It can then find the wrapper without keeping it alive.
			IntPtr weakReferencePtr = GCHandle.ToIntPtr(m_weakReference);

			IntPtr unmanagedPtr = this.UnmanagedHandle;
			NativeMethods.SoRefCounter_setCBData((global::SoRefCounter*)unmanagedPtr.ToPointer(), weakReferencePtr.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// If there is a native refCountCB, Unregister it.
		/// </summary>
		private unsafe void UnregisterNativeRefCountCBData()
		{
			IntPtr unmanagedPtr = this.UnmanagedHandle;
			NativeMethods.SoRefCounter_setCBData((global::SoRefCounter*)unmanagedPtr.ToPointer(), IntPtr.Zero.ToPointer());
			GC.KeepAlive(this);
		}

		private static unsafe void UnregisterNativeRefCounfCB(object obj, EventArgs @event)
		{
			// Runs on product exit to clear the native callback registration. The handler's
			// arguments are ignored.
			NativeMethods.SoDisposable_unregisterNativeRefCountCB(IntPtr.Zero.ToPointer());
		}

		#endregion
	

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GCHandle WeakReference
		{
			get
			{
				return this.m_weakReference;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GCHandle StrongReference
		{
			get
			{
				return this.m_strongReference;
			}
		}


		/// <summary>
		/// this method called automaticaly when the IXLAVIK object is
		/// wrapped in the managed code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnUnmanagedHandleSet()
		{
			// Updating the Ref-Count
			this.Ref();

			//handle weak reference case
			if (!this.m_weakReference.IsAllocated)
			{
				// Locks the shared reference manager so the weak handle is allocated and added to
				// its table as one step. The handle is created only once, and later handle sets
				// reuse it.
				Monitor.Enter(PanReferenceManager.Instance);
				try
				{
					GCHandle gcHandle = GCHandle.Alloc(this,GCHandleType.WeakTrackResurrection); //A weak reference that tracks resurrection tracks an object through finalization.
					m_weakReference = gcHandle;
					IntPtr handlePtr = GCHandle.ToIntPtr(m_weakReference);
					//Add an weak reference entry from an object to the pan hash table.
					PanReferenceManager.Instance.AddWeakReference(handlePtr);
				}
				catch (System.Exception)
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual unsafe void Ref()
		{
			IntPtr unmanagedPtr = this.UnmanagedHandle;
			NativeMethods.SoRefCounter_ref((global::SoRefCounter*)unmanagedPtr.ToPointer());
			GC.KeepAlive(this);
		}

		static SoDisposable()
		{
			//init the delegate.
			deleteDelegate = new DeleteDelegate(SoDisposableDelete);
			// Set before any instance can be built, because every constructor here throws while
			// the flag is false.
			classInitialized = true;

			//initialize base class.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			RegisterNativeRefCountCB();
			PanProductManager.RegisterExitEventHandler(new EventHandler(UnregisterNativeRefCounfCB));
		}

		/// <summary>
		/// Creates the object according to the given constructor command.
		/// </summary>
		protected internal SoDisposable(SoNetBase.ConstructorCommand c)
			: base(c) //we don't want to call the default base constructor.
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}

			// Resets the candidate count, KeptAlive and refCountCB once the base construction is
			// done.
			this.ExtraConstructor();
		}

		protected internal unsafe SoDisposable(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}

			// The pointer is treated as a SoRefCounter, the type every ref-count call in this
			// class uses.
			this.SetUnmanagedHandle(new IntPtr((void*)((global::SoRefCounter*)obj)), true);
			this.InitializeManagedFields();
			this.ExtraConstructor();
		}
        /// <summary>
        /// Handles inventor candidate for strong reference.
        /// </summary>
		protected internal bool CandidateForStrongReference
		{
			set
			{
				if (value)
				{
					this.m_candidateForStrongReference = this.m_candidateForStrongReference + 1;
				}
				else
				{
					this.m_candidateForStrongReference = this.m_candidateForStrongReference - 1;
				}
				System.Diagnostics.Debug.Assert(m_candidateForStrongReference >=0 );
				if (m_candidateForStrongReference > 0)
				{
					// A strong handle is taken only when the count is at least 2, meaning an owner
					// exists besides the reference Ref added. For example, wrapper 1 plus a native
					// holder 1 gives 2, so the wrapper is pinned. At 1 it stays collectable.
					if (this.RefCount >= 2 && !this.m_strongReference.IsAllocated)
					{
						GCHandle gcHandle = GCHandle.Alloc(this);
						this.m_strongReference = gcHandle;
					}
					// Callback data is registered even when no handle is taken yet, so later count
					// changes can still find this wrapper.
					this.RegisterNativeRefCountCBData();

				}
				else
				{
					// With no candidates left, the callback data is cleared and any strong handle
					// is freed. Exceptions while freeing are swallowed so the setter still
					// completes.
					this.UnregisterNativeRefCountCBData();
					try
					{
						if (this.m_strongReference.IsAllocated)
						{
							this.m_strongReference.Free();
						}
					}
					catch (System.Exception)
					{
					}

				}
				GC.KeepAlive(this);
			}
			get
			{
				return this.m_candidateForStrongReference != 0;
			}
		}

		internal void InvokeRefCountCB()
		{
			// Count 2 with a candidate and no handle allocates one. Count 2 with no candidate but
			// a handle frees it and unregisters. Count 1 frees any handle, leaving the wrapper
			// collectable. Higher counts change nothing.
			int refCount = RefCount;
			switch (refCount)
			{
				case 2:
					{
						if (m_candidateForStrongReference > 0 && !m_strongReference.IsAllocated)
						{
							GCHandle gcHandle = GCHandle.Alloc(this);
							this.m_strongReference = gcHandle;
						}
						else if (m_candidateForStrongReference == 0 && m_strongReference.IsAllocated)
						{
							Trace.Assert(this.KeptAlive); //to send a finalization
							this.m_strongReference.Free();
							this.UnregisterNativeRefCountCBData();
						}
					}
					break;
				case <= 1:
					{
						System.Diagnostics.Debug.Assert(refCount == 1);
						if (m_strongReference.IsAllocated)
						{
							m_strongReference.Free();
						}
					}
					break;
				default:
					break;
			}
			//if the refCountCB is managed by application.
			if (this.refCountCB != null)
			{
				// The application callback runs after the handle bookkeeping, so it sees the
				// updated state.
				refCountCB();
			}
			GC.KeepAlive(this);
		}


		internal void KeepAlive()
		{
			if (this.HasDispose)
			{
				throw new ObjectDisposedException("Object already disposed.");
			}

			// Already pinned, so there is nothing more to do.
			if (m_strongReference.IsAllocated)
			{
				GC.KeepAlive(this);
				return;
			}

			// Wrappers that do not delete the native object on dispose are never pinned here.
			if (this.DeleteUnmanagedWhenDisposing == false)
			{
				return;
			}

			if (this != null)
			{
				Monitor.Enter(this);
				try
				{
					System.Diagnostics.Debug.Assert(this.RefCount >= 1);
					// Pins only at count 1, where the wrapper's own reference is the sole one and
					// the GC could otherwise collect it. A repeat at count 1 after KeptAlive is
					// set throws instead of pinning twice.
					if (RefCount == 1)
					{
						if (this.KeptAlive)
						{
							throw new IllegalObjectStateException("Object is probably already in the finalizer queue !");
						}

						System.Diagnostics.Trace.Assert(!this.m_strongReference.IsAllocated); //assume there is no strong reference.
						GCHandle gcHandle = GCHandle.Alloc(this);
						this.m_strongReference = gcHandle;
						this.RegisterNativeRefCountCBData();
						this.KeptAlive = true;
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		private void ProtectedDispose()
		{
			if (this != null)
			{

				Monitor.Enter(this);
				try
				{
					// Runs under the object's lock, which KeepAlive also takes, so disposal and
					// pinning of the same object are serialized.
					DisposeInternal(true);
					GC.SuppressFinalize(this);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		private void Destructor()
		{

		}

		/// <summary>
		/// Is disposable.
		/// </summary>
		public virtual bool IsDisposable
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}

				// True only when no native owner remains besides this wrapper's own reference.
				return this.RefCount <= 1;
			}
		}

		/// <summary>
		/// Dispose object.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The base dispose sits in finally, so it still runs when DisposeInternal
					// throws, for example when a subclass refuses because the object is still
					// referenced.
					ProtectedDispose();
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
					Destructor();
				}
				finally
				{
					base.Dispose(false);
				}
			}

		}

		public sealed override void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
