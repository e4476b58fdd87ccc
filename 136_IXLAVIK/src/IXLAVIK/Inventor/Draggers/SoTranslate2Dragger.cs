/*
 * Exposes a native SoTranslate2Dragger to managed code as a SoDragger subclass with a single
 * wrapped field, translation. The public constructor creates the native object by class name, and
 * the pointer constructor stores its handle and then wires the translation field ahead of the
 * inherited ones. A static method resolves the class's native nodekit catalog.
 */
namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoTranslate2Dragger = global::SoTranslate2Dragger;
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


public class SoTranslate2Dragger : SoDragger {
    /// <summary>
    /// Filled in InitializeManagedFields from the native field named translation. The getter
    /// refuses access once HasDispose is true.
    /// </summary>
    private SoSFVec3f m_translation;
    /// <summary>
    /// translation field
    /// </summary>
    public SoSFVec3f translation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_translation; } }



    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoTranslate2Dragger(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Stays false on any exception before the last step, which makes the finally block dispose
        // the partial wrapper.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoTranslate2Dragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Set before InitializeManagedFields, which uses UnmanagedHandle to find the native
            // field.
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
    /// Wires translation from the pointer SoFieldContainer_addField returns, then lets the base
    /// version wire the inherited fields.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_translation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Obtains a new native object by class name and hands it to the pointer constructor with
    /// CreateInstance.
    /// </summary>
    public unsafe SoTranslate2Dragger() : this(new IntPtr(global::Module1.NewNativeObject("SoTranslate2Dragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoTranslate2Dragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Runs SoNetBase's static initialization first, since this method can be called before any
        // instance exists.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.ddkz();
        // A null native result is passed back as a null catalog.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
