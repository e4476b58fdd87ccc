/*
 * Exposes a native SoGLCallback node to managed code as a subclass of SoCallback, inheriting its
 * handler property and disposal logic. It keeps its own class flag, separate from SoCallback's,
 * which its static constructor sets before running this class's native initialization. Both
 * protected constructors check that flag. The pointer constructor adopts an existing native
 * object.
 */
namespace IXLAVIK.Inventor.Nodes;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoGLCallback = global::SoGLCallback;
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


public class SoGLCallback : SoCallback {
    /// <summary>
    /// Private to this class, so it is independent of the flag with the same name in SoCallback.
    /// </summary>
    private static bool classInitialized;

    unsafe static void NativeDerivedClassInit() {
        // The static constructor sets the flag just before this call, so the check passes on the
        // normal path.
        if (!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module.bxhr();
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoGLCallback(SoNetBase.ConstructorCommand c) : base(c) {
        // SoCallback's constructor has already run through base(c) and done its own flag check,
        // and this one checks the flag for this class.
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
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoGLCallback(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        bool fully_constructed = false;
        try {
            // Checked before the handle is stored, so a failure disposes an unbound wrapper.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var tmp_unmanaged = (__TH__SoGLCallback*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            CandidateForStrongReference = true;
            // Resolves to SoCallback's InitializeManagedFields, so the inherited handler starts
            // out null.
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                Dispose(true);
            }
        }
    }

    static SoGLCallback() {
        // The flag is set first so that NativeDerivedClassInit's check passes, then SoNetBase is
        // initialized before the native class-level call.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
