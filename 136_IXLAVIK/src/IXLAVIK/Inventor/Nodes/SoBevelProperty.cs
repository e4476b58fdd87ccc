/*
 * Exposes a native SoBevelProperty node to managed code with four wrapped fields and a Tests flags
 * enum for the testsBeforeBevel bitmask. The static constructor sets a class flag, forces
 * SoNetBase's initialization and then runs a class-level native initialization. Both protected
 * instance constructors check that flag before doing anything, and the pointer constructor adopts
 * an existing native object.
 */
namespace IXLAVIK.Inventor.Nodes;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoBevelProperty = global::SoBevelProperty;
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


public class SoBevelProperty : SoNode {
    /// <summary>
    /// Each member has its own bit, so tests combine with bitwise OR. ALL_TESTS is 7, which is 1 |
    /// 2 | 4, and COPLANAR_TEST | ORDERING_TEST gives 5.
    /// </summary>
    [Flags]
    public enum Tests {
        COPLANAR_TEST = 1,
        DUPLICATE_TEST = 2,
        ORDERING_TEST = 4,
        ALL_TESTS = 7,
    }

    /// <summary>
    /// Set first by the static constructor. The instance constructors and NativeDerivedClassInit
    /// throw if it is still false.
    /// </summary>
    private static bool classInitialized;

    private SoSFFloat m_angle;
    /// <summary>
    /// angle field
    /// </summary>
    public SoSFFloat angle { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_angle; } }

    private SoSFFloat m_radius;
    /// <summary>
    /// radius field
    /// </summary>
    public SoSFFloat radius { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_radius; } }

    private SoSFBool m_absoluteRadius;
    /// <summary>
    /// absoluteRadius field
    /// </summary>
    public SoSFBool absoluteRadius { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_absoluteRadius; } }

    /// <summary>
    /// Typed as a bitmask over Tests, so it can hold several tests at once, for example 3 for the
    /// coplanar and duplicate tests.
    /// </summary>
    private SoSFBitMask<Tests> m_testsBeforeBevel;
    /// <summary>
    /// testsBeforeBevel field
    /// </summary>
    public SoSFBitMask<Tests> testsBeforeBevel { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_testsBeforeBevel; } }





    unsafe static void NativeDerivedClassInit() {
        // On the normal path the static constructor has set the flag just before this call.
        if (!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module.bqui();
    }


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoBevelProperty(SoNetBase.ConstructorCommand c) : base(c) {
        // Runs after base(c), and a failed flag check ends up disposing the wrapper in the finally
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

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoBevelProperty(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        bool fully_constructed = false;
        try {
            // Checked before the handle is stored, so a failure disposes a wrapper that is not yet
            // bound.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var tmp_unmanaged = (__TH__SoBevelProperty*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Stored before InitializeManagedFields so that field setup can reach the native
            // object.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                Dispose(true);
            }
        }
    }

    static SoBevelProperty() {
        // The flag is set first so that NativeDerivedClassInit's check passes. SoNetBase's
        // initializer is forced before the native class-level call.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
