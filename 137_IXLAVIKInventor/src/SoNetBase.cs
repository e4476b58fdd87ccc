/*
 * Base class for managed wrappers around native objects: each one holds a nullable native handle
 * plus one byte of state flags, and is registered with PanObjectManager when constructed. The
 * static constructor creates a shared lock object and installs the product's assembly-load hook
 * before any wrapper exists. A handle is set once through SetUnmanagedHandle, which records
 * ownership flags and then calls OnUnmanagedHandleSet so the manager can map handle to wrapper.
 * The static lookups go the other way, from a native pointer to its wrapper. Every dispose path
 * ends in DisposeInternal, which removes the mapping once and marks the object disposed.
 */
namespace IXLAVIK.Inventor {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Reflection;

public abstract class SoNetBase : IDisposable
{
    // delegate to delete unmanaged object
    internal delegate void DeleteDelegate(IntPtr unmanagedHandle);

    /// <summary>
    /// Constructors ignore the value; the wrappers pass it under many names, which all stand here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum ConstructorCommand {
        /// <summary>
        /// CreateInstance is declared first and so has value 0, which makes
        /// default(ConstructorCommand) equal CreateInstance; the others follow in declaration
        /// order.
        /// </summary>
        CreateInstance, 
            DontCreateInstance,
            CreateFromInstance,
            ALLOC, ALLOCATE, ALREADY_CONSTRUCTED, AttachExisting, BEFORE, BUILDED, BaseClass, Blind, ByPass,
            CALL_DERIVED_CONSTRUCTOR, CC_FORCE_NATLINKAGE, CM_STUB, CONSTRUCTOR,
            CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS, CONTROL_ALLOCATION, COPYFROM_NATIVE,
            CREATE_DERIVE_OBJECT, CREATOR, CallConstructor, Clone, Construct, Constructed, Constructing,
            CppSkip, Create, Custom, DEFAULT, DEFER, DERIVED_CLASS, DISABLE, DISABLE_NOTIFY, DONT_CONSTRUCT,
            DONT_CREATE, DONT_CREATE_UNMANAGED_INSTANCE, DONT_INVOKE, DONT_OVERRIDE_DBUSEHANDLE, DO_NOTHING,
            Default, Deferred, DerivedClass, Direct, DirectConstruct, Disable, Disabled,
            DoNotAllocateNativeInstance, DoNotConstruct, DoNotCreateUnmanagedObject, DoNotInitialize, Dummy,
            Explicit, ExternalObject, FORCED, FROM_INTERNAL_STATIC_C_TOR, Firstinit, ForwardedCall,
            FromManagedUnmanagedSignatureDisambiguation, Get, INHERITANCE, INIT, INTERNAL, INVALID,
            IXLAVIK_SIMPLE_CONSTRUCTOR, Ignore, ImplicitDoNotCreateInstance, Import, Inherit, Inheritance,
            Init, InitFromNative, InitializeManagedFieldsOnly, InstanceInternal, Intern, Internal,
            InternalCallBack__, InternalConstructor, InternalCopyPtrData, KEEP_POINTER, MANAGED,
            MANAGED_FROM_UNMANAGED, Managed, Management, ManualStart, NATIVE_DERIVED_CLASS, NO, NOINIT, NONE,
            NOP, NOTALLOCATE, NOT_CONSTRUCT, NO_ALLOC_9212, NO_CONSTRUCT, NO_CONSTRUCTOR, Named,
            NativeCreation, NativeDerivedClassInit, No, NoActionNativeHandleSet, NoAlloc, NoConstruct,
            NoCppConstructor, NoCreateInstance, NoCreation, NoInit, NoInitialization, NoNativeConstruction,
            NoOpCommand, NoSpecific, None, NormalConstructor, Nothing, OBJECT_IMPLEMENTATION, OnLocalHeap,
            Opaque, Override, PLEASE_FOLLOW_INSTANCIABLE_PATTERN, PROCESSED, PVDummy, ReUse, Reconstruct, SKIP,
            SKIP_CONSTRUCTION, SKIP_CONSTRUCTOR, SO_NETBASE_CONSTRUCTOR, SO_NET_UNINITIALIZED_CONSTRUCTOR,
            STANDARD, SUPPRESS_CONSTRUCTOR, SearchForWrapper, Sentinel, Set, SetUnmanagedHandle, Setters,
            Shallow, Shell, Skip, SkipConstructor, TOLERATE_VIRTUAL, TYPE_DELEGATION, UNTYPED_OBJECT,
            Uninitialized, Unknow, Wrap, delayed_init, dummy, eOverride, kDeferInitToDerived, none, sonettag,
            valueOnly
    }

