namespace IXLAVIK.Inventor.Nodes;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;

using __TH__SbString = RENDARIO.Coin.Inventor.Inventor.SbString;
using __TH__SbTime = RENDARIO.Coin.Inventor.Inventor.SbTime;
using __TH__SbVec3f = IXLAVIK.Base.SbVec3f;
using __TH__SbBox2f = IXLAVIK.Base.SbBox2f;
using __TH__SbRotation = IXLAVIK.Base.SbRotation;
using __TH__SbViewportRegion = RENDARIO.Coin.Inventor.Inventor.SbViewportRegion;
using __TH__SbMatrix = RENDARIO.Coin.Inventor.Inventor.SbMatrix;
using __TH__SbColor = RENDARIO.Coin.Inventor.Inventor.SbColor;
using __TH__SbPlane = RENDARIO.Coin.Inventor.Inventor.SbPlane;
using __TH__SbVec2f = RENDARIO.Coin.Inventor.Inventor.SbVec2f;
using __TH__SbVec4f = IXLAVIK.Base.SbVec4f;
using __TH__SbCylinder = RENDARIO.Coin.Inventor.Inventor.SbCylinder;
using __TH__SbSphere = RENDARIO.Coin.Inventor.Inventor.SbSphere;
using __TH__SbCone = RENDARIO.Coin.Inventor.Inventor.SbCone;
using __TH__SbDict = RENDARIO.Coin.Inventor.Inventor.SbDict;
using __TH__SbTrigger = RENDARIO.Coin.Inventor.Inventor.SbTrigger;
using __TH__SbDPMatrix = RENDARIO.Coin.Inventor.Inventor.SbDPMatrix;
using __TH__SbDPPlane = RENDARIO.Coin.Inventor.Inventor.SbDPPlane;
using __TH__SbVec2d = RENDARIO.Coin.Inventor.Inventor.SbVec2d;
using __TH__SbVec3d = RENDARIO.Coin.Inventor.Inventor.SbVec3d;
using __TH__SbVec4d = RENDARIO.Coin.Inventor.Inventor.SbVec4d;
using __TH__SbXfBox3f = RENDARIO.Coin.Inventor.Elements.SbXfBox3f;
using __TH__SoNotRecList = RENDARIO.Coin.Inventor.Inventor.SoNotRecList;
using __TH__SoCallbackAction__CBFuncType = RENDARIO.Coin.Inventor.Actions.SoCallbackAction.CBFunc;
using __TH__SoGLViewingMatrixElement = RENDARIO.Coin.Inventor.Elements.SoGLViewingMatrixElement;
using __TH__SoGLProjectionMatrixElement = RENDARIO.Coin.Inventor.Elements.SoGLProjectionMatrixElement;
using __TH__SoGLModelMatrixElement = RENDARIO.Coin.Inventor.Elements.SoGLModelMatrixElement;
using __TH__SoCallback = global::SoCallback;
using RENDARIO.Coin.Inventor.Inventor;
using Module = global::Module1;
using static IXLAVIK.Inventor.Base.SoEnums;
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
using IXLAVIK.Inventor.System;
using IXLAVIK.Inventor.Upgraders;
using IXLAVIK.Inventor.Upgraders.Maya;
using IXLAVIK.Inventor.VNodes;


/// <summary>
/// Managed wrapper over the native callback node; holds the managed handler delegate.
/// </summary>
public class SoCallback : SoNode {
    /// <summary>
    /// Delegate type for managed handlers; it receives the action being applied.
    /// </summary>
    public delegate void CallbackCB(IXLAVIK.Inventor.Actions.SoAction action);

    private static bool classInitialized;
    /// <summary>
    /// Cleared on construction and on disposal so the delegate does not outlive the node.
    /// </summary>
    internal SoCallback.CallbackCB m_callbackHandler = null;

    /// <summary>
    /// Throws ObjectDisposedException once disposed.
    /// </summary>
    public SoCallback.CallbackCB CallbackHandler { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_callbackHandler; } }



    /// <summary>
    /// Runs only from the static constructor, after the flag is set.
    /// </summary>
    unsafe static void NativeDerivedClassInit() {
        if (!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module.brql();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
        // Explicit disposal is refused while the object is still referenced; finalisation, with
        // disposingManaged false, skips this check.
        if ((disposingManaged) && (!IsDisposable)) throw new IllegalObjectStateException("Object still referenced.");
        // Drops the handler only on the first dispose, before the base releases the native side.
        if ((!HasDispose) && (CallbackHandler != null)) {
            m_callbackHandler = null;
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Starts every new wrapper with no handler.
    /// </summary>
    protected void InitializeManagedFields() {
        m_callbackHandler = null;
    }


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoCallback(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Set only on success; the finally block disposes otherwise.
        bool fully_constructed = false;
        try {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var tmp_unmanaged = (__TH__SoCallback*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Bound before field setup; marked below so the base can hold this wrapper strongly.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                // Releases the partly built wrapper before the exception propagates.
                Dispose(true);
            }
        }
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoCallback(SoNetBase.ConstructorCommand c) : base(c) {
        // Disposes if the static-initialisation check throws.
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

    /// <summary>
    /// The flag is set first so NativeDerivedClassInit passes; SoNetBase is initialised before
    /// native registration.
    /// </summary>
    static SoCallback() {
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
