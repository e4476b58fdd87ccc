/*
 * Exposes a native SoLightKit nodekit to managed code as a SoBaseKit subclass with no fields or
 * instance methods of its own. Wrappers are built only through the protected constructors, and the
 * pointer constructor adopts an existing native object. A static method returns the class's
 * nodekit catalog.
 */
namespace IXLAVIK.Inventor.Nodekits;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoLightKit = global::SoLightKit;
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


public class SoLightKit : SoBaseKit {


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoLightKit(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoLightKit(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Lets the finally block tell whether construction completed. Unlike the dragger wrappers,
        // this constructor leaves CandidateForStrongReference untouched.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoLightKit*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Stored before InitializeManagedFields, the inherited one here, so that it can reach
            // the native object.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                // Disposes the wrapper when any earlier step threw, so it does not keep the native
                // handle.
                Dispose(true);
            }
        }
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Forces SoNetBase's static constructor to run first, because no instance is needed on
        // this path.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.cyez();
        // A null native result returns null; any other pointer is mapped to a managed
        // SoNodekitCatalog through SoNetBase.GetInstance.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