    /// <summary>
    /// Native library of the DllImport declarations that name it.
    /// </summary>
    internal const string dllPath = "IXLAVIK.Inventor.Native";

    /// <summary>
    /// Static, so one object is shared by every wrapper type; it is assigned only in the static
    /// constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected static Object ConstructorMutex;

    /// <summary>
    /// The runtime runs this before the first instance of any derived wrapper is built or any
    /// static member is used, so the assembly-load hook is installed before the first wrapper
    /// exists.
    /// </summary>
    static SoNetBase() {
        ConstructorMutex = "CONSTRUCTOR_MUTEX";

        // A Normal GCHandle keeps the object reachable; the handle is discarded and never freed,
        // so the lock object lives for the whole process.
        GCHandle.Alloc(ConstructorMutex, GCHandleType.Normal);

        // From here on, framework assemblies that load get their ModuleInitializer types'
        // CheckInit methods invoked.
        PanProductManager.InitProduct();
    }

    /// <summary>
    /// The argument is never read, so this constructor behaves exactly like the parameterless one:
    /// it clears the disposed flag and registers the instance, with no handle yet (it is set later
    /// through SetUnmanagedHandle).
    /// </summary>
    internal protected SoNetBase(ConstructorCommand c) {
        HasDispose = false;

        PanObjectManager.RegisterInstance(this);
    }

    internal protected SoNetBase() {
        HasDispose = false;

        PanObjectManager.RegisterInstance(this);
    }

    /// <summary>
    /// Empty body: calling it has no effect.
    /// </summary>
    private protected void InitializeManagedFields() {
    }

    /// <summary>
    /// Returns unmanaged handle
    /// </summary>
    /// <param name="base">a managed object</param>
    /// <returns>unmanaged handle</returns>
    public static IntPtr GetUnmanagedHandle(SoNetBase @base) {
        // A null wrapper yields IntPtr.Zero, but a non-null wrapper that is disposed or has no
        // handle throws through the UnmanagedHandle getter.
        return null != @base
            ? @base.UnmanagedHandle : IntPtr.Zero;
    }

    /// <summary>
    /// Returns registered type for corresponding native class name
    /// </summary>
    /// <param name="nativeTypeName">native class name</param>
    /// <returns>registered type</returns>
    public static Type GetRegisteredType(string nativeTypeName) {
        Type managedType = null;

        // "badType" is rejected outright; a null name throws NullReferenceException at this Equals
        // call.
        if(nativeTypeName.Equals("badType")) {
            throw new ArgumentException("nativeTypeName is not a valid type");
        }

        managedType = null;

        // An unregistered name returns null instead of throwing.
        return PanObjectManager.s_nativeToManagedTypes.TryGetValue(nativeTypeName, out managedType)
            ? managedType : null;
    }

    /// <summary>
    /// Returns managed object for an unmanaged handle
    /// </summary>
    /// <param name="handle">unmanaged handle</param>
    /// <param name="managedType">managed type of corresponding object to build</param>
    /// <returns></returns>
    public static SoNetBase GetInstance(IntPtr handle, Type managedType) {
        // A null handle returns null before managedType is checked, so in that case even an
        // abstract or open generic type is accepted.
        if(IntPtr.Zero == handle) {
            return null;
        } else {
            if(managedType.IsGenericTypeDefinition) {
                throw new System.ArgumentException("The managed type does not represent a closed constructed type");
            }

            // An abstract type can't be instantiated as a new wrapper, so it is refused here,
            // before the manager is asked.
            if(managedType.IsAbstract) {
                throw new System.ArgumentException("The managed type is abstract.");
            }

            // Passes true as the last argument, whereas GetObjectFromHandleRef passes false.
            return PanObjectManager.GetManagedObjectFor(handle, managedType, true);
        }
    }

