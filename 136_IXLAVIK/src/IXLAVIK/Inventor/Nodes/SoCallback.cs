/*
 * Exposes a native SoCallback node to managed code and lets a managed delegate be attached as its
 * handler. Setting CallbackHandler stores the delegate and passes the native node either this
 * wrapper's weak reference or null. Disposal clears the stored delegate before the base disposal
 * runs. Class-level native initialization happens in the static constructor, and both instance
 * constructors check a flag it sets. SoGLCallback derives from this class.
 */
namespace IXLAVIK.Inventor.Nodes;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;

using __TH__SoCallback = global::SoCallback;
using Module = global::Module1;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Types;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.ForeignFile;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nav;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Upgraders;
using IXLAVIK.Inventor.Upgraders.Maya;
using IXLAVIK.Inventor.VNodes;


public class SoCallback : SoNode {
    /// <summary>
    /// The handler receives the SoAction passed to it by whoever invokes the callback.
    /// </summary>
    public delegate void CallbackCB(IXLAVIK.Inventor.Actions.SoAction action);

    private static bool classInitialized;
    /// <summary>
    /// Internal, so code elsewhere in the assembly can read the delegate directly, without the
    /// disposal check that the property performs.
    /// </summary>
    internal SoCallback.CallbackCB m_callbackHandler = null;

    public SoCallback.CallbackCB CallbackHandler { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_callbackHandler; }
        set {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            m_callbackHandler = value;
            // The native node calls back through this node's weak reference while a handler is set.
            unsafe {
                // A weak reference is allocated even when value is null. In that case the native
                // call below receives null instead of the weak reference.
                PanReferenceManager.AllocWeakReference(this);
                // A non-null handler passes the weak-reference pointer, and a null handler passes
                // null.
                Module1.SoCallback_setCallback((global::SoCallback*)UnmanagedHandle.ToPointer(), value != null ? PanReferenceManager.GetWeakReference(this).ToPointer() : null);
            }
            // Keeps the wrapper reachable until the native call above has used its handle.
            GC.KeepAlive(this);
        }
    }



    unsafe static void NativeDerivedClassInit() {
        if (!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module.brql();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
        // An explicit dispose, with disposingManaged true, of an object whose IsDisposable is
        // false is rejected. Calls with disposingManaged false skip this check.
        if ((disposingManaged) && (!IsDisposable)) throw new IllegalObjectStateException("Object still referenced.");
        // HasDispose is tested first because the CallbackHandler getter throws once disposed. The
        // field is cleared directly rather than through the setter, so no native call happens
        // here.
        if ((!HasDispose) && (CallbackHandler != null)) {
            m_callbackHandler = null;
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Called from the pointer constructors here and in SoGLCallback, so each wrapper built that
    /// way starts with no handler.
    /// </summary>
    protected void InitializeManagedFields() {
        m_callbackHandler = null;
    }


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoCallback(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        bool fully_constructed = false;
        try {
            // Checked before the handle is stored, so a failure disposes a wrapper that is not
            // bound yet.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var tmp_unmanaged = (__TH__SoCallback*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Must come before InitializeManagedFields in the established order of these
            // constructors.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                Dispose(true);
            }
        }
    }

    /// <summary>
    /// Creates a native object by class name and adopts it through the pointer constructor.
    /// </summary>
    public unsafe SoCallback() : this(new IntPtr(global::Module1.NewNativeObject("SoCallback")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoCallback(SoNetBase.ConstructorCommand c) : base(c) {
        // Runs after base(c), and a failed flag check disposes the wrapper through the finally
        // block.
        bool finished = false;
        try {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            finished = true;
        }
        finally {
            if (!finished) {
                Dispose(true);
            }
        }
    }

    static SoCallback() {
        // The flag comes first so that NativeDerivedClassInit's check passes, then SoNetBase is
        // initialized before the native class-level call.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
