/*
 * Keeps the link between native object handles and their managed wrappers and decides when native
 * objects are deleted. A handle-keyed table holds weak references to wrappers. From it,
 * GetManagedObjectFor returns a live wrapper or builds one by reflection, and LookupHandle drops
 * stale entries. Native deletions are queued as delegates and run in batches on the recorded main
 * thread, or on any thread during idle handling. The queue is flushed past a length limit, on a
 * forced request, on idle and at exit, with limits read from environment variables once in the
 * static constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

namespace IXLAVIK.Inventor
{
    public class PanObjectManager
    {
        /// <summary>
        /// A missing or non-integer variable leaves its default: 10 pending deletes, 50 for idle
        /// flushing, immediate mode off. For the immediate-mode variable, any non-zero integer such
        /// as "1" turns it on, while "0" or "yes" leave it off.
        /// </summary>
        private static void StaticConstructor()
        {
            unsafe
            {
                string strVal;
                int intVal;

                s_nativeToManagedTypes = new Dictionary<string, Type>();
                s_managedToNativeTypes = new Dictionary<Type, string>();
                s_registeredObject = new Dictionary<IntPtr, ManagedObjectRecord>();
                s_numInstance = null;

                s_processDeleteDelegateList = false;

                // Maximum items to store in delete queue.
                strVal = Environment.GetEnvironmentVariable("OIVNET_DELETE_QUEUE_LENGTH");
                if (strVal != null && int.TryParse(strVal, out intVal))
                {
                    s_deleteQueueLength = intVal;
                }
                else
                {
                    s_deleteQueueLength = 10;
                }
                // Maximum number of items processed during idle time
                strVal = Environment.GetEnvironmentVariable("OIVNET_IDLE_DELETE_QUEUE_LENGTH");
                if (strVal != null && int.TryParse(strVal, out intVal))
                {
                    s_idleDeleteQueueLength = intVal;
                }
                else
                {
                    s_idleDeleteQueueLength = 50;
                }
                // Items are processed in delete queue immediately.
                s_processImmediateDeleteQueue = false;
                strVal = Environment.GetEnvironmentVariable("OIVNET_DELETE_QUEUE_PROCESS_IMMEDIATE");
                if (strVal != null && int.TryParse(strVal, out intVal))
                {
                    s_processImmediateDeleteQueue = intVal != 0 ? true : false;
                }

                mainThread = null;
                CheckForMainThread();
            }
        }

        static PanObjectManager()
        {
            StaticConstructor();
        }

        /// <summary>
        /// Keeps the recorded thread while it is alive; otherwise the caller becomes the main
        /// thread even if it fails the checks below, which only write a trace message. A thread
        /// passes if it is STA, foreground and not pooled, and its stack contains the entry point
        /// of the entry assembly, or of this assembly when there is none.
        /// </summary>
        private static void CheckForMainThread()
        {
            if (mainThread != null && mainThread.IsAlive)
            {
                return;
            }
            else
            {
                mainThread = Thread.CurrentThread;

                if (mainThread.GetApartmentState() != ApartmentState.STA ||
                    mainThread.IsBackground ||
                    mainThread.IsThreadPoolThread ||
                    mainThread.IsAlive == false)
                {
                    Trace.TraceInformation("IXLAVIK.Inventor.Base assembly initialization not performed on the main thread.");
                }
                else
                {
                    System.Reflection.MethodInfo ep =
                      (System.Reflection.Assembly.GetEntryAssembly() != null
                       ? System.Reflection.Assembly.GetEntryAssembly()
                       : System.Reflection.Assembly.GetExecutingAssembly()).EntryPoint;
                    StackTrace st = new StackTrace();
                    StackFrame[] frames = st.GetFrames();

                    for (int remFrame = frames.Length - 1; remFrame >= 0; --remFrame)
                    {
                        System.Reflection.MethodBase method = frames[remFrame].GetMethod();

                        if (ep == method)
                        {
                            return;
                        }
                    }
                    Trace.TraceInformation("IXLAVIK.Inventor.Base assembly initialization not performed on the main thread.");
                }
            }
        }

        internal static void RegisterInstance(SoNetBase instance)
        {
            CheckForMainThread();
            // Precedence groups this as (main thread and no message loop) or immediate mode. The
            // queue runs at once only if a flush was already pending or immediate mode is on, and
            // this is the main thread. Otherwise RunDeleteDelegates just marks a flush pending, so
            // with nothing else in between, one registration marks it and the next runs it.
            if (PanObjectManager.IsMainThread && !Application.MessageLoop || PanObjectManager.s_processImmediateDeleteQueue)
            {
                PanObjectManager.s_processDeleteDelegateList |= PanObjectManager.s_processImmediateDeleteQueue;
                RunDeleteDelegates(false, PanObjectManager.s_processDeleteDelegateList);
            }
        }

        // Returns true if the managed type name is processed internally. Otherwise returns false.
        [return:MarshalAs(UnmanagedType.U1)]
        internal static bool IsTypeKnown(Type type)
        {
            return s_managedToNativeTypes.ContainsKey(type);
        }

        /// <summary>
        /// Zero handles yield null without touching the table. Under the table lock, a wrapper of
        /// managedType or a subtype is returned as is. Any other wrapper for the handle loses its
        /// mapping, and a new managedType wrapper is built only if doCreate is set, so with
        /// doCreate false the result is null unless a compatible live wrapper exists.
        /// </summary>
        internal static SoNetBase GetManagedObjectFor(IntPtr handle, Type managedType, [MarshalAs(UnmanagedType.U1)] bool doCreate)
        {
            CheckForMainThread();

            SoNetBase ret = null;

            if (handle == IntPtr.Zero)
                return null;

            lock (s_registeredObject)
            {
                // LookupHandle already discards collected or mismatched entries, so a non-null
                // result is a live wrapper whose handle and exact type match its record.
                ret = LookupHandle(handle);
                if (ret != null)
                {
                    if (managedType.IsAssignableFrom(ret.GetType()))
                    {
                        return ret;
                    }
                    else
                    {
                        // Existing object is not suitable - remove it
                        RemoveObjectMapping(handle);
                        ret = doCreate ? CreateManagedObjectFor(handle, managedType) : null;
                    }
                }
                else
                {
                    ret = doCreate ? CreateManagedObjectFor(handle, managedType) : null;
                }
            }
            return ret;
        }

        /// <summary>
        /// GetManagedObjectFor that builds the wrapper when none fits.
        /// </summary>
        internal static SoNetBase GetManagedObject(IntPtr handle, Type managedType)
        {
            return GetManagedObjectFor(handle, managedType, true);
        }

        /// <summary>
        /// Calls a non-public (IntPtr, ConstructorCommand) constructor, as SoLicensesInfo and
        /// SoLockManager declare, with DontCreateInstance so the wrapper adopts the existing native
        /// object. Returns null for a type without one; the wrapper is not added to the table here.
        /// </summary>
        internal static SoNetBase CreateManagedObjectFor(IntPtr handle, Type managedType)
        {
            System.Reflection.ConstructorInfo ci = null;
            object[] parm = null;

            Type[] types = null;
            types = new Type[] { typeof(IntPtr), typeof(SoNetBase.ConstructorCommand) };

            ci = managedType.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, types, null);
            if (ci != null)
            {
                parm = new object[] { handle, SoNetBase.ConstructorCommand.DontCreateInstance };
                SoNetBase obj = (SoNetBase)ci.Invoke(parm);
                return obj;
            }
            return null;
        }

        /// <summary>
        /// Registers managedObject for handle, replacing any earlier record. It throws only when
        /// the old record owns the native object for deletion, its wrapper is still alive and a
        /// different object, and the new wrapper is not a fresh native instance. A dead or
        /// non-owning wrapper is simply replaced.
        /// </summary>
        internal static void SetUnmanagedHandle(IntPtr handle, SoNetBase managedObject)
        {
            ManagedObjectRecord r = null;
            r = null;

            lock (s_registeredObject)
            {
                if (s_registeredObject.TryGetValue(handle, out r) &&
                    r != null &&
                    !managedObject.IsNewUnmanagedInstance &&
                    r.DeleteUnmanagedWhenDisposing &&
                    r.ManagedObject != null &&
                    !object.ReferenceEquals(r.ManagedObject, managedObject))
                {
                    throw new Exception(string.Format("Trying to duplicate a wrapper object ({0}, {1})", handle, managedObject));
                }

                if (r != null) s_registeredObject.Remove(handle);
                Debug.Assert(s_registeredObject.ContainsKey(handle) == false);
                // The record copies the wrapper's handle and deletion flag now; later flag changes
                // reach it only through SetDeleteUnmanagedWhenDisposing or a new registration.
                r = new ManagedObjectRecord(managedObject);
                s_registeredObject.Add(handle, r);
            }
        }

        /// <summary>
        /// A handle with no record is ignored.
        /// </summary>
        internal static void SetDeleteUnmanagedWhenDisposing(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            ManagedObjectRecord r = null;
            r = null;

            bool ret = s_registeredObject.TryGetValue(handle, out r);
            if (ret)
            {
                r.DeleteUnmanagedWhenDisposing = value;
            }
        }

        internal static void RemoveObjectMapping(IntPtr handle)
        {
            Debug.Assert(handle != IntPtr.Zero);
            // Callers already holding this lock, such as LookupHandle under GetManagedObjectFor,
            // re-enter it on the same thread without blocking.
            lock (s_registeredObject)
            {
                s_registeredObject.Remove(handle);
            }
        }

        /// <summary>
        /// processQueue requests an immediate run, which happens only on the main thread; elsewhere
        /// it just marks a flush pending.
        /// </summary>
        internal static void ScheduleDelete(SoNetBase.DeleteDelegate deleteDelegate, IntPtr handle, Type managedType, [MarshalAs(UnmanagedType.U1)] bool processQueue)
        {
            AddDeleteDelegate(deleteDelegate, handle, managedType, processQueue);
        }

        internal static void ScheduleDelete(SoNetBase.DeleteDelegate deleteDelegate, IntPtr handle, Type managedType)
        {
            AddDeleteDelegate(deleteDelegate, handle, managedType, false);
        }

        // Run delete delegate in listToProceed and clear it
        private static void RunDeleteDelegates(ArrayList listToProceed)
        {
            // The count is taken once and each slot is cleared before its delegate runs, so no
            // record in this list is invoked twice.
            int listCount = listToProceed.Count;

            for (int i = 0; i < listCount; ++i)
            {
                DeleteDelegateRecord deleteDelegateRecord = (DeleteDelegateRecord)listToProceed[i];

                if (deleteDelegateRecord != null)
                {
                    listToProceed[i] = null;

                    IntPtr handle = deleteDelegateRecord.UnmanagedHandle;
                    deleteDelegateRecord.DeleteDelegate(handle);
                }
            }

            listToProceed.Clear();
            // Running a batch satisfies any pending flush request, so the flag is reset.
            PanObjectManager.s_processDeleteDelegateList = false;
        }

        /// <summary>
        /// Does nothing once ExitEventHandler has disabled deletion. An idle call runs only with
        /// more than s_idleDeleteQueueLength pending (51 with the default), on the calling thread.
        /// Other calls run the queue only with processQueue on the main thread, otherwise they mark
        /// a flush pending for a later main-thread call.
        /// </summary>
        internal static void RunDeleteDelegates([MarshalAs(UnmanagedType.U1)] bool idleTask, [MarshalAs(UnmanagedType.U1)] bool processQueue)
        {
            if (!s_deleteDelegateEnable)
                return;

            bool runDeleteDelegates = idleTask ? s_deleteDelegateList.Count > s_idleDeleteQueueLength : true;

            if (runDeleteDelegates)
            {
                if (idleTask || (processQueue && IsMainThread))
                {
                    ArrayList deleteList;
                    lock (s_deleteDelegateList)
                    {
                        // Copying and emptying the shared list first means deletes queued while
                        // this batch runs wait for a later batch.
                        deleteList = new ArrayList(s_deleteDelegateList);
                        s_deleteDelegateList.Clear();
                    }
                    RunDeleteDelegates(deleteList);
                }
                else
                {
                    s_processDeleteDelegateList = true;
                }
            }
        }

        internal static bool IsMainThread
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // mainThread changes only when CheckForMainThread finds the recorded thread dead.
                return (Thread.CurrentThread == mainThread) ? true : false;
            }
        }

        internal static void IdleEventHandler(Object obj, EventArgs @event)
        {
            RunDeleteDelegates(true, false);
        }

        internal static void ExitEventHandler(Object obj, EventArgs @event)
        {
            // Off the main thread this does nothing. Otherwise it runs every pending delete, then
            // disables deletion so anything queued later stays queued.
            if (!PanObjectManager.IsMainThread)
                return;

            RunDeleteDelegates(false, true);
            s_deleteDelegateEnable = false;

            threadExit = true;
        }

        /// <summary>
        /// Its only caller, GetManagedObjectFor, holds the table lock. A dead weak reference, or a
        /// live wrapper with another handle or a type not exactly the recorded one, removes the
        /// entry and yields null.
        /// </summary>
        private static SoNetBase LookupHandle(System.IntPtr unmanagedHandle)
        {
            SoNetBase managedObject;
            ManagedObjectRecord r = null;
            managedObject = null;
            r = null;

            if (s_registeredObject.TryGetValue(unmanagedHandle, out r) && r != null)
            {
                // Object exists
                managedObject = r.ManagedObject;

                if (managedObject == null)
                {
                    // Managed object is garbage collected
                    RemoveObjectMapping(unmanagedHandle);
                }
                else if (managedObject.UnmanagedHandle != unmanagedHandle ||
                  managedObject.GetType() != r.ManagedType)
                {
                    // Existing object is not equal to the requested - remove it.
                    RemoveObjectMapping(unmanagedHandle);
                    managedObject = null;
                }
                return managedObject;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The weak reference means the table never keeps a wrapper alive; type and ownership flag
        /// are captured at registration.
        /// </summary>
        private class ManagedObjectRecord
        {
            private System.WeakReference m_reference;
            private System.Type m_type;
            private System.IntPtr m_handle;

            private bool m_deleteUnmanagedWhenDisposing;

            public ManagedObjectRecord(SoNetBase obj)
            {
                this.ManagedObject = obj;
            }

            public bool DeleteUnmanagedWhenDisposing
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_deleteUnmanagedWhenDisposing;
                }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    m_deleteUnmanagedWhenDisposing = value;
                }
            }

            public SoNetBase ManagedObject
            {
                set
                {
                    m_reference = new WeakReference(value);
                    m_type = value.GetType();
                    m_handle = value.UnmanagedHandle;
                    m_deleteUnmanagedWhenDisposing = value.DeleteUnmanagedWhenDisposing;
                    GC.KeepAlive(this);
                }
                get
                {
                    // Null here means the wrapper was collected, which LookupHandle treats as a
                    // stale entry.
                    object o = m_reference.Target;
                    GC.KeepAlive(this);
                    return (SoNetBase)o;
                }
            }

            public System.Type ManagedType
            {
                get
                {
                    return m_type;
                }
            }
        }

        private class DeleteDelegateRecord
        {
            private System.IntPtr m_unmanagedHandle;
            private SoNetBase.DeleteDelegate m_deleteDelegate;

            public DeleteDelegateRecord(SoNetBase.DeleteDelegate dd, IntPtr handle)
            {
                this.m_deleteDelegate = dd;
                this.m_unmanagedHandle = handle;
            }

            public SoNetBase.DeleteDelegate DeleteDelegate
            {
                get
                {
                    return m_deleteDelegate;
                }
            }

            public IntPtr UnmanagedHandle
            {
                get
                {
                    return m_unmanagedHandle;
                }
            }
        }

        /// <summary>
        /// For types not assignable to SoDisposable, a handle already pending is reported by
        /// Debug.Fail in debug builds and never queued again. After adding, the queue is processed
        /// when processQueue is set or more than s_deleteQueueLength entries are pending. With the
        /// default 10, the eleventh entry triggers it, though off the main thread or without
        /// processQueue that only marks a flush pending.
        /// </summary>
        private static void AddDeleteDelegate(SoNetBase.DeleteDelegate deleteDelegate, IntPtr handle, Type managedType, [MarshalAs(UnmanagedType.U1)] bool processQueue)
        {
            lock (s_deleteDelegateList)
            {
                int itemCount = s_deleteDelegateList.Count;
                for (int i = 0; i < itemCount; ++i)
                {
                    DeleteDelegateRecord deleteDelegateRecord = (DeleteDelegateRecord)s_deleteDelegateList[i];

                    if (!typeof(SoDisposable).IsAssignableFrom(managedType))
                    {
                        if (deleteDelegateRecord.UnmanagedHandle == handle)
                        {
                            Debug.Fail(string.Format("Attempt to delete the same Inventor unmanaged object twice. Handle 0x{0:x}, type {1}", handle, managedType.Name));

                            // Don't add to the delete queue.
                            return;
                        }
                    }
                }
                s_deleteDelegateList.Add(new DeleteDelegateRecord(deleteDelegate, handle));

                if (processQueue || s_deleteDelegateList.Count > s_deleteQueueLength)
                {
                    RunDeleteDelegates(false, processQueue);
                }
            }
        }

        protected internal static Dictionary<String, Type> s_nativeToManagedTypes = null;
        protected internal static Dictionary<Type, String> s_managedToNativeTypes = null;

        /// <summary>
        /// Serves as its own lock object for registration, lookup and removal.
        /// </summary>
        private static Dictionary<IntPtr, ManagedObjectRecord> s_registeredObject = null;

        [Obsolete("Obsolete since Open Inventor 9.9.18. This field is always null.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal static Dictionary<Type, int> s_numInstance = null;

        /// <summary>
        /// Set once ExitEventHandler has run on the main thread; nothing here resets it.
        /// </summary>
        internal static bool threadExit = false;

        // Pending delete delegates.
        private static ArrayList s_deleteDelegateList = new ArrayList();

        // By default if 'true' the delete delegates are performed. 
        // If set to 'false' the delete delegates are disabled.
        private static bool s_deleteDelegateEnable = true;

        // Indicates that delete delegates should be performed in the main thread.
        // If is set to 'true' the delete delagates are performed immediately.
        private static bool s_processDeleteDelegateList = false;

        // Indicates that each added delegate is processed separatedly.
        // This can be set to 'true' for debugging.
        private static bool s_processImmediateDeleteQueue = false;

        // Maximum length of unprocessed delete queue.
        private static int s_deleteQueueLength = 0;

        // Maximum length of unprocessed delete queue during idle time.
        private static int s_idleDeleteQueueLength = 0;

        private static Thread mainThread = null;
    }
}