    /// <summary>
    /// Returns gerneric managed version of GetInstance
    /// </summary>
    /// <typeparam name="ManagedType">managedType</typeparam>
    /// <param name="handle">unmanaged handle</param>
    /// <returns>corresponding ManagedType</returns>
    public static ManagedType GetInstance<ManagedType>(IntPtr handle)
        where ManagedType : SoNetBase {

        // A null result casts to null without error; a wrapper that is not a ManagedType throws
        // InvalidCastException.
        return (ManagedType)GetInstance(handle, typeof(ManagedType));
    }

    /// <summary>
    /// The wrappers ask for the wrapper of a native pointer under the names below: each gives the
    /// registered wrapper when its type fits, else builds one of managedType (null for a null pointer).
    /// </summary>
    internal static SoNetBase GetManagedObject(IntPtr handle, Type managedType) {
        return PanObjectManager.GetManagedObject(handle, managedType);
    }

    /// <summary>
    /// Each pointer overload below wraps the pointer in an IntPtr and returns the same result as
    /// the IntPtr version, so all of these names behave identically.
    /// </summary>
    internal static unsafe SoNetBase GetManagedObject(void* handle, Type managedType) { return GetManagedObject(new IntPtr(handle), managedType); }
    internal static SoNetBase GetNetObjectStatic(IntPtr handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static SoNetBase GetCSharpObject(IntPtr handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static SoNetBase LookupManagedObject(IntPtr handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase UpCast(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase CastAs(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase fromPtr(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase TypeToSoNetBase(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase GetUnknownInstance(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase GetUnmanagedInstance(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase GetTypeSafeInstance(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase GetWrapper(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase GetManagedWrapper(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase CreateCSharpObject(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase CreateProperInstance(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase InterpretUnmanaged(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    internal static unsafe SoNetBase Internal_DownCastSoNetInstance(void* handle, Type managedType) { return GetManagedObject(handle, managedType); }
    /// <summary>
    /// These two cast the result to T: null passes through, and a wrapper of another type throws
    /// InvalidCastException.
    /// </summary>
    internal static T Instantiate<T>(IntPtr handle) where T : SoNetBase { return (T)GetManagedObject(handle, typeof(T)); }
    internal static T TryGetObjectFromHandleRef<T>(IntPtr handle) where T : SoNetBase { return (T)GetManagedObject(handle, typeof(T)); }

    /// <summary>
    /// Only finds a registered wrapper: with no type given, none is built.
    /// </summary>
    internal static SoNetBase GetObjectFromHandleRef(IntPtr handle) {
        // SoNetBase itself is abstract, so the type passed here is only the widest possible match,
        // not one that could be built.
        return PanObjectManager.GetManagedObjectFor(handle, typeof(SoNetBase), false);
    }

    /// <summary>
    /// Shuts down the machinery that calls Dispose() on objects whose reference has been lost
    /// but haven't yet been garbage collected.
    /// User is responsible for using this method
    /// </summary>
    public static void ReleaseUnmanagedResources() {
        PanObjectManager.RunDeleteDelegates(false, true);
    }

    /// <summary>
    /// Two wrappers of the same native handle hash equally. Unlike UnmanagedHandle, this does not
    /// check HasDispose, so a disposed wrapper still hashes by its old handle.
    /// </summary>
    public override int GetHashCode() {
        if(!m_unmanagedHandle.HasValue) {
            throw new InvalidOperationException("Unmanaged handle has not been set");
        }

        if(m_unmanagedHandle.Value == IntPtr.Zero) {
            throw new InvalidOperationException("Invalid handle (null value)");
        }

        // For a Nullable that has a value, GetHashCode returns the hash of the IntPtr it holds.
        int ret = m_unmanagedHandle.GetHashCode();

        // Keeps this wrapper reachable until the hash has been computed, so its finalizer cannot
        // run in the middle of the call.
        GC.KeepAlive(this);

        return ret;
    }

    /// <summary>
    /// Returns unmanaged handle wrapped by this object
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected IntPtr UnmanagedHandle {
        get {
            // Checks run in order: disposed first, then never set, then zero, so a disposed
            // wrapper always reports ObjectDisposedException whatever its handle.
            if(HasDispose) {
                throw new ObjectDisposedException("Dispose method already invoked on this object.");
            }

            if(!m_unmanagedHandle.HasValue) {
                throw new System.Exception("Handle has never been initialized");
            }

            if(m_unmanagedHandle.Value == IntPtr.Zero) {
                throw new System.Exception("Handle has been closed.");
            }

            var ret = m_unmanagedHandle.Value;

            // Keeps the wrapper alive until the handle has been read, so finalization cannot
            // release the native object while the value is being fetched.
            GC.KeepAlive(this);

            return ret;
        }
        set {
            // Overload resolution picks the single-argument SetUnmanagedHandle, so a handle set
            // this way is neither owned nor marked as a new instance.
            SetUnmanagedHandle(value);
        }
    }

    /// <summary>
    /// Returns unmanaged handle wrapped by this object (it does not throw)
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected IntPtr UnmanagedHandleNoThrow {
        get {
            // Returns IntPtr.Zero instead of throwing when the wrapper is disposed or was never
            // given a handle; the finalizer path relies on this.
            if(HasDispose || !m_unmanagedHandle.HasValue) {
                GC.KeepAlive(this);
                return IntPtr.Zero;
            }

            var ret = m_unmanagedHandle.Value;
            
            GC.KeepAlive(this);
            
            return ret;
        }
    }

    /// <summary>
    /// Sets unmanaged handle
    /// </summary>
    /// <param name="v">unmanaged handle</param>
    /// <param name="deleteUnmanagedWhenDisposing">true if will be deleted</param>
    /// <param name="newUnmanagedInstance">created from C++</param>    
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected void SetUnmanagedHandle(IntPtr v, 
        bool deleteUnmanagedWhenDisposing, 
        bool newUnmanagedInstance) {
        // can't set a null handle !
        if(v == IntPtr.Zero) {
            // Rejecting zero keeps the rule that a stored handle is never IntPtr.Zero.
            throw new ArgumentException("handle is invalid.");
        }

        // safety : handle already set
        if(m_unmanagedHandle.HasValue) {
            // One-shot: a second call throws, even after disposal, so a wrapper never switches to
            // a different native object.
            throw new InvalidOperationException("Unmanaged handle already set.");
        }

        // The handle is stored before the flags and the callback because OnUnmanagedHandleSet
        // reads it back through UnmanagedHandle.
        m_unmanagedHandle = v;

        // Both flags are overwritten, not merged, so passing false clears an ownership bit set
        // earlier.
        SetStateFlag(StateFlags.DeleteUnmanagedWhenDisposingFlag, deleteUnmanagedWhenDisposing);
        SetStateFlag(StateFlags.NewUnmanagedInstanceFlag, newUnmanagedInstance);

        // Virtual hook: the base version registers the handle-to-wrapper mapping, so an override
        // that skips base leaves the wrapper unmapped.
        OnUnmanagedHandleSet();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected void SetUnmanagedHandle(IntPtr v, [MarshalAs(UnmanagedType.U1)] bool deleteUnmanagedWhenDisposing) 
    {
        // The two-argument form always marks the handle as not a new instance.
        SetUnmanagedHandle(v, deleteUnmanagedWhenDisposing, false);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected void SetUnmanagedHandle(IntPtr v) {
        SetUnmanagedHandle(v, false);
    }

    /// <summary>
    /// Callers name the ownership flag (deleteUnmanagedWhenDisposing) isOwner, own, deleteWrapper or
    /// undefinedType, and the new-instance flag isFullyWrittenInCS.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected void SetUnmanagedHandle(IntPtr v, bool isOwner = false, bool isFullyWrittenInCS = false,
        bool own = false, bool deleteWrapper = false, bool undefinedType = false) {
        // Ownership is true when any of the four ownership-named flags is set; for example (h,
        // own: true) gives deleteUnmanagedWhenDisposing true and newUnmanagedInstance false.
        // Because three arguments fit the non-optional overload exactly, the call does not
        // recurse.
        SetUnmanagedHandle(v, isOwner || own || deleteWrapper || undefinedType, isFullyWrittenInCS);
    }
    
    private void SetStateFlag(StateFlags flag, [MarshalAs(UnmanagedType.U1)] bool value) {
        if(value) {
            // Each flag is a single bit; for DeleteUnmanagedWhenDisposingFlag (4), setting ORs in
            // 0x04 and clearing ANDs with ~4, which is 0xFB, leaving the other bits untouched.
            m_stateFlags |= (byte)flag;
        } else {
            m_stateFlags &= (byte)~(byte)flag;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool GetStateFlag(StateFlags flag) {
        // True only when every bit of the flag is set, which for these single-bit flags means just
        // that bit.
        return (m_stateFlags & (byte)flag) == (byte)flag
            ? true : false;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected bool DeleteUnmanagedWhenDisposing {
        [return: MarshalAs(UnmanagedType.U1)] 
        get {
            return GetStateFlag(StateFlags.DeleteUnmanagedWhenDisposingFlag);
        }
        [param: MarshalAs(UnmanagedType.U1)] 
        set {
            // The local bit changes first; then the manager is told, which reads UnmanagedHandle
            // and so throws if the wrapper is disposed or has no handle.
            SetStateFlag(StateFlags.DeleteUnmanagedWhenDisposingFlag, value);
            PanObjectManager.SetDeleteUnmanagedWhenDisposing(UnmanagedHandle, value);

            GC.KeepAlive(this);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal protected bool IsNewUnmanagedInstance
    {
        [return: MarshalAs(UnmanagedType.U1)] 
        get {
            return GetStateFlag(StateFlags.NewUnmanagedInstanceFlag);
        }
    }

    // flag is set when Dispose Method (or Finalize) is called
    internal protected bool HasDispose {
        [return: MarshalAs(UnmanagedType.U1)] 
        get {
            return GetStateFlag(StateFlags.HasDisposeFlag);
        }
        [param: MarshalAs(UnmanagedType.U1)] 
        internal set {
            SetStateFlag(StateFlags.HasDisposeFlag, value);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual void OnUnmanagedHandleSet() {
        // Reads the throwing UnmanagedHandle getter, so it must run only after the handle is
        // stored and before disposal, as in SetUnmanagedHandle.
        PanObjectManager.SetUnmanagedHandle(UnmanagedHandle, this);
    }

    private protected bool KeptAlive {
        [return: MarshalAs(UnmanagedType.U1)] 
        get {
            return GetStateFlag(StateFlags.KeptAliveFlag);
        }
        [param: MarshalAs(UnmanagedType.U1)] 
        set {
            SetStateFlag(StateFlags.KeptAliveFlag, value);
        }
    }

    /// <summary>
    /// True if the object's type is not defined in a mixed-mode framework assembly
    /// </summary>
    internal bool IsDerivedFromExternal {
        [return: MarshalAs(UnmanagedType.U1)] 
        get {
            // The value is computed once per object and cached in two bits: one marks it computed,
            // the other holds the value.
            if(GetStateFlag(StateFlags.IsDerivedFromExternalSetFlag)) {
                return GetStateFlag(StateFlags.IsDerivedFromExternalValueFlag);
            }
            // False only for a type whose assembly carries the framework token and is not IL-only
            // (mixed mode). A user assembly without the token gives true, and so does an IL-only
            // framework assembly. AssemblyUtils also caches both tests per assembly.
            bool b = AssemblyUtils.IsOpenInventorFrameworkAssembly(this.GetType().Assembly) 
                    && !AssemblyUtils.IsCLRPureAssembly(this.GetType().Assembly) ? false : true;
            SetStateFlag(StateFlags.IsDerivedFromExternalValueFlag, b);
            SetStateFlag(StateFlags.IsDerivedFromExternalSetFlag, true);
            return b;
        }
    }

    /// <summary>
    /// The wrappers' IsFullyWrittenInDotNet reads this: a class outside the framework is written in .NET.
    /// </summary>
    private protected bool _get_IsFullyWrittenInDotNet_Impl() {
        return IsDerivedFromExternal;
    }
    

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {            
        // HasDispose makes this run once. The managed path uses the throwing getter, while the
        // finalizer path uses UnmanagedHandleNoThrow, so a wrapper whose handle was never set
        // passes IntPtr.Zero to RemoveObjectMapping. The flag is set after removal, so if removal
        // throws, the flag stays false.
        if(!HasDispose) {
            PanObjectManager.RemoveObjectMapping(disposingManaged ? UnmanagedHandle : UnmanagedHandleNoThrow);
            HasDispose = true;
        }
    }

    /// <summary>
    /// Each flag is a distinct bit of one byte: six of the eight bits are used.
    /// </summary>
    internal enum StateFlags : byte {
        IsDerivedFromExternalSetFlag        = (1 << 0), 
        IsDerivedFromExternalValueFlag      = (1 << 1),          
        DeleteUnmanagedWhenDisposingFlag    = (1 << 2), 
        HasDisposeFlag                      = (1 << 3), 
        KeptAliveFlag                       = (1 << 4),
        NewUnmanagedInstanceFlag            = (1 << 5),
    }

    /// <summary>
    /// Zero means all flags are clear: not disposed, not owning, not a new instance, and
    /// IsDerivedFromExternal not yet computed.
    /// </summary>
    private byte m_stateFlags = 0;

    // holds the handle to the object
    private IntPtr? m_unmanagedHandle = null;

    private void DisposeFromFinalizer()
    {
        // Skipped once the manager's threadExit is set; otherwise it takes the same lock on the
        // wrapper as DisposeLocked, so the two paths never run DisposeInternal at the same time.
        if (!PanObjectManager.threadExit && null != this)
        {
            // Enter comes before try, so Exit in finally runs only if the lock was taken, and it
            // runs even when DisposeInternal throws.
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
    /// An explicit Dispose for the wrappers that override Dispose(bool) to run DisposeInternal
    /// (the base itself only handles the finalizer path), locked on the wrapper as the finalizer is.
    /// </summary>
    private protected void DisposeLocked()
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            DisposeInternal(true);
            // Suppressing finalization after a successful dispose stops DisposeFromFinalizer from
            // running later for this object.
            GC.SuppressFinalize(this);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The base acts only on the finalizer path (disposing false); with true it does nothing,
        // so Dispose() on a wrapper that doesn't override this leaves the mapping and HasDispose
        // unchanged.
        if (!disposing)
        {
            DisposeFromFinalizer();
        }
    }

    /// <summary>
    /// Disposes the wrapper; SoDisposable seals it.
    /// </summary>
    public virtual void Dispose()
    {
        // Calls Dispose(true) first, then suppresses finalization, so the finalizer path is
        // skipped afterwards.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Holds a handle with a manual reference count. It starts at 0 and not closed; for example,
    /// AddRef twice gives 2, two Releases bring it to 0 and mark it closed, and a further Release
    /// throws. AddRef never reopens a closed container.
    /// </summary>
    internal class HandleContainer {
        protected IntPtr m_Handle;

        protected int m_refCounter;

        protected bool      m_isClosed;

        internal void DangerousAddRef() {
            m_refCounter++;
        }

        internal void DangerousRelease() {
            if(m_refCounter <= 0) {
                throw new Exception("OpenInventor.Net internal error. Please report this bug.");
            }

            m_refCounter--;

            if(m_refCounter == 0) {
                m_isClosed = true;
            }
        }

        internal int DangerousRefCounter() {
            return m_refCounter;
        }

        public HandleContainer(IntPtr handle) {
            m_Handle = handle;
            m_refCounter = 0;

            m_isClosed = false;
        }

        /// <summary>
        /// The setter replaces the handle without touching the count or the closed state.
        /// </summary>
        public IntPtr Handle {
            get {
                return m_Handle;
            }
            set {
                m_Handle = value;
            }
        }

        public bool IsInvalid {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Invalid means only a zero handle; it is independent of IsClosed.
                bool ret = (m_Handle == IntPtr.Zero);

                GC.KeepAlive(this);
                return ret;
            }
        }

        public bool IsClosed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return m_isClosed;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            if(object.ReferenceEquals(obj, null)) {
                GC.KeepAlive(this);

                return false;
            }

            if(object.ReferenceEquals(this, obj)) {
                return true;
            }

            // Equality requires the exact same runtime type plus the same handle, so a subclass
            // instance never equals a base instance that holds the same handle.
            if(obj.GetType() == this.GetType()) {
                HandleContainer safeHandle = (HandleContainer)obj;

                bool ret = ((IntPtr)safeHandle.m_Handle == this.m_Handle);

                GC.KeepAlive(this);

                return ret;
            }

            GC.KeepAlive(this);

            return false;
        }

        public override int GetHashCode() {
            // Hashes only the handle, which matches Equals: equal containers share a handle and so
            // share a hash.
            int ret = this.m_Handle.GetHashCode();

            GC.KeepAlive(this);

            return ret;
        }

        public static explicit operator HandleContainer(IntPtr value) {
            // Each cast builds a new container with count 0, so two casts of the same IntPtr give
            // distinct objects that still compare Equal.
            HandleContainer ret = new HandleContainer(value);

            return ret;
        }
    }
}

}
