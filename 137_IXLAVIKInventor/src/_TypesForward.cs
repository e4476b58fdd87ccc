/*
 * Wraps native reference-counted objects in managed classes so that native and managed lifetimes
 * stay in step. SoDisposable takes one native reference when its handle is set and registers a
 * weak GCHandle with PanReferenceManager; it stores that handle's pointer as native user data. It
 * adds a strong GCHandle while the object is a strong-reference candidate and the native count is
 * 2 or more. On dispose it undoes these steps in order and hands the native delete to
 * PanObjectManager. The derived buffer, license, cache and device-context classes forward calls to
 * native functions through UnmanagedHandle and wrap returned pointers with SmartCreateObj, or
 * return null when the pointer is null.
 */
using System;

namespace IXLAVIK.Inventor {

    public abstract partial class SoDisposable : SoNetBase, ISafeDisposable {
        /// <summary>
        /// Resets the per-instance lifetime state that both constructors rely on: no
        /// strong-reference candidates, not kept alive, and no managed ref-count callback.
        /// </summary>
        private void ExtraConstructor() {
            m_candidateForStrongReference = 0;
            KeptAlive = false;
            refCountCB = null;
        }
        /// <summary>
        /// Stores the weak GCHandle's pointer as the native object's user data. It must run only
        /// while m_weakReference is allocated, because the stored pointer is turned back into that
        /// handle later.
        /// </summary>
        private void RegisterNativeRefCountCBData() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoRefCounter_SetUserData((global::SoRefCounter*) UnmanagedHandle, System.Runtime.InteropServices.GCHandle.ToIntPtr(WeakReference).ToPointer());
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Clears the native user data so the native object no longer carries a pointer to this
        /// wrapper's weak handle.
        /// </summary>
        private void UnregisterNativeRefCountCBData() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoRefCounter_SetUserData((global::SoRefCounter*) UnmanagedHandle, null);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Exit-event handler registered in the static constructor. It clears the process-wide
        /// native notify-change callback, so the callback is no longer set at product exit.
        /// </summary>
        private static void UnregisterNativeRefCounfCB(object obj, EventArgs @event) {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoRefCounter_SetNotifyChange(null);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Exposes the weak handle whose pointer is both registered with PanReferenceManager and
        /// stored as native user data.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected System.Runtime.InteropServices.GCHandle WeakReference {
            get {
                return m_weakReference;
            }
        }
        /// <summary>
        /// Exposes the strong handle that keeps this wrapper reachable while native code still
        /// references the object; it is unallocated most of the time.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected System.Runtime.InteropServices.GCHandle StrongReference {
            get {
                return m_strongReference;
            }
        }
        /// <summary>
        /// Runs once a native pointer is attached. It takes one native reference for this wrapper,
        /// so a RefCount of 1 afterwards means only this wrapper's reference is counted. It then
        /// creates the weak handle unless one already exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnUnmanagedHandleSet() {
            Ref();
            // The weak handle is created and registered only once, even if the handle is set
            // again; a second allocation would leave the first handle registered with no owner.
            if (!m_weakReference.IsAllocated) {
                // Allocation and registration happen under the PanReferenceManager.Instance lock,
                // the same lock DisposeInternal holds while unregistering. This keeps the
                // manager's set of handles consistent.
                System.Threading.Monitor.Enter(PanReferenceManager.Instance);
                try {
                    try {
                        // WeakTrackResurrection keeps the handle valid through finalization, so
                        // the wrapper can still be found from native code while its finalizer
                        // runs.
                        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.WeakTrackResurrection);
                        m_weakReference = gcHandle;
                        IntPtr weakReferencePtr = System.Runtime.InteropServices.GCHandle.ToIntPtr(m_weakReference);
                        // The manager tracks the handle by its IntPtr value, and DisposeInternal
                        // removes it by the same value.
                        PanReferenceManager.Instance.AddWeakReference(weakReferencePtr);
                    }
                    catch (Exception) { throw; }
                }
                finally {
                    System.Threading.Monitor.Exit(PanReferenceManager.Instance);
                }
            }
            // The base class sees the handle set only after the native reference and the weak
            // handle exist.
            base.OnUnmanagedHandleSet();
        }
        /// <summary>
        /// Tears down lifetime state at most once, guarded by HasDispose, then always defers to the
        /// base class. The order matters. The native user data is cleared before the weak handle is
        /// freed, so native code is never left holding the pointer of a freed handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
            if (!HasDispose) {
                unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                    externals.SoRefCounter_SetUserData((global::SoRefCounter*) UnmanagedHandle, null);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                }
                // Unregistering and freeing happen under the same manager lock used in
                // OnUnmanagedHandleSet.
                System.Threading.Monitor.Enter(PanReferenceManager.Instance);
                try {
                    System.IntPtr weakReferencePtr = System.Runtime.InteropServices.GCHandle.ToIntPtr(m_weakReference);
                    PanReferenceManager.Instance.RemoveWeakReference(weakReferencePtr);
                    // After Free, m_weakReference no longer refers to this object, and the pointer
                    // removed just above is no longer registered.
                    m_weakReference.Free();
                }
                catch (Exception) { throw; }
                finally {
                    System.Threading.Monitor.Exit(PanReferenceManager.Instance);
                }
                // The strong handle is released only on the managed path. On the finalizer path
                // the object is already being collected, so that handle is not holding it.
                if (disposingManaged) {
                    if (m_strongReference.IsAllocated) {
                        m_strongReference.Free();
                    }
                }
                // The native object is deleted only when this wrapper owns deletion and a pointer
                // is still attached. The delete is scheduled through PanObjectManager with the
                // static deleteDelegate, and the concrete type and the disposing flag are passed
                // along.
                if (DeleteUnmanagedWhenDisposing && UnmanagedHandleNoThrow!=System.IntPtr.Zero) {
                    IntPtr unmarshalledE0 = this.UnmanagedHandleNoThrow;
#pragma warning disable 0219
                    bool __pb;
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmarshalledE0, this.GetType(), disposingManaged);
#pragma warning restore 0219
                }
            }
            // Runs even when HasDispose was already true, so repeated calls still reach the base
            // implementation.
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// Adds one native reference to the wrapped object through UnmanagedHandle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void Ref() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoRefCounter_Ref((global::SoRefCounter*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Constructor for the create-new path; the ConstructorCommand goes straight to SoNetBase.
        /// </summary>
        protected internal SoDisposable(ConstructorCommand c) : base(c) {
            // classInitialized is set by the static constructor. If it is still false here,
            // instance construction has started before the type initializer finished, and the
            // constructor refuses to proceed.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            ExtraConstructor();
        }
        /// <summary>
        /// Wraps an existing native pointer instead of creating one. The base gets
        /// DontCreateInstance and the pointer is attached afterwards, so the c argument is not
        /// used.
        /// </summary>
        protected internal SoDisposable(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe {
                // C# pointer casts keep the address unchanged, so the IntPtr holds the same value
                // as obj.
                System.IntPtr unmarshalled3 = new System.IntPtr((global::SoRefCounter *) obj.ToPointer());
                this.SetUnmanagedHandle(unmarshalled3, true, false);
            }
            ExtraConstructor();
        }
        /// <summary>
        /// A counter exposed as a bool. Each true adds one and each false removes one, and the
        /// getter reports whether the counter is nonzero. Example: true, true, false leaves 1, so
        /// the strong handle and the user data stay in place; a second false brings it to 0 and
        /// releases them.
        /// </summary>
        protected internal bool CandidateForStrongReference {
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                if (value) {
                    m_candidateForStrongReference++;
                }
                else {
                    m_candidateForStrongReference--;
                }
                // The counter must never go below zero; a false without an earlier true breaks
                // that rule and trips this debug assertion.
                System.Diagnostics.Debug.Assert((m_candidateForStrongReference < 0 ? (byte) 0 : (byte) 1)!=0);
                if (m_candidateForStrongReference>0) {
                    // A strong handle is taken now only if the native count is already 2 or more,
                    // meaning someone beyond this wrapper holds the object. With a count of 1
                    // nothing is pinned yet; InvokeRefCountCB takes the handle later when the
                    // count reaches 2.
                    if (RefCount>=2) {
                        if (!m_strongReference.IsAllocated) {
                            m_strongReference = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Normal);
                        }
                    }
                    // The user data is written on every positive update, so the native side can
                    // find this wrapper when its count changes. Writing the same value again has
                    // no effect.
                    RegisterNativeRefCountCBData();
                }
                else {
                    // At zero candidates the user data is cleared first, then the strong handle is
                    // dropped so the wrapper can be collected again.
                    unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                        externals.SoRefCounter_SetUserData((global::SoRefCounter*) UnmanagedHandle, null);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                    }
                    // Exceptions from freeing the handle are swallowed, so the setter does not
                    // throw on this path.
                    try {
                        if (m_strongReference.IsAllocated) {
                            m_strongReference.Free();
                        }
                    }
                    catch (Exception) {
                    }
                }
            }
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // True whenever at least one true assignment has not been matched by a false one.
                return (m_candidateForStrongReference==0 ? (byte) 0 : (byte) 1)!=0;
            }
        }
        /// <summary>
        /// Reads the live native reference count, which includes the reference taken in
        /// OnUnmanagedHandleSet. It throws ObjectDisposedException after dispose and
        /// NullUnmanagedHandleException when no pointer is attached.
        /// </summary>
        internal int RefCount {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                if (UnmanagedHandle!=System.IntPtr.Zero) {
                    unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                        int unmarshalledE0 = externals.SoRefCounter_GetRefCount((global::SoRefCounter*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                        return unmarshalledE0;
                    }
                }
                else {
                    throw new NullUnmanagedHandleException("Null unmanaged handle.");
                }
            }
        }
        /// <summary>
        /// Updates the strong handle for the current native count, then calls refCountCB if one is
        /// set. At a count of 2 the wrapper is pinned when it has candidates, or unpinned when it
        /// has none. Below 2 only this wrapper's own reference remains, so any strong handle is
        /// released.
        /// </summary>
        internal void InvokeRefCountCB() {
            int refCount = RefCount;
            // Example: a candidate buffer whose count goes from 1 to 2 gets a strong handle here.
            // When the count drops back to 1, the branch below frees that handle.
            if (refCount==2) {
                if (m_candidateForStrongReference>0 && !m_strongReference.IsAllocated) {
                    m_strongReference = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Normal);
                }
                else if (m_candidateForStrongReference==0 && m_strongReference.IsAllocated) {
                    System.Diagnostics.Trace.Assert(KeptAlive);
                    m_strongReference.Free();
                    unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                        externals.SoRefCounter_SetUserData((global::SoRefCounter*) UnmanagedHandle, null);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                    }
                }
            }
            else if (refCount<2) {
                // The count is expected to be exactly 1 here, since 0 would mean this wrapper's
                // own reference is gone.
                System.Diagnostics.Debug.Assert((refCount==1 ? (byte) 1 : (byte) 0)!=0);
                if (m_strongReference.IsAllocated) {
                    m_strongReference.Free();
                }
            }
            // refCountCB is null after construction; the managed callback runs after the handle
            // bookkeeping for this count is done.
            if (refCountCB!=null) {
                refCountCB();
            }
        }
        /// <summary>
        /// Pins a wrapper that only this wrapper references, so it survives until the native count
        /// changes again. It throws after dispose, and it does nothing if a strong handle already
        /// exists or if this wrapper does not delete its native object.
        /// </summary>
        internal void KeepAlive() {
            if (HasDispose) {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            if (!m_strongReference.IsAllocated && (DeleteUnmanagedWhenDisposing && null!=this)) {
                // Locks on the instance, as DisposeManaged does, so KeepAlive and managed disposal
                // cannot interleave.
                System.Threading.Monitor.Enter(this);
                try {
                    System.Diagnostics.Debug.Assert((RefCount < 1 ? (byte) 0 : (byte) 1)!=0);
                    // Only a count of exactly 1 is handled; with 2 or more, InvokeRefCountCB
                    // already manages the strong handle.
                    if (RefCount==1) {
                        // KeptAlive set while no strong handle exists means an earlier KeepAlive
                        // pin has since been released. The method treats that as an illegal state
                        // rather than pinning again.
                        if (KeptAlive) {
                            throw new IllegalObjectStateException("Object is probably already in the finalizer queue !");
                        }
                        else {
                            System.Diagnostics.Trace.Assert((!m_strongReference.IsAllocated ? (byte) 1 : (byte) 0)!=0);
                            // The strong handle, the registered user data and KeptAlive are set
                            // together, so the count-of-2 branch of InvokeRefCountCB can later
                            // tell this pin apart from candidate pins.
                            m_strongReference = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Normal);
                            RegisterNativeRefCountCBData();
                            KeptAlive = true;
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Type initializer. It sets up the shared delete delegate and the init flag, makes sure
        /// SoNetBase is initialized, then installs the native ref-count callback and an exit
        /// handler that removes it again.
        /// </summary>
        static SoDisposable() {
            deleteDelegate = new DeleteDelegate(SoDisposableDelete);
            // The flag is set before anything else that might create instances, because every
            // constructor checks it.
            classInitialized = true;
            System.Type dummy = typeof(SoNetBase);
            // RunClassConstructor runs SoNetBase's type initializer if it has not run yet, and
            // does nothing otherwise. This makes the base ready before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(dummy.TypeHandle);
            SoDisposable.RegisterNativeRefCountCB();
            // UnregisterNativeRefCounfCB is added to the exit event, so the native notify callback
            // is cleared at product exit.
            IXLAVIK.Inventor.PanProductManager.RegisterExitEventHandler(UnregisterNativeRefCounfCB);
        }
        /// <summary>
        /// Managed disposal under the instance lock, so it cannot interleave with KeepAlive.
        /// Finalization is suppressed once DisposeInternal has finished.
        /// </summary>
        private void DisposeManaged() {
            if (null != this) {
                System.Threading.Monitor.Enter(this);
                try {
                    DisposeInternal(true);
                    System.GC.SuppressFinalize(this);                }
                finally {
                System.Threading.Monitor.Exit(this);
                }
            }
        }
        private void DisposeUnmanaged() {
        }
        /// <summary>
        /// True when the native count is 1 or less, that is, no reference beyond this wrapper's
        /// own. Example: RefCount 1 gives true; RefCount 3 gives false. It throws
        /// ObjectDisposedException once disposed.
        /// </summary>
        public virtual bool IsDisposable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return (RefCount > 1 ? (byte) 0 : (byte) 1)!=0;
            }
        }
        /// <summary>
        /// Routes managed disposal through DisposeManaged and the finalizer path through
        /// DisposeUnmanaged. In both cases the base Dispose runs in a finally block, so it runs
        /// even if the first step throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    DisposeManaged();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    DisposeUnmanaged();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
        /// <summary>
        /// Public Dispose is sealed, so every subclass disposes through Dispose(true) and the
        /// DisposeInternal overrides.
        /// </summary>
        public sealed override void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace IXLAVIK.Inventor.Lock {
    public partial class SoLicensedProduct : IXLAVIK.Inventor.SoDisposable {
        /// <summary>
        /// Create-new path; all set-up is left to SoDisposable and SoNetBase.
        /// </summary>
        protected internal SoLicensedProduct(SoNetBase.ConstructorCommand c) : base(c) {
        }
        /// <summary>
        /// Wraps an existing native license-product pointer. If attaching it throws, success stays
        /// false and the finally block disposes the half-built wrapper.
        /// </summary>
        protected internal SoLicensedProduct(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoLicensedProduct *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the native license count; valid indexes for GetLicenseByIndex presumably run
        /// from 0 to this count minus 1, but only the native code decides that.
        /// </summary>
        public uint GetLicenseCount() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                uint unmarshalledE0 = externals.SoLicensedProduct_GetLicenseCount((global::SoLicensedProduct*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
        /// <summary>
        /// Returns null when the native side yields no property for index; otherwise the pointer is
        /// wrapped as a SoLicenseProperty by SmartCreateObj.
        /// </summary>
        public IXLAVIK.Inventor.Lock.SoLicenseProperty GetLicenseByIndex(uint index) {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                global::SoLicenseProperty* __result0 = externals.SoLicensedProduct_GetLicenseByIndex((global::SoLicensedProduct*) UnmanagedHandle, index);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                if (__result0 == null) {
                    return null;
                }
                System.Type __objType = typeof(IXLAVIK.Inventor.Lock.SoLicenseProperty);
                return (IXLAVIK.Inventor.Lock.SoLicenseProperty) SoNetBaseExternals.SmartCreateObj(__result0, __objType);
            }
        }
        /// <summary>
        /// The native value is cast directly to SbProducts, so values the enum does not name pass
        /// through unchanged.
        /// </summary>
        public SbProducts GetProduct() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                SoLicensedProduct.SbProducts unmarshalledE0 = (SoLicensedProduct.SbProducts)externals.SoLicensedProduct_GetProduct((global::SoLicensedProduct*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
    }
}

namespace IXLAVIK.Inventor.Devices {
    public abstract partial class SoBufferObject : IXLAVIK.Inventor.SoDisposable {
        /// <summary>
        /// Reads the flag once through _get_IsFullyWrittenInDotNet_Impl and caches it in a nullable
        /// field. Later reads return the cached value without calling again. It throws after
        /// dispose.
        /// </summary>
        internal bool IsFullyWrittenInDotNet {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                if (m_isFullyWrittenInDotNet.HasValue) {
                    return m_isFullyWrittenInDotNet.Value;
                }
                else {
                    bool value = _get_IsFullyWrittenInDotNet_Impl();
                    m_isFullyWrittenInDotNet=value;
                    return m_isFullyWrittenInDotNet.Value;
                }
            }
        }
        /// <summary>
        /// Sets up the native callbacks for SoBufferObject. It depends on classInitialized, so the
        /// static constructor must set that flag before calling it.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoBufferObject_InitNativeCB();
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Create-new path. If the init check throws, the finally block disposes the partly built
        /// object.
        /// </summary>
        protected internal SoBufferObject(ConstructorCommand c) : base(c) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Wraps an existing native buffer pointer, disposing the wrapper if the check or the
        /// handle attachment throws.
        /// </summary>
        protected internal SoBufferObject(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoBufferObject *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Constructor for managed subclasses. It allocates a native CustomSoBufferObject of 120
        /// bytes and initializes it with this wrapper, then attaches it. Without a managed subclass
        /// it throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected SoBufferObject() : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                if (IsDerivedFromExternal) {
                    unsafe {
                        // If the init call below throws, the finally block deletes the raw
                        // allocation with the same size, so no memory is leaked.
                        CustomSoBufferObject *alloc = (CustomSoBufferObject *) SoNetBaseExternals.@new(120UL);
                        bool success_alloc = false;
                        CustomSoBufferObject *unmarshalled;
                        try {
                            // A null allocation is not initialized; the resulting null pointer is
                            // attached as is.
                            unmarshalled = (alloc != null ? SoBufferObjectExternals.CustomSoBufferObject_Init_0(alloc, this) : null);
                            success_alloc = true;
                        }
                        finally {
                            if (!success_alloc) {
                                SoNetBaseExternals.delete(alloc, 120UL);
                            }
                        }
                        System.IntPtr unmarshalled3 = new System.IntPtr((CustomSoBufferObject *) unmarshalled);
                        // This path passes true as the last SetUnmanagedHandle argument, unlike
                        // the wrap-existing constructors, which pass false.
                        this.SetUnmanagedHandle(unmarshalled3, true, true);
                        // The managed subclass registers as a strong-reference candidate, so it is
                        // pinned whenever native code holds it.
                        CandidateForStrongReference = true;
                    }
                }
                else {
                    throw new System.Exception("Cannot instantiate native class");
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// These Map overloads fill in the missing arguments and forward to the full overloads,
        /// with start 0 and size UInt64.MaxValue where none is given.
        /// </summary>
        public void Map(IXLAVIK.Inventor.Devices.SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode) {
            this.Map(targetBufferObject, accessMode, (System.UInt64) 0, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public void Map(IXLAVIK.Inventor.Devices.SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, System.UInt64 startPosition) {
            this.Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public IXLAVIK.Inventor.Generic.SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode) {
            return this.Map(accessMode, (System.UInt64) 0, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public IXLAVIK.Inventor.Generic.SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, System.UInt64 offset) {
            return this.Map(accessMode, offset, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        /// <summary>
        /// Sets classInitialized before NativeDerivedClassInit, which throws if that flag is unset,
        /// and initializes SoNetBase in between.
        /// </summary>
        static SoBufferObject() {
            classInitialized = true;
            System.Type dummy = typeof(SoNetBase);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(dummy.TypeHandle);
            SoBufferObject.NativeDerivedClassInit();
        }
        /// <summary>
        /// Forwards to the native unlock; presumably it pairs with LockBuffer below, but that
        /// pairing is not enforced here.
        /// </summary>
        public void UnlockBuffer() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoBufferObject_unlockBuffer((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        public void LockBuffer() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoBufferObject_lockBuffer((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// The Memset overloads default offset to 0 and size to UInt64.MaxValue. The one-argument
        /// form also uses a value size of 1.
        /// </summary>
        public void Memset(System.IntPtr value, System.UInt64 valueSize) {
            this.Memset(value, valueSize, (System.UInt64) 0, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public void Memset(System.IntPtr value, System.UInt64 valueSize, System.UInt64 offset) {
            this.Memset(value, valueSize, offset, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public void Memset(System.IntPtr value) {
            this.Memset(value, (System.UInt64)1, (System.UInt64) 0, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        /// <summary>
        /// The Memcpy overloads default the offsets to 0 and the size to UInt64.MaxValue before
        /// calling the four-argument form.
        /// </summary>
        public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject) {
            this.Memcpy(sourceBufferObject, (System.UInt64) 0, (System.UInt64) 0, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject, System.UInt64 destOffset) {
            this.Memcpy(sourceBufferObject, destOffset, (System.UInt64) 0, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject, System.UInt64 destOffset, System.UInt64 sourceOffset) {
            this.Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(System.UInt64.MaxValue));
        }
        /// <summary>
        /// The native value is cast straight to AccessModes.
        /// </summary>
        public SoBufferObject.AccessModes GetMappedBufferObjectAccessMode() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                SoBufferObject.AccessModes unmarshalledE0 = (SoBufferObject.AccessModes)externals.SoBufferObject_getMappedBufferObjectAccessMode((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
        public System.UInt64 GetMappedBufferObjectPosition() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                System.UInt64 unmarshalledE0 = externals.SoBufferObject_getMappedBufferObjectPosition((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
        /// <summary>
        /// Returns null when the native context pointer is null; otherwise the pointer is wrapped
        /// as a SoDeviceContext.
        /// </summary>
        public IXLAVIK.Inventor.Devices.SoDeviceContext GetContext() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                global::SoDeviceContext* __result0 = externals.SoBufferObject_getContext((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                if (__result0 == null) {
                    return null;
                }
                return (IXLAVIK.Inventor.Devices.SoDeviceContext) SoNetBaseExternals.SmartCreateObj(__result0, typeof(IXLAVIK.Inventor.Devices.SoDeviceContext));
            }
        }
        /// <summary>
        /// Returns null when nothing is mapped; otherwise the native mapped buffer is wrapped as a
        /// SoBufferObject by SmartCreateObj.
        /// </summary>
        public IXLAVIK.Inventor.Devices.SoBufferObject GetMappedBufferObject() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                global::SoBufferObject* __result0 = externals.SoBufferObject_getMappedBufferObject((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                if (__result0 == null) {
                    return null;
                }
                return (IXLAVIK.Inventor.Devices.SoBufferObject) SoNetBaseExternals.SmartCreateObj(__result0, typeof(IXLAVIK.Inventor.Devices.SoBufferObject));
            }
        }
        public System.UInt64 GetMappedBufferObjectSize() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                System.UInt64 unmarshalledE0 = externals.SoBufferObject_getMappedBufferObjectSize((global::SoBufferObject*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
    }
    public partial class SoCpuBufferObject : IXLAVIK.Inventor.Devices.SoBufferObject {
        /// <summary>
        /// Sets up the native callbacks for SoCpuBufferObject; the static constructor calls it
        /// after setting classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoCpuBufferObject_InitNativeCB();
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Releases the buffer keep-alive handle; the disposing flag is not used.
        /// </summary>
        private void SoCpuBufferObjectDispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            OnClearInstance();
        }
        /// <summary>
        /// Managed disposal is refused while native references beyond this wrapper remain, meaning
        /// IsDisposable is false. IsDisposable is evaluated first, so a repeated Dispose(true) gets
        /// ObjectDisposedException from it before the HasDispose check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing && !IsDisposable) {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // The buffer handle is released only on the first disposal; the base teardown then
            // runs in every case.
            if (!HasDispose) {
                SoCpuBufferObjectDispose(disposing);
            }
            base.DisposeInternal(disposing);
        }
        /// <summary>
        /// Create-new path; it disposes the partly built object if the init check throws.
        /// </summary>
        protected internal SoCpuBufferObject(ConstructorCommand c) : base(c) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        protected internal SoCpuBufferObject(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoCpuBufferObject *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same order as the other type initializers: flag, SoNetBase initialization, then native
        /// callbacks.
        /// </summary>
        static SoCpuBufferObject() {
            classInitialized = true;
            System.Type dummy = typeof(SoNetBase);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(dummy.TypeHandle);
            IXLAVIK.Inventor.Devices.SoCpuBufferObject.NativeDerivedClassInit();
        }
        /// <summary>
        /// Wraps part of a managed array without copying it. The array is pinned, and the buffer
        /// covers from offsetIndex to the end. The pin handle is kept on the instance and the
        /// instance becomes a strong-reference candidate.
        /// </summary>
        [System.Security.SecurityCritical]
        public static IXLAVIK.Inventor.Devices.SoCpuBufferObject CreateInstance<T>(T[] buffer, int offsetIndex) where T : struct {
            if (null!=buffer) {
                int length = buffer.Length;
                if (0 != length) {
                    // offsetIndex must lie inside the array. A null array and an empty array both
                    // throw the same ArgumentException.
                    if ((offsetIndex >= 0) && (length > offsetIndex)) {
                        // The pin keeps the array at a fixed address for as long as native code
                        // reads it; OnClearInstance or the Buffer setter frees the pin.
                        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(buffer, System.Runtime.InteropServices.GCHandleType.Pinned);
                        T val = new T();
                        // The size is in bytes. Example: an int array of 10 elements with
                        // offsetIndex 4 gives 4 * (10 - 4) = 24 bytes, starting at element 4.
                        int size = System.Runtime.InteropServices.Marshal.SizeOf(val) * (buffer.Length - offsetIndex);
                        IXLAVIK.Inventor.Devices.SoCpuBufferObject instance = new IXLAVIK.Inventor.Devices.SoCpuBufferObject(System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement<T>(buffer, offsetIndex), size);
                        // Stored in the same field the Buffer setter and OnClearInstance release,
                        // so a later Buffer assignment also unpins this array.
                        instance.m_SoCpuBufferObject_buffer_property_StrongReference =handle;
                        // Adds one candidate count; the Buffer setter takes it away again when it
                        // frees this handle.
                        instance.CandidateForStrongReference = true;
                        return instance;
                    }
                    else {
                        throw new System.ArgumentException("incorrect offset index", "offsetIndex");
                    }
                }
                else {
                    throw new System.ArgumentException("null or empty buffer", "buffer");
                }
            }
            else {
                throw new System.ArgumentException("null or empty buffer", "buffer");
            }
        }
        [System.Security.SecurityCritical]
        public static IXLAVIK.Inventor.Devices.SoCpuBufferObject CreateInstance<T>(T[] buffer) where T : struct {
            return IXLAVIK.Inventor.Devices.SoCpuBufferObject.CreateInstance<T>(buffer, 0);
        }
        /// <summary>
        /// Wraps an SbNativeArray's memory. A handle to the array is kept only when it owns its
        /// data or has a managed buffer, so that memory stays alive as long as the buffer object.
        /// </summary>
        public static IXLAVIK.Inventor.Devices.SoCpuBufferObject CreateInstance<T>(IXLAVIK.Inventor.Generic.SbNativeArray<T> buffer) where T : struct {
            if (null == buffer) {
                throw new System.ArgumentNullException("buffer");
            }
            // Convert.ToInt32 throws OverflowException when ByteSize does not fit in an int.
            IXLAVIK.Inventor.Devices.SoCpuBufferObject instance = new IXLAVIK.Inventor.Devices.SoCpuBufferObject(buffer.DataPointer, Convert.ToInt32(buffer.ByteSize));
            if (buffer.IsDataOwner || buffer.HasManagedBuffer)
            {
                System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(buffer, System.Runtime.InteropServices.GCHandleType.Normal);
                instance.m_SoCpuBufferObject_buffer_property_StrongReference=handle;
                instance.CandidateForStrongReference = true;
            }
            return instance;
        }
        /// <summary>
        /// Replaces the wrapped memory. Any previous keep-alive handle is freed and its candidate
        /// count removed. The new pointer and length are passed to native code, with a null pointer
        /// and 0 when value is null. A new handle and candidate count are added when value owns its
        /// data or has a managed buffer.
        /// </summary>
        public IXLAVIK.Inventor.Generic.SbNativeArray<byte> Buffer {
            set {
                // Freeing the handle and decrementing the candidate count go together, which keeps
                // the count in step with the handles.
                if ( m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated )
                    {
                    m_SoCpuBufferObject_buffer_property_StrongReference.Free();
                    CandidateForStrongReference=false;
                }
                unsafe {
                    void * unmarshalled17 = (System.Object.ReferenceEquals(value, null) ? null : value.DataPointer.ToPointer());
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                    // value.Length, not a byte size, is passed as the size; for
                    // SbNativeArray<byte> the two are equal.
                    externals.SoCpuBufferObject_setBuffer((global::SoCpuBufferObject*) UnmanagedHandle, unmarshalled17, (System.UInt64) (System.Object.ReferenceEquals(value, null) ? 0L : value.Length));
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                }
                // Example: assigning owner array A and then owner array B raises the count from 0
                // to 1, then drops it to 0 when A's handle is freed, then raises it to 1 for B.
                if (!System.Object.ReferenceEquals(value, null) && (value.IsDataOwner || value.HasManagedBuffer)) {
                    if (!System.Object.ReferenceEquals(value, null)) {
                        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(value, System.Runtime.InteropServices.GCHandleType.Normal);
                        m_SoCpuBufferObject_buffer_property_StrongReference = handle;
                        CandidateForStrongReference = true;
                    }
                }
            }
        }
        /// <summary>
        /// Frees the buffer keep-alive handle if one is held. The candidate count is left unchanged
        /// because the object is being disposed.
        /// </summary>
        internal void OnClearInstance() {
            if ( m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated )
                m_SoCpuBufferObject_buffer_property_StrongReference.Free();
        }
    }
}
namespace IXLAVIK.Inventor.Caches {
    public partial class SoBaseContextCache : IXLAVIK.Inventor.SoDisposable {
        /// <summary>
        /// Managed-subclass constructor; nothing native is created here.
        /// </summary>
        protected SoBaseContextCache() : base(ConstructorCommand.DontCreateInstance) {
        }
        protected internal SoBaseContextCache(ConstructorCommand c) : base(c) {
        }
        protected internal SoBaseContextCache(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoBaseContextCache *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The native flag is read as an integer and any nonzero value means true.
        /// </summary>
        public bool IsContextDependent() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                bool unmarshalledE0 = (0 != externals.SoBaseContextCache_isContextDependent((global::SoBaseContextCache*) UnmanagedHandle));
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
        public void SetContextDependent(bool flag) {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoBaseContextCache_setContextDependent((global::SoBaseContextCache*) UnmanagedHandle, flag);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Shorthand for SetContextDependent(true).
        /// </summary>
        public void SetContextDependent() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoBaseContextCache_setContextDependent((global::SoBaseContextCache*) UnmanagedHandle, true);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
    }
}

namespace IXLAVIK.Inventor.Devices {
    public abstract partial class SoInteropBufferObject : IXLAVIK.Inventor.Devices.SoBufferObject {
        /// <summary>
        /// Sets up the native callbacks for SoInteropBufferObject, relying on classInitialized as
        /// the static constructor arranges.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoInteropBufferObject_InitNativeCB();
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// For managed subclasses only. It allocates and initializes a 120-byte native
        /// CustomSoInteropBufferObject bound to this wrapper, freeing the allocation if
        /// initialization throws. Otherwise it throws, since the class cannot be created directly.
        /// </summary>
        protected SoInteropBufferObject() : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                if (IsDerivedFromExternal) {
                    unsafe {
                        CustomSoInteropBufferObject *alloc = (CustomSoInteropBufferObject *) SoNetBaseExternals.@new(120UL);
                        bool success_alloc = false;
                        CustomSoInteropBufferObject *unmarshalled;
                        try {
                            unmarshalled = (alloc != null ? SoInteropBufferObjectExternals.CustomSoInteropBufferObject_Init_0(alloc, this) : null);
                            success_alloc = true;
                        }
                        finally {
                            if (!success_alloc) {
                                SoNetBaseExternals.delete(alloc, 120UL);
                            }
                        }
                        System.IntPtr unmarshalled3 = new System.IntPtr((CustomSoInteropBufferObject *) unmarshalled);
                        this.SetUnmanagedHandle(unmarshalled3, true, true);
                        // As with SoBufferObject, the managed subclass is pinned whenever native
                        // code holds a reference to it.
                        CandidateForStrongReference = true;
                    }
                }
                else {
                    throw new System.Exception("Cannot instantiate abstract class");
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Create-new path; it disposes the partly built object if the init check throws.
        /// </summary>
        protected internal SoInteropBufferObject(ConstructorCommand c) : base(c) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Wraps an existing native interop buffer pointer, disposing the wrapper if attaching
        /// fails.
        /// </summary>
        protected internal SoInteropBufferObject(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoInteropBufferObject *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Flag first, then SoNetBase initialization, then the native callbacks that check the
        /// flag.
        /// </summary>
        static SoInteropBufferObject() {
            classInitialized = true;
            System.Type dummy = typeof(SoNetBase);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(dummy.TypeHandle);
            IXLAVIK.Inventor.Devices.SoInteropBufferObject.NativeDerivedClassInit();
        }
    }
    public partial class SoDeviceContext : IXLAVIK.Inventor.SoDisposable {
        /// <summary>
        /// Managed-subclass constructor; no native object is created here.
        /// </summary>
        protected SoDeviceContext() : base(ConstructorCommand.DontCreateInstance) {
        }
        protected internal SoDeviceContext(ConstructorCommand c) : base(c) {
        }
        /// <summary>
        /// Wraps an existing native device context, disposing the wrapper if attaching throws.
        /// </summary>
        protected internal SoDeviceContext(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoDeviceContext *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns whether the native call succeeded, judged by a nonzero result.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool SetSharedGroup(IXLAVIK.Inventor.Devices.SoDeviceContextSharedGroup sharedGroup) {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                bool unmarshalledE0 = (0 != externals.SoDeviceContext_setSharedGroup((global::SoDeviceContext*) UnmanagedHandle, (global::SoDeviceContextSharedGroup*) SoNetBase.GetUnmanagedHandle(sharedGroup).ToPointer()));
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                // Keeps sharedGroup reachable until the native call has returned, so the handle
                // passed in is not released during the call.
                GC.KeepAlive(sharedGroup);
                return unmarshalledE0;
            }
        }
        /// <summary>
        /// Returns null when no shared group is set; otherwise the native pointer is wrapped.
        /// </summary>
        public IXLAVIK.Inventor.Devices.SoDeviceContextSharedGroup GetSharedGroup() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                global::SoDeviceContextSharedGroup* __result0 = externals.SoDeviceContext_getSharedGroup((global::SoDeviceContext*) UnmanagedHandle);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                if (__result0 == null) {
                    return null;
                }
                return (IXLAVIK.Inventor.Devices.SoDeviceContextSharedGroup) SoNetBaseExternals.SmartCreateObj(__result0, typeof(IXLAVIK.Inventor.Devices.SoDeviceContextSharedGroup));
            }
        }
        public void SetSharable(bool sharable) {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                externals.SoDeviceContext_setSharable((global::SoDeviceContext*) UnmanagedHandle, sharable);
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
            }
        }
        /// <summary>
        /// Any nonzero native result counts as sharable.
        /// </summary>
        public bool IsSharable() {
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                bool unmarshalledE0 = (0 != externals.SoDeviceContext_isSharable((global::SoDeviceContext*) UnmanagedHandle));
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                return unmarshalledE0;
            }
        }
    }
    public partial class SoCpuContext : IXLAVIK.Inventor.Devices.SoDeviceContext {
        /// <summary>
        /// Public constructor that builds a new native CPU context through CommonConstructor and
        /// disposes the wrapper if that throws.
        /// </summary>
        public SoCpuContext() : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                this.CommonConstructor(null);
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Create-new path passed straight to SoDeviceContext.
        /// </summary>
        protected internal SoCpuContext(ConstructorCommand c) : base(c) {
        }
        /// <summary>
        /// Wraps an existing native CPU context pointer, disposing the wrapper if attaching throws.
        /// </summary>
        protected internal SoCpuContext(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                unsafe {
                    System.IntPtr unmarshalled3 = new System.IntPtr((global::SoCpuContext *) obj.ToPointer());
                    this.SetUnmanagedHandle(unmarshalled3, true, false);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Static accessor that can run before any instance exists, so it first makes sure
        /// SoNetBase's type initializer has run. It returns null when there is no current native
        /// context; otherwise the pointer is wrapped.
        /// </summary>
        public static IXLAVIK.Inventor.Devices.SoCpuContext GetCurrent() {
            System.Type dummy = typeof(SoNetBase);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(dummy.TypeHandle);
            unsafe {
#pragma warning disable CS0103 // The name 'externals' does not exist in the current context
                global::SoCpuContext* __result0 = externals.SoCpuContext_getCurrent();
#pragma warning restore CS0103 // The name 'externals' does not exist in the current context
                if (__result0 == null) {
                    return null;
                }
                return (IXLAVIK.Inventor.Devices.SoCpuContext) SoNetBaseExternals.SmartCreateObj(__result0, typeof(IXLAVIK.Inventor.Devices.SoCpuContext));
            }
        }
    }
}
