/*
 * Exposes a native SoBBox node to managed code with two wrapped fields, mode and boundingBox. The
 * static constructor sets a class flag, ensures SoNetBase is initialized and then runs a
 * class-level native initialization. Both instance constructors refuse to proceed unless that flag
 * is set. The public constructor creates the native object by class name and goes through the
 * pointer constructor, which stores the handle and wires the two fields before the inherited ones.
 */
namespace IXLAVIK.Inventor.Nodes;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoBBox = global::SoBBox;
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


public class SoBBox : SoNode {
    /// <summary>
    /// Explicit values fix DISABLE at 0, NO_BOUNDING_BOX at 1 and USER_DEFINED at 2, independent of
    /// member order.
    /// </summary>
    public enum Modes {
        DISABLE = 0,
        NO_BOUNDING_BOX = 1,
        USER_DEFINED = 2,
    }

    /// <summary>
    /// Set as the first step of the static constructor. The instance constructors and
    /// NativeDerivedClassInit throw if it is still false, which stops the wrapper from being used
    /// before the static constructor has run.
    /// </summary>
    private static bool classInitialized;

    private SoSFEnum<Modes> m_mode;
    /// <summary>
    /// mode field
    /// </summary>
    public SoSFEnum<Modes> mode { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_mode; } }

    private SoSFBox3f m_boundingBox;
    /// <summary>
    /// boundingBox field
    /// </summary>
    public SoSFBox3f boundingBox { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_boundingBox; } }



    unsafe static void NativeDerivedClassInit() {
        // The static constructor sets the flag before calling this method, so the check passes on
        // the normal path.
        if (!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module.bqcc();
    }


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoBBox(SoNetBase.ConstructorCommand c) : base(c) {
        // The base constructor has already run with c, and a failed flag check below disposes the
        // wrapper through the finally block.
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
    unsafe protected internal SoBBox(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        bool fully_constructed = false;
        try {
            // Checked before the handle is stored, so a failure leaves nothing bound when the
            // finally block disposes.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var tmp_unmanaged = (__TH__SoBBox*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Must precede InitializeManagedFields, whose addField lookups read UnmanagedHandle.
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

    /// <summary>
    /// Hides the base version, building mode and boundingBox from SoFieldContainer_addField
    /// pointers looked up by name, then calling the base so the inherited fields are wired too.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_mode = new SoSFEnum<Modes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mode")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_boundingBox = new SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBox")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates a native object by class name and adopts it through the pointer constructor.
    /// </summary>
    public unsafe SoBBox() : this(new IntPtr(global::Module1.NewNativeObject("SoBBox")), SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoBBox() {
        // The flag comes first so that the check in NativeDerivedClassInit passes. SoNetBase's
        // initializer is then forced before the native class-level call.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
