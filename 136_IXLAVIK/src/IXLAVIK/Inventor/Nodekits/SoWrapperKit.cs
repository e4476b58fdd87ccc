/*
 * Exposes a native SoWrapperKit nodekit to managed code as a subclass of SoSeparatorKit, with no
 * fields of its own. Wrappers are built only through the protected constructors, and the pointer
 * constructor adopts an existing native object and runs the inherited field setup. A static method
 * returns this class's nodekit catalog.
 */
namespace IXLAVIK.Inventor.Nodekits;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoWrapperKit = global::SoWrapperKit;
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


public class SoWrapperKit : SoSeparatorKit {


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoWrapperKit(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoWrapperKit(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Lets the finally block dispose the wrapper when construction did not reach the end.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoWrapperKit*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Set before InitializeManagedFields, since field setup works through the stored
            // handle.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                // Disposes a partially built wrapper instead of leaving it bound to the native
                // object.
                Dispose(true);
            }
        }
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Forces SoNetBase's static constructor to run first, since this path needs no instance.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.ddvu();
        // A null native catalog is returned as null instead of being wrapped.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
