/*
 * Exposes a native SoSeparatorKit nodekit to managed code as a SoBaseKit subclass. It defines the
 * Cachings enum that types its four enum fields, each reached through a getter that throws after
 * disposal. The pointer constructor adopts an existing native object. A static method returns the
 * class's nodekit catalog, and SoShapeKit and SoWrapperKit derive from this class.
 */
namespace IXLAVIK.Inventor.Nodekits;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using __TH__SoSeparatorKit = global::SoSeparatorKit;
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


public class SoSeparatorKit : SoBaseKit {
    /// <summary>
    /// The explicit values pin the numbers to OFF 0, ON 1 and AUTO 2, so reordering the members
    /// would not change what the SoSFEnum fields carry.
    /// </summary>
    public enum Cachings {
        OFF = 0,
        ON = 1,
        AUTO = 2,
    }


    /// <summary>
    /// Uses the Cachings enum, the same type as the caching fields, rather than a separate culling
    /// enum.
    /// </summary>
    private SoSFEnum<Cachings> m_renderCulling;
    /// <summary>
    /// renderCulling field
    /// </summary>
    public SoSFEnum<Cachings> renderCulling { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_renderCulling; } }

    private SoSFEnum<Cachings> m_pickCulling;
    /// <summary>
    /// pickCulling field
    /// </summary>
    public SoSFEnum<Cachings> pickCulling { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_pickCulling; } }

    /// <summary>
    /// Both this field and its property carry Obsolete, so code that uses either compiles with a
    /// warning. EditorBrowsable Never keeps both out of editor completion lists, and the property's
    /// message states that the field is ignored.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details.")]
    private SoSFEnum<Cachings> m_renderCaching;
    /// <summary>
    /// renderCaching field
    /// </summary>
    [Obsolete("Obsolete since Open Inventor 10.3.0.0. This field is ignored. Render caching is set internally to ensure best performance.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SoSFEnum<Cachings> renderCaching { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_renderCaching; } }

    private SoSFEnum<Cachings> m_boundingBoxCaching;
    /// <summary>
    /// boundingBoxCaching field
    /// </summary>
    public SoSFEnum<Cachings> boundingBoxCaching { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_boundingBoxCaching; } }


    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoSeparatorKit(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoSeparatorKit(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Remains false if a step below throws, and the finally block then disposes the incomplete
        // wrapper.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoSeparatorKit*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Set before InitializeManagedFields, which relies on the stored handle.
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
        // Runs SoNetBase's static constructor first, since no instance is required here.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.dbta();
        // A null native result comes back as a null catalog.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
