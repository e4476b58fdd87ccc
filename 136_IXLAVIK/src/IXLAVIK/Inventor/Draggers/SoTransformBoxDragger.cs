/*
 * Exposes a native SoTransformBoxDragger to managed code as a SoDragger subclass. The public
 * constructor creates the native object by class name and passes its pointer to the pointer
 * constructor. That constructor stores the handle and then wires managed wrappers for scaleFactor,
 * translation and rotation ahead of the inherited fields. A static method resolves the class's
 * native nodekit catalog without an instance.
 */
namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SoTransformBoxDragger = global::SoTransformBoxDragger;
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


public class SoTransformBoxDragger : SoDragger {
    /// <summary>
    /// Like the other two field stores, this is filled in InitializeManagedFields, and its getter
    /// throws once the wrapper has been disposed.
    /// </summary>
    private SoSFVec3f m_scaleFactor;
    /// <summary>
    /// scaleFactor field
    /// </summary>
    public SoSFVec3f scaleFactor { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_scaleFactor; } }

    private SoSFVec3f m_translation;
    /// <summary>
    /// translation field
    /// </summary>
    public SoSFVec3f translation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_translation; } }

    private SoSFRotation m_rotation;
    /// <summary>
    /// rotation field
    /// </summary>
    public SoSFRotation rotation { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_rotation; } }



    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    unsafe protected internal SoTransformBoxDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DO_NOTHING) {
        // Remains false if any step below throws, and in that case the finally block disposes the
        // incomplete wrapper.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoTransformBoxDragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Set first because InitializeManagedFields reads UnmanagedHandle for every addField
            // lookup.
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
    /// Builds the three derived field wrappers from the pointers that SoFieldContainer_addField
    /// returns for each name, then calls the base version so the inherited fields are wired as
    /// well.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_scaleFactor = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_translation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_rotation = new SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates a native object by class name and hands the pointer to the pointer constructor with
    /// CreateInstance.
    /// </summary>
    public unsafe SoTransformBoxDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoTransformBoxDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoTransformBoxDragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        // Runs SoNetBase's static constructor before the native call, since no instance need exist
        // on this path.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.ddie();
        // A null result yields a null catalog; otherwise SoNetBase.GetInstance supplies the
        // managed SoNodekitCatalog for the pointer.
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
