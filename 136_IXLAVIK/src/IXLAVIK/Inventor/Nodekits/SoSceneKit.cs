/*
 * Exposes a native SoSceneKit nodekit to managed code as a SoBaseKit subclass. The pointer
 * constructor adopts an existing native object and runs the inherited field setup. Its camera
 * number getter and setter forward an int straight to native entry points through the stored
 * handle. A static method returns the class's nodekit catalog.
 */
namespace IXLAVIK.Inventor.Nodekits;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoSceneKit = global::SoSceneKit;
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


public class SoSceneKit : SoBaseKit {


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoSceneKit(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoSceneKit(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Set only once construction has fully succeeded, and otherwise the finally block disposes
        // the wrapper.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoSceneKit*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Must precede InitializeManagedFields, which works from the stored handle.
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

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Ensures SoNetBase's static initialization has happened before the static native call.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.dbna();
        // A null catalog pointer maps to null rather than to a wrapper.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }

    unsafe public int GetCameraNumber() {
        var tmp_unmanaged = UnmanagedHandle;
        int return_value;
        // Returns the native int as is, with no translation or range check in managed code.
        return_value = Module.dbnc((__TH__SoSceneKit*)tmp_unmanaged.ToPointer());
        System.GC.KeepAlive(this);
        return return_value;
    }

    /// <summary>
    /// camNum reaches the native side unchanged, and the managed code applies no bounds, so 0,
    /// negative numbers and large values all pass through.
    /// </summary>
    unsafe public void SetCameraNumber(int camNum) {
        var tmp_unmanaged = UnmanagedHandle;
        Module.dbnd((__TH__SoSceneKit*)tmp_unmanaged.ToPointer(), camNum);
        // Keeps the wrapper reachable until the native call has finished using its handle.
        System.GC.KeepAlive(this);
    }
}
