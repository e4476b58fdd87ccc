/*
 * Wraps native elements held in a state. Static helpers turn an element class into a stack index
 * through PanElementManager, fetch the native element at that index from the state, and wrap the
 * pointer as a managed object. Instance methods forward init, capture, matching and match-info
 * copy to the native element, and the internal Call methods let assembly code reach those
 * protected hooks. The static constructor sets classInitialized before anything else, and the
 * constructors and static fetches throw while it is false. Disposal drops the weak reference and,
 * for a wrapper that owns its native element, queues the native delete with PanObjectManager.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace IXLAVIK.Inventor.Elements
{
    ///<summary>
    /// <para>Class for all specific elements</para>
    ///</summary>
    public abstract partial class SoElement : SoNetBase
    {
        /// <summary>
        /// Created in the static constructor and passed to each ScheduleDelete call, so a queued
        /// delete always has a live delegate that frees through SoElement_delete.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        /// <summary>
        /// Guard flag: it is false until the static constructor's first step, and every guarded
        /// member throws while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Static constructor: the flag the constructors check, and the native delete.
        /// </summary>
        static SoElement()
        {
            // This must come first, because NativeDerivedClassInit, called at the end, throws if
            // the flag is still false.
            classInitialized = true;
            deleteDelegate = new SoNetBase.DeleteDelegate(DeleteNative);
            // Runs SoNetBase's static constructor now if it has not run yet, so the base setup is
            // complete before the native class init below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoElement_delete((global::SoElement*)handle.ToPointer());
        }

        /// <summary>
        /// Cache for IsFullyWrittenInDotNet, where null means the implementation has not been asked
        /// yet.
        /// </summary>
        private bool? m_isFullyWrittenInDotNet;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool Matches(SoElement elt)
        {
            // The native element compares itself with the other one.
            bool res = global::Module1.SoElement_matches((global::SoElement*)UnmanagedHandle.ToPointer(), (global::SoElement*)GetUnmanagedHandle(elt).ToPointer()) != 0;
            // Both wrappers stay reachable until the native comparison has returned, so neither
            // can be collected while its pointer is in use.
            GC.KeepAlive(elt);
            GC.KeepAlive(this);
            return res;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual unsafe SoElement CopyMatchInfo()
        {
            // The native copy keeps the class of the element, so it is wrapped as this instance's type.
            global::SoElement* copy = global::Module1.SoElement_copyMatchInfo((global::SoElement*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            // A null native copy yields null instead of a wrapper around a zero handle.
            return copy == null ? null : (SoElement)GetManagedObject(new IntPtr(copy), GetType());
        }

        internal bool IsFullyWrittenInDotNet
        {
            get
            {
                if (m_isFullyWrittenInDotNet.HasValue)
                {
                    return m_isFullyWrittenInDotNet.Value;
                }
                // The first read asks _get_IsFullyWrittenInDotNet_Impl and stores the answer; each
                // later read returns the stored value without asking again.
                m_isFullyWrittenInDotNet = _get_IsFullyWrittenInDotNet_Impl();
                return m_isFullyWrittenInDotNet.Value;
            }
        }

        private static void NativeDerivedClassInit()
        {
            // Guards against being called before the static constructor has set the flag.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.bvki();
        }

        /// <summary>
        /// <para> Returns the stack index for a given element class.</para>
        /// </summary>
        public static int GetClassStackIndex<E>() where E : SoElement
        {
            // The index comes from PanElementManager by element class, not from the native cwjk
            // lookup that the obsolete overload uses.
            return PanElementManager.GetClassStackIndex<E>();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        protected static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::Module1.cwjk();
        }

        protected static E GetElement<E>(IXLAVIK.Inventor.Misc.SoState state) where E : SoElement
        {
            int i = GetClassStackIndex<E>();
            // If there is no element at the index the result is null, and casting null to E
            // succeeds, so callers must check for null.
            return (E)GetElement(state, i);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use the type safe templated version.")]
        protected static unsafe SoElement GetElement(IXLAVIK.Inventor.Misc.SoState state, int stackIndex)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoElement* res = global::Module1.cwjj((global::SoState*)GetUnmanagedHandle(state).ToPointer(), stackIndex);
            // An empty slot returns null at once. Otherwise the state is kept reachable, the
            // pointer is passed to dnve with typeof(SoElement), and the result is cast to
            // SoElement.
            if (res == null)
            {
                return null;
            }
            GC.KeepAlive(state);
            return (SoElement)global::Module1.dnve((global::SoElement*)res, typeof(SoElement));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
        {
            // A wrapper already marked disposed skips this cleanup and goes straight to the base
            // call.
            if (!base.HasDispose)
            {
                PanReferenceManager.RemoveWeakReference(this);
                // Only wrappers that own their native element queue a delete; the handle, runtime
                // type and disposing flag go to ScheduleDelete along with the static delegate.
                if (base.DeleteUnmanagedWhenDisposing)
                {
                    if (base.UnmanagedHandleNoThrow != IntPtr.Zero)
                    {
                        IntPtr a = base.UnmanagedHandleNoThrow;
                        PanObjectManager.ScheduleDelete(deleteDelegate, a, base.GetType(), disposingManaged);
                    }
                    else
                    {
                        // A zero handle means no native element was ever bound, so nothing is
                        // queued and Trace.Fail reports the type.
                        Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", base.GetType().FullName));
                    }
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Binds the wrapper to an existing native element; c is ignored and the base always gets
        /// NOINIT. The order is guard, handle, managed fields, then the weak reference that
        /// DisposeInternal removes.
        /// </summary>
        protected unsafe internal SoElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr a;
            global::SoElement* b = (global::SoElement*)obj.ToPointer();
            a = (IntPtr)b;
            SetUnmanagedHandle(a);
            InitializeManagedFields();
            PanReferenceManager.AllocWeakReference(this);
        }

        /// <summary>
        /// Handle binding is left to the base constructor with c, while the weak reference is
        /// registered here as in the other constructor.
        /// </summary>
        protected internal SoElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            PanReferenceManager.AllocWeakReference(this);
        }

        /// <summary>
        /// Matches, CopyMatchInfo and Init are virtual, so calling them through these internal
        /// entry points runs a subclass override.
        /// </summary>
        internal SoElement CallCopyMatchInfo()
        {
            return CopyMatchInfo();
        }

        internal void CallInit(IXLAVIK.Inventor.Misc.SoState state)
        {
            Init(state);
        }

        internal void CallCaptureThis(IXLAVIK.Inventor.Misc.SoState state)
        {
            CaptureThis(state);
        }

        protected static E GetConstElement<E>(IXLAVIK.Inventor.Misc.SoState state) where E : SoElement
        {
            int i = GetClassStackIndex<E>();
            // Passes typeof(E) so the wrapper comes back as E, unlike GetElement, which always
            // wraps as SoElement.
            return (E)GetConstElement(state, typeof(E), i);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallMatches(SoElement elt)
        {
            return Matches(elt);
        }

        /// <summary>
        /// <para>Returns the stack index of the element.</para>
        /// </summary>
        internal unsafe int GetStackIndex()
        {
            IntPtr obj = base.UnmanagedHandle;
            // The index is asked from the native element on each call and is not cached.
            int res = global::Module1.ctbn((global::SoElement*)obj.ToPointer());
            GC.KeepAlive(this);
            return res;
        }


        /// <summary>
        /// <para>Initializes the element: its first instance in a state takes the default values.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual unsafe void Init(IXLAVIK.Inventor.Misc.SoState state)
        {
            global::Module1.SoElement_init((global::SoElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer());
            GC.KeepAlive(state);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Adds the element to the caches being built in the state, so that a change of it invalidates them.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected unsafe void CaptureThis(IXLAVIK.Inventor.Misc.SoState state)
        {
            global::Module1.SoElement_captureThis((global::SoElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer());
            GC.KeepAlive(state);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The element at stackIndex in the state, for reading only, wrapped as type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static unsafe SoElement GetConstElement(IXLAVIK.Inventor.Misc.SoState state, Type type, int stackIndex)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoElement* res = global::Module1.SoElement_getConstElement((global::SoState*)GetUnmanagedHandle(state).ToPointer(), stackIndex);
            GC.KeepAlive(state);
            // The caller's type picks the wrapper class that GetManagedObject builds, and a null
            // native pointer gives null.
            return res == null ? null : (SoElement)GetManagedObject(res, type);
        }
    }
}
