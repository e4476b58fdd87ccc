/*
 * Wraps a native event-callback node and lets managed delegates receive its events.
 * AddEventCallback keeps one EventCallbackInternalStruct per delegate in the eventCallback
 * dictionary and passes that struct's weak reference, together with the event type, to native
 * code. RemoveEventCallback finds the struct through the same delegate. The query and control
 * methods hand the unmanaged handle to Module1 calls, wrap any non-null native result, and keep
 * the wrapper alive until each call returns. Disposing the node under the PanReferenceManager lock
 * disposes every stored struct, and each struct then releases its weak reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

namespace IXLAVIK.Inventor.Nodes
{
    #region SoEventCallback class

    /// <summary>
    /// The event callback node is used to write callback functions that
    /// handle events.
    /// </summary>
    public class SoEventCallback : SoNode
    {
        /// <summary>
        /// Callback invoked with the event callback node that received the event.
        /// </summary>
        /// <param name="node">The event callback node.</param>
        public delegate void EventCB(SoEventCallback node);
        
        private static bool classInitialized;
     
        /// <summary>
        /// Keys are delegates compared by delegate equality, so the same delegate, or an equal one,
        /// registered for several event types shares one struct and one weak reference.
        /// </summary>
        internal Dictionary<EventCB, EventCallbackInternalStruct> eventCallback;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bvvs();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose of a node that IsDisposable reports as not disposable fails with
            // IllegalObjectStateException before anything is released.
            if (disposingManaged && !IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // Stored structs are released only while HasDispose is still false. The base
            // DisposeInternal below is called on every pass regardless.
            if (!HasDispose)
            {
                // The lock on the shared PanReferenceManager instance is taken around the struct
                // disposal. The finally block releases it even when a struct's Dispose throws.
                System.Threading.Monitor.Enter(PanReferenceManager.Instance);
                try
                {
                    if (disposingManaged)
                    {
                        // Each struct's Dispose calls PanReferenceManager.RemoveWeakReference for
                        // itself. This happens only on a managed dispose, not on the finalizer
                        // path.
                        foreach (EventCallbackInternalStruct eventCallbackInternalStruct in eventCallback.Values)
                        {
                            System.IDisposable disposable;
                            disposable = eventCallbackInternalStruct as System.IDisposable;
                            if (disposable != null)
                                disposable.Dispose();
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    System.Threading.Monitor.Exit(PanReferenceManager.Instance);

                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Creates the empty registry. Among the constructors in this class, only the pointer
        /// constructor calls it, after the handle has been stored.
        /// </summary>
        protected void InitializeManagedFields()
        {
            this.eventCallback = new System.Collections.Generic.Dictionary<IXLAVIK.Inventor.Nodes.SoEventCallback.EventCB, IXLAVIK.Inventor.Nodes.SoEventCallback.EventCallbackInternalStruct>();
        }

        protected internal unsafe SoEventCallback(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoEventCallback* native = (global::SoEventCallback*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Creates a fresh native SoEventCallback by class name and routes it through the pointer
        /// constructor. That is how a public instance gets both its handle and an empty registry.
        /// </summary>
        public unsafe SoEventCallback() : this(new IntPtr(global::Module1.NewNativeObject("SoEventCallback")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal SoEventCallback(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Grabs event processing. 
        /// </summary>
        public unsafe void GrabEvents()
        {
            // The native call receives only the raw pointer, so GC.KeepAlive(this) keeps the
            // wrapper from being collected before that call returns. Every native call in this
            // class follows the same pattern.
            IntPtr nativePtr = UnmanagedHandle;
            Module1.cwnm((global::SoEventCallback*)nativePtr.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases event processing, if grabbed with GrabEvents.
        /// </summary>
        public unsafe void ReleaseEvents()
        {
            IntPtr nativePtr = UnmanagedHandle;
            Module1.cwnn((global::SoEventCallback*)nativePtr.ToPointer());
            GC.KeepAlive(this);
        }

        static SoEventCallback()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Returns true if the event has been handled already.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool IsHandled()
        {
            bool result;
            IntPtr nativePtr = UnmanagedHandle;
            // The native answer is an int: zero becomes false and any other value becomes true.
            int tmp_result = Module1.cwnl((global::SoEventCallback*)nativePtr.ToPointer());
            bool tmp_result_bool;
            if (tmp_result == 0)
            {
                tmp_result_bool = false;
            }
            else
            {
                tmp_result_bool = true;
            }
            result = tmp_result_bool;
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Sets the path for the event
        /// </summary>
        public unsafe void SetPath(SoPath path)
        {
            // GetUnmanagedHandle turns the managed path into its native pointer. The path is then
            // kept alive alongside this node for the same reason the node is.
            IntPtr tmp_path = GetUnmanagedHandle(path);
            IntPtr nativePtr = UnmanagedHandle;
            Module1.cwnq((global::SoEventCallback*)nativePtr.ToPointer(), (global::SoPath*)tmp_path.ToPointer());
            GC.KeepAlive(path);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the path for the event.
        /// </summary>
        public unsafe SoPath GetPath()
        {
            global::SoPath* result;
            IntPtr nativePtr = UnmanagedHandle;
            result = Module1.cwng((global::SoEventCallback*)nativePtr.ToPointer());
            // A null native path is returned as null, without creating any wrapper.
            if (result == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            Type tmp_type_result = typeof(SoPath);
            // Module1.bogk receives the native pointer and typeof(SoPath). Its SoNetBase result is
            // cast to SoPath.
            SoNetBase managedResult = Module1.bogk(result, tmp_type_result);
            GC.KeepAlive(this);
            return (SoPath)managedResult;
        }

        /// <summary>
        /// Returns the event.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Events.SoEvent GetEvent()
        {
            global::SoEvent* result;
            IntPtr nativePtr = UnmanagedHandle;
            result = Module1.cwni((global::SoEventCallback*)nativePtr.ToPointer());
            if (result == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            Type tmp_type_result = typeof(IXLAVIK.Inventor.Events.SoEvent);
            // Same pattern as GetPath: a non-null native event goes to Module1.dnvd with
            // typeof(SoEvent), and the result is cast back.
            SoNetBase managedResult = Module1.dnvd(result,tmp_type_result);
            GC.KeepAlive(this);
            return (IXLAVIK.Inventor.Events.SoEvent)managedResult;
        }

        /// <summary>
        /// Returns the picked-point info.
        /// </summary>
        public unsafe SoPickedPoint GetPickedPoint()
        {
            global::SoPickedPoint* result;
            IntPtr nativePtr = UnmanagedHandle;
            result = Module1.cwnj((global::SoEventCallback*)nativePtr.ToPointer());
            if (result == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            IntPtr tmp_result = new System.IntPtr(result);
            // Unlike the other getters, the picked point is wrapped through
            // GetInstance<SoPickedPoint> from the raw address.
            SoPickedPoint retObj = GetInstance<SoPickedPoint>(tmp_result);
            GC.KeepAlive(this);
            return retObj;
        }

        /// <summary>
        /// Sets the event as having been processed.
        /// </summary>
        public unsafe void SetHandled()
        {
            IntPtr nativePtr = UnmanagedHandle;
            Module1.cwnk((global::SoEventCallback*)nativePtr.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the current action. 
        /// </summary>
        public unsafe IXLAVIK.Inventor.Actions.SoHandleEventAction GetAction()
        {
            global::SoHandleEventAction* result;
            IntPtr nativePtr = UnmanagedHandle;
            result = Module1.cwnh((global::SoEventCallback*)nativePtr.ToPointer());
            if (result == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // The native action pointer and typeof(SoHandleEventAction) go to Module1.bowl, and
            // the result is cast to that type.
            SoNetBase tmp_get_result_3611_0 = Module1.bowl(result,typeof(IXLAVIK.Inventor.Actions.SoHandleEventAction));
            GC.KeepAlive(this);
            return (IXLAVIK.Inventor.Actions.SoHandleEventAction)tmp_get_result_3611_0;
        }


        /// <summary>
        /// Sets a callback to be called when an event of the given type (a SoEvent class) reaches this node.
        /// </summary>
        public unsafe void AddEventCallback(System.Type eventType, EventCB f)
        {
            EventCallbackInternalStruct callbackStruct;
            // Reuses the struct already stored for f. For example, AddEventCallback(typeof(A), f)
            // followed by AddEventCallback(typeof(B), f) creates one struct and passes its single
            // weak reference twice. Only a delegate not yet stored allocates a new struct.
            if (!eventCallback.TryGetValue(f, out callbackStruct))
            {
                callbackStruct = new EventCallbackInternalStruct();
                callbackStruct.Cb = f;
                eventCallback[f] = callbackStruct;
            }
            // Registration reaches native code on every call, including when f was already stored.
            Module1.SoEventCallback_addEventCallback((global::SoEventCallback*)UnmanagedHandle.ToPointer(), eventType, callbackStruct.WeakReference.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes a callback set by AddEventCallback for the same event type.
        /// </summary>
        public unsafe void RemoveEventCallback(System.Type eventType, EventCB f)
        {
            EventCallbackInternalStruct callbackStruct;
            // A delegate that was never added returns without any native call. On removal, the
            // dictionary entry and its struct stay in place, so adding f again reuses the same
            // weak reference.
            if (!eventCallback.TryGetValue(f, out callbackStruct))
                return;
            Module1.SoEventCallback_removeEventCallback((global::SoEventCallback*)UnmanagedHandle.ToPointer(), eventType, callbackStruct.WeakReference.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Holds one delegate and owns a weak reference that its constructor allocates through
        /// PanReferenceManager. Native code receives the pointer form of that reference.
        /// </summary>
        public class EventCallbackInternalStruct : System.IDisposable
        {
            protected bool m_hasDispose;

            /// <summary>
            /// DisposeInternal runs before m_hasDispose is set, so on the first call its check
            /// still sees false and removes the weak reference. A second Dispose finds the flag set
            /// and removes nothing.
            /// </summary>
            public void Dispose()
            {
                DisposeInternal(true);
                m_hasDispose = true;
            }

            public SoEventCallback.EventCB Cb;

              /// <summary>
              /// Looked up from PanReferenceManager on every read rather than cached in the struct.
              /// </summary>
              public IntPtr WeakReference { get { return PanReferenceManager.GetWeakReference(this); } }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
            {
                
                if (!m_hasDispose)
                {
                    PanReferenceManager.RemoveWeakReference(this);
                }
            }

            protected void InitializeManagedFields()
            {
                this.Cb = null;
            }

            public EventCallbackInternalStruct()
            {
                this.Cb = null;
                PanReferenceManager.AllocWeakReference(this);
            }

            /// <summary>
            /// Finalization path: it is skipped entirely when PanObjectManager.threadExit is set.
            /// Otherwise it removes the weak reference while holding a lock on this struct.
            /// </summary>
            private void FinalizeInternal()
            {
                if (!PanObjectManager.threadExit && null != this)
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {
                        DisposeInternal(false);
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this);
                    }

                }
            }
            /// <summary>
            /// Only the non-disposing branch does any work, by running FinalizeInternal.
            /// Dispose(true) through this overload does nothing.
            /// </summary>
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (!disposing)
                {
                    FinalizeInternal();
                }
            }
        }
    }
    #endregion
}
