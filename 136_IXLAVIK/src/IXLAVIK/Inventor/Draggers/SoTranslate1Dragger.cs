/*
 * Exposes a native SoTranslate1Dragger to managed code as a SoDragger subclass with a single
 * wrapped field, translation. The public constructor creates the native object by class name and
 * passes its pointer to the pointer constructor. That constructor stores the handle, wires the
 * translation field and then the inherited fields. A static method resolves the class's native
 * nodekit catalog.
 */
namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoTranslate1Dragger = global::SoTranslate1Dragger;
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


public class SoTranslate1Dragger : SoDragger {
    /// <summary>
    /// Assigned in InitializeManagedFields from the native field named translation. The getter
    /// throws ObjectDisposedException after disposal.
    /// </summary>
    private SoSFVec3f m_translation;
    /// <summary>
    /// translation field
    /// </summary>
    public SoSFVec3f translation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_translation; } }



    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoTranslate1Dragger(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Only a run that reaches the end sets this flag, and otherwise the finally block disposes
        // the wrapper.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoTranslate1Dragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // The handle must exist before InitializeManagedFields, because the field lookup reads
            // UnmanagedHandle.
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
    /// Hides the base version, wiring translation first and then calling the base so the inherited
    /// fields are wired too.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_translation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates a fresh native object from the class name string and adopts it through the pointer
    /// constructor.
    /// </summary>
    public unsafe SoTranslate1Dragger() : this(new IntPtr(global::Module1.NewNativeObject("SoTranslate1Dragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoTranslate1Dragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Ensures SoNetBase's static constructor has run before any native call on this static
        // path.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.ddkx();
        // A null pointer from the native side returns null instead of a wrapper.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
