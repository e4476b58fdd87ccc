/*
 * Exposes process-wide native database operations as static methods: reading scene graphs, global
 * fields, locks, timers, event processing, header checks and registry access. Most entry points
 * first force SoNetBase's static constructor so native setup has run before the call. Strings
 * cross to native code as ANSI copies in unmanaged memory, freed right after the call. Native
 * object results are mapped to managed wrappers through UnmanagedCodeModule lookups, and a null
 * pointer becomes null. Locking and unlocking are separate methods, so the caller must pair them.
 */
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using System.ComponentModel;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Sealed; an instance only wraps a native pointer it is given, and every operation shown is
    /// static.
    /// </summary>
    public sealed class SoDB : SoNetBase
    {

        /// <summary>
        /// Constructor for deriving.
        /// </summary>
        protected internal SoDB(ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoDB(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            global::SoDB* unmanagedObject = (global::SoDB*)obj.ToPointer();
            nint unmanagedHandle = new IntPtr(unmanagedObject);   //Returns unchanged pointer.
            // The native pointer is stored unchanged before managed fields are bound to it.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
        /// Enum that specifies different modes for render caching. This is only used internally, to force rebuilding all the display lists.
        ///<remarks><para></para></remarks>
        [Obsolete("Obsolete since Open Inventor 10.3.0.0. RenderCacheMode is no longer used.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enum RenderCacheModes
        {
            /// Default. Render caches (display lists) are built or not independently.
            COMPILE,
            /// Make caches compile-and-execute, ignoring value of buildCache() hint.
            COMPILE_AND_EXECUTE,
            /// Default. Automatically choose to build caches while rendering. This policy involves an extra rendering.
            AUTO_RENDER_CACHE
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetIvTuneAllowed()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Nonzero from native code maps to true.
            bool value = (UnmanagedCodeModule.SoDB_GetIvTuneAllowed() != 0);

            return value;
        }

        public static void SetIvTuneAllowed([MarshalAs(UnmanagedType.U1)] bool ivTuneAllowed)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The bool crosses to native code as 1 or 0.
            UnmanagedCodeModule.SoDB_SetIvTuneAllowed(ivTuneAllowed ? 1 : 0);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Int32 OpenRegistryKey([MarshalAs(UnmanagedType.U1)] bool readOnlyFlag)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // readOnlyFlag true passes 1 and false passes 0; the native int result is returned
            // unchanged.
            return UnmanagedCodeModule.SoDB_OpenRegistryKey(readOnlyFlag ? 1 : 0);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Int32 OpenRegistryKey()
        {
            // Opens with readOnlyFlag false, which passes 0.
            return OpenRegistryKey(false);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Int32 CloseRegistryKey()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return UnmanagedCodeModule.SoDB_CloseRegistryKey();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool IsValidHeader(string testString)
        {

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // A null string becomes IntPtr.Zero instead of an allocation. FreeHGlobal does nothing
            // for IntPtr.Zero, so the later free covers both cases.
            IntPtr testInHGlobal = testString != null ? Marshal.StringToHGlobalAnsi(testString) : IntPtr.Zero;

            bool value = (UnmanagedCodeModule.SoDB_IsValidHeader((sbyte*)testInHGlobal.ToPointer()) != 0);

            // The buffer is freed right after the call, so native code must not keep the pointer.
            Marshal.FreeHGlobal(testInHGlobal);

            return value; 
        }

        unsafe public static SbTime GetDelaySensorTimeout()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Turns the returned native pointer into a managed SbTime through SbUtils.Marshall.
            return SbUtils.Marshall<SbTime>((IntPtr)UnmanagedCodeModule.SoDB_GetDelaySensorTimeout(), 8);

        }

        public static void ProcessEvents()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            UnmanagedCodeModule.SoDB_ProcessEvents();
        }

        unsafe public static SbTime GetRealTimeInterval()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Same conversion as GetDelaySensorTimeout, applied to the real-time interval pointer.
            return SbUtils.Marshall<SbTime>((IntPtr)UnmanagedCodeModule.SoDB_GetRealTimeInterval(), 8);

        }

        unsafe public static void SetSystemTimer(IXLAVIK.Inventor.Sensors.SoSystemTimer timer)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            IntPtr timerTemp = GetUnmanagedHandle(timer);
            UnmanagedCodeModule.SoDB_SetSystemTimer((global::SoSystemTimer*)timerTemp.ToPointer());
            // Keeps the timer reachable until the native setter has received its pointer.
            GC.KeepAlive(timer);
        }

        /// <summary>
        /// Set to 1 once multi-thread support is initialized (SoWin.ThreadInit).
        /// </summary>
        internal static int MultiThreadSupportActive;

        /// <summary>
        /// Returns the global field of that name ("realTime" is always there), or null.
        /// </summary>
        unsafe public static IXLAVIK.Inventor.Fields.SoField GetGlobalField(string name)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            IntPtr nameInHGlobal = name != null ? Marshal.StringToHGlobalAnsi(name) : IntPtr.Zero;
            global::SoField* field = UnmanagedCodeModule.SoDB_GetGlobalField((sbyte*)nameInHGlobal.ToPointer());
            // The ANSI name is freed before the lookup because the lookup needs only the returned
            // field pointer.
            Marshal.FreeHGlobal(nameInHGlobal);
            // A null native pointer, meaning no field of that name, gives null; otherwise the
            // field is mapped to its managed wrapper, typed as SoField.
            return field == null ? null : UnmanagedCodeModule.LookupManagedField(field, typeof(IXLAVIK.Inventor.Fields.SoField));
        }

        /// <summary>
        /// Creates (or returns, when one of that name and type exists) a global field of the given
        /// field type; null when a field of that name has another type.
        /// </summary>
        unsafe public static IXLAVIK.Inventor.Fields.SoField CreateGlobalField(string name, Type type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            IntPtr nameInHGlobal = name != null ? Marshal.StringToHGlobalAnsi(name) : IntPtr.Zero;
            // The Type argument is passed to native code as-is; the ANSI name is handled as in
            // GetGlobalField.
            global::SoField* field = UnmanagedCodeModule.SoDB_CreateGlobalField((sbyte*)nameInHGlobal.ToPointer(), type);
            Marshal.FreeHGlobal(nameInHGlobal);
            return field == null ? null : UnmanagedCodeModule.LookupManagedField(field, typeof(IXLAVIK.Inventor.Fields.SoField));
        }

        public static Int32 GetNumHeaders()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return UnmanagedCodeModule.SoDB_GetNumHeaders();
        }

        public static IXLAVIK.Inventor.Nodes.SoSeparator ReadAll(String s)
        {
            // Builds an SoInput on the file named s and reads through the SoInput overload.
            SoInput input = new SoInput();
            input.OpenFile(s);
            return SoDB.ReadAll(input);
        }

        unsafe public static IXLAVIK.Inventor.Nodes.SoSeparator ReadAll(SoInput @in)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            global::SoSeparator* v;
            IntPtr temp = GetUnmanagedHandle(@in);
                v = UnmanagedCodeModule.SoDB_ReadAll((global::SoInput*)temp.ToPointer());

            // A null native result is returned as null. Otherwise the input is kept alive past the
            // call and the separator is mapped to its managed wrapper.
            if (v == null)
            {
                return null;
            }
            else
            {
                GC.KeepAlive(@in);
                return UnmanagedCodeModule.LookupManagedSeparator(v, typeof(IXLAVIK.Inventor.Nodes.SoSeparator));
            }
        }

        /// <summary>
        /// Reads one graph (the first node) from the input; false on a read error.
        /// </summary>
        unsafe public static bool Read(SoInput @in, out IXLAVIK.Inventor.Nodes.SoNode rootNode)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // Starts null so that a read producing no node leaves rootNode null.
            global::SoNode* v = null;
            IntPtr temp = GetUnmanagedHandle(@in);
            // Native code writes the node pointer through &v and returns nonzero for success.
            bool result = UnmanagedCodeModule.SoDB_Read((global::SoInput*)temp.ToPointer(), &v) != 0;
            GC.KeepAlive(@in);
            // rootNode is derived from v alone, independently of the returned flag.
            rootNode = v == null ? null : UnmanagedCodeModule.LookupManagedNode(v, typeof(IXLAVIK.Inventor.Nodes.SoNode));
            return result;
        }

        public static void Writeunlock()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Counterpart of Writelock, forwarded straight to native code.
            UnmanagedCodeModule.SoDB_WriteUnlock();
        }

        public static void Readlock()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Counterpart of Readunlock; every Readlock call needs a matching release.
            UnmanagedCodeModule.SoDB_ReadLock();
        }

        public static void Writelock()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            UnmanagedCodeModule.SoDB_WriteLock();
        }

        /// Returns TRUE if this process is running multiple threads.
        ///<remarks><para></para></remarks>
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Not used anymore. You can safely assume the value is TRUE.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultiThread()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool value = (UnmanagedCodeModule.SoDB_IsMultiThread() != 0);

            return value;
        }

        /// Sets a mode for creating/updating render caches in this process.
        ///<remarks><para></para></remarks>
        [Obsolete("Obsolete since Open Inventor 10.3.0.0. Display lists are no longer used, this method has no effect.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetRenderCacheMode(RenderCacheModes mode)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The cast goes by numeric value, so the members of RenderCacheModes must keep their
            // order to match the native enum: COMPILE 0, COMPILE_AND_EXECUTE 1, AUTO_RENDER_CACHE
            // 2.
            global::SoDB.RenderCacheMode nativeParam_mode = (global::SoDB.RenderCacheMode)mode;
            UnmanagedCodeModule.SoDB_SetRenderCacheMode(nativeParam_mode);
        }

        /// Returns the current render cache mode.
        ///<remarks><para></para></remarks>
        [Obsolete("Obsolete since Open Inventor 10.3.0.0. Render caches are no longer used, this method always return AUTO_RENDER_CACHE.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static RenderCacheModes GetRenderCacheMode()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The native int is cast back to the enum; a value outside 0 to 2 yields an unnamed
            // enum value without error.
            return (RenderCacheModes)UnmanagedCodeModule.SoDB_GetRenderCacheMode();
        }

        /// Gets the maximum number of render caches to have in memory at once per-thread.
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.3.0.0. NumRenderCaches has no meaning anymore, this method will always return 1.")]
        public static int GetNumRenderCaches()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Returns the native count unchanged.
            return UnmanagedCodeModule.SoDB_GetNumRenderCaches();
        }

        public static void Readunlock()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Releases a lock taken by Readlock.
            UnmanagedCodeModule.SoDB_ReadUnlock();
        }

        /// Sets the maximum number of render caches to have in memory at once per-thread.
        [Obsolete("Obsolete since Open Inventor 10.3.0.0. NumRenderCaches has no meaning anymore.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetNumRenderCaches(Int32 name_11208)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The count is forwarded unchanged with no range check.
            UnmanagedCodeModule.SoDB_SetNumRenderCaches(name_11208);
        }

        /// Sets or adjusts Multi thread support. Obsolete.
        ///<remarks><para>There is no need to explicitely call this method. Open Inventor is always initialized in multithread mode.</para></remarks>
        [Obsolete("Obsolete since Open Inventor 10000. Open Inventor is always initialized in multithread mode.")]

        public static void ThreadInit()
        {
            // Unlike the other static methods, this one does not force SoNetBase's static
            // constructor before the native call.
            UnmanagedCodeModule.SoDB_ThreadInit();
        }
    }
}
