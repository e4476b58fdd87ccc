/*
 * Exposes a native SoEllipsoidDragger object to managed code as a subclass of SoTabPlaneDragger.
 * The pointer constructor adopts an existing native object and wires up the managed side. The
 * static catalog method reaches the class-wide native catalog without needing an instance.
 */
namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoEllipsoidDragger = global::SoEllipsoidDragger;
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


public class SoEllipsoidDragger : SoTabPlaneDragger {
    /// <summary>
    /// Backing store for numSamples, which the public getter hands out only while the wrapper has
    /// not been disposed.
    /// </summary>
    private SoSFInt32 m_numSamples;
    /// <summary>
    /// numSamples field
    /// </summary>
    public SoSFInt32 numSamples { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_numSamples; } }

    private SoSFBool m_constrained;
    /// <summary>
    /// constrained field
    /// </summary>
    public SoSFBool constrained { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_constrained; } }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoEllipsoidDragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoEllipsoidDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Stays false until every setup step has succeeded, so the finally block can tell a
        // finished construction from one that threw midway.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoEllipsoidDragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // The handle has to be stored before InitializeManagedFields runs, because field
            // wiring reads UnmanagedHandle to reach the native container.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                // An exception from any earlier step lands here, and the half-built wrapper is
                // disposed instead of being left holding the native handle.
                Dispose(true);
            }
        }
    }


    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Forces SoNetBase's static constructor to have run first, since this static path may be
        // reached before any wrapper instance exists.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.cwjy();
        // A null native result comes back as a null catalog rather than being wrapped.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
