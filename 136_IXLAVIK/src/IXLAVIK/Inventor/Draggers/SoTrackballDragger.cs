/*
 * Exposes a native SoTrackballDragger to managed code as a SoDragger subclass. The public
 * constructor gets a new native object from Module1.NewNativeObject and passes its pointer to the
 * pointer constructor. That constructor stores the handle, then builds managed wrappers for the
 * scaleFactor and rotation fields before the base class wires its own fields. Instance methods
 * forward to native entry points through the stored handle, and the catalog method is static.
 */
namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoTrackballDragger = global::SoTrackballDragger;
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


public class SoTrackballDragger : SoDragger {
    /// <summary>
    /// Assigned in InitializeManagedFields. The getter throws ObjectDisposedException once
    /// HasDispose is true.
    /// </summary>
    private SoSFVec3f m_scaleFactor;
    /// <summary>
    /// scaleFactor field
    /// </summary>
    public SoSFVec3f scaleFactor { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_scaleFactor; } }

    private SoSFRotation m_rotation;
    /// <summary>
    /// rotation field
    /// </summary>
    public SoSFRotation rotation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_rotation; } }



    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoTrackballDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoTrackballDragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Must come before InitializeManagedFields, which reads UnmanagedHandle to look up
            // each native field.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                // Reached only when a step above threw, so a partially built wrapper is disposed
                // rather than kept.
                Dispose(true);
            }
        }
    }

    /// <summary>
    /// Hides the base version with new. The derived field wrappers are built first, each from the
    /// pointer that SoFieldContainer_addField returns for the named field, and then
    /// base.InitializeManagedFields wires the inherited ones.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_scaleFactor = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_rotation = new SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Asks the native factory for a fresh object by class name and adopts it through the pointer
    /// constructor.
    /// </summary>
    public unsafe SoTrackballDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoTrackballDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoTrackballDragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    unsafe public void SetAnimationEnabled(bool newVal) {
        int newValInt;
        // The native entry takes an int, so the flag goes over as 1 for true and 0 for false.
        if (newVal == false) newValInt = 0;
        else newValInt = 1;
        var another_newVal = newValInt;
        var tmp_unmanaged = UnmanagedHandle;
        Module.ddgn((__TH__SoTrackballDragger*)tmp_unmanaged.ToPointer(), another_newVal);
        // Keeps the wrapper reachable until the native call returns, so finalization cannot
        // release the handle while its raw pointer is in use.
        System.GC.KeepAlive(this);
    }

    unsafe public bool IsAnimationEnabled() {
        bool return_value;
        var tmp_unmanaged = UnmanagedHandle;
        // Any nonzero native result maps to true; a result of 2, for example, reads as enabled,
        // and only 0 reads as disabled.
        return_value = (Module.ddgk((__TH__SoTrackballDragger*)tmp_unmanaged.ToPointer()) == 0 ? false : true);
        System.GC.KeepAlive(this);
        return return_value;
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.ddgl();
        // A null native result is returned as null instead of being wrapped.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
