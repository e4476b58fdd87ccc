/*
 * Exposes a native SoTransformerDragger to managed code as a SoDragger subclass with four wrapped
 * fields. Construction goes through the pointer constructor, which stores the handle and then
 * wires the field wrappers before the inherited ones. Instance methods forward through the handle
 * and keep the wrapper alive across each native call. The colinear threshold methods are static
 * and take no object handle, so the value they read and write is not tied to one dragger.
 */
namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoTransformerDragger = global::SoTransformerDragger;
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


public class SoTransformerDragger : SoDragger {
    private SoSFVec3f m_scaleFactor;
    /// <summary>
    /// scaleFactor field
    /// </summary>
    public SoSFVec3f scaleFactor { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_scaleFactor; } }

    /// <summary>
    /// The only float field here; the others hold vectors or a rotation. Like them, it is assigned
    /// in InitializeManagedFields and guarded against use after disposal.
    /// </summary>
    private SoSFFloat m_minDiscRotDot;
    /// <summary>
    /// minDiscRotDot field
    /// </summary>
    public SoSFFloat minDiscRotDot { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_minDiscRotDot; } }


    private SoSFRotation m_rotation;
    /// <summary>
    /// rotation field
    /// </summary>
    public SoSFRotation rotation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_rotation; } }

    private SoSFVec3f m_translation;
    /// <summary>
    /// translation field
    /// </summary>
    public SoSFVec3f translation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_translation; } }



    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoTransformerDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Tracks whether construction completed, so the finally block disposes only a wrapper that
        // failed partway.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoTransformerDragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Has to precede InitializeManagedFields, which dereferences UnmanagedHandle for each
            // field lookup.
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
    /// Hides the base version. The four derived field wrappers are created from
    /// SoFieldContainer_addField pointers looked up by name, and the base call then wires the
    /// inherited fields.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_scaleFactor = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_minDiscRotDot = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minDiscRotDot")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_rotation = new SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_translation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by class name and adopts it through the pointer constructor.
    /// </summary>
    public unsafe SoTransformerDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoTransformerDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoTransformerDragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // A null native catalog pointer is returned as null; any other pointer is mapped through
        // SoNetBase.GetInstance.
        var unmanagedResult = Module.ddkg();
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }

    unsafe public static int GetColinearThreshold() {
        // Ensures SoNetBase's static initialization has run, since this static call may be the
        // first use of the library.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        int return_value;
        return_value = Module.ddkl();
        return return_value;
    }

    unsafe public static void SetColinearThreshold(int newVal) {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // The value passes through unchanged, with no range check on the managed side, so any int,
        // including a negative one, reaches the native setter.
        Module.ddkk(newVal);
    }

    unsafe public bool IsLocateHighlighting() {
        bool return_value;
        var tmp_unmanaged = UnmanagedHandle;
        // Nonzero means true, so a native 1 or 5 both read as highlighting on.
        return_value = (Module.ddke((__TH__SoTransformerDragger*)tmp_unmanaged.ToPointer()) == 0 ? false : true);
        System.GC.KeepAlive(this);
        return return_value;
    }

    unsafe public void SetLocateHighlighting(bool onOff) {
        int tmp_onOff;
        // Converts the flag to the 0 or 1 int that the native entry expects.
        if (onOff == false) tmp_onOff = 0;
        else tmp_onOff = 1;
        var another_onOff = tmp_onOff;
        var tmp_unmanaged = UnmanagedHandle;
        Module.ddkj((__TH__SoTransformerDragger*)tmp_unmanaged.ToPointer(), another_onOff);
        // Holds the wrapper alive until the native call is done with the raw handle.
        System.GC.KeepAlive(this);
    }

    unsafe public void UnsquishKnobs() {
        var tmp_unmanaged = UnmanagedHandle;
        // Passes only the handle, with no arguments and no result to convert.
        Module.ddki((__TH__SoTransformerDragger*)tmp_unmanaged.ToPointer());
        System.GC.KeepAlive(this);
    }
}
