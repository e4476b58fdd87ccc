namespace IXLAVIK.Inventor.Draggers;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using __TH__SbString = RENDARIO.Coin.Inventor.Inventor.SbString;
using __TH__SbTime = RENDARIO.Coin.Inventor.Inventor.SbTime;
using __TH__SbVec3f = IXLAVIK.Base.SbVec3f;
using __TH__SbBox2f = IXLAVIK.Base.SbBox2f;
using __TH__SbRotation = IXLAVIK.Base.SbRotation;
using __TH__SbViewportRegion = RENDARIO.Coin.Inventor.Inventor.SbViewportRegion;
using __TH__SbMatrix = RENDARIO.Coin.Inventor.Inventor.SbMatrix;
using __TH__SbColor = RENDARIO.Coin.Inventor.Inventor.SbColor;
using __TH__SbPlane = RENDARIO.Coin.Inventor.Inventor.SbPlane;
using __TH__SbVec2f = RENDARIO.Coin.Inventor.Inventor.SbVec2f;
using __TH__SbVec4f = IXLAVIK.Base.SbVec4f;
using __TH__SbCylinder = RENDARIO.Coin.Inventor.Inventor.SbCylinder;
using __TH__SbSphere = RENDARIO.Coin.Inventor.Inventor.SbSphere;
using __TH__SbCone = RENDARIO.Coin.Inventor.Inventor.SbCone;
using __TH__SbDict = RENDARIO.Coin.Inventor.Inventor.SbDict;
using __TH__SbTrigger = RENDARIO.Coin.Inventor.Inventor.SbTrigger;
using __TH__SbDPMatrix = RENDARIO.Coin.Inventor.Inventor.SbDPMatrix;
using __TH__SbDPPlane = RENDARIO.Coin.Inventor.Inventor.SbDPPlane;
using __TH__SbVec2d = RENDARIO.Coin.Inventor.Inventor.SbVec2d;
using __TH__SbVec3d = RENDARIO.Coin.Inventor.Inventor.SbVec3d;
using __TH__SbVec4d = RENDARIO.Coin.Inventor.Inventor.SbVec4d;
using __TH__SbXfBox3f = RENDARIO.Coin.Inventor.Elements.SbXfBox3f;
using __TH__SoNotRecList = RENDARIO.Coin.Inventor.Inventor.SoNotRecList;
using __TH__SoCallbackAction__CBFuncType = RENDARIO.Coin.Inventor.Actions.SoCallbackAction.CBFunc;
using __TH__SoGLViewingMatrixElement = RENDARIO.Coin.Inventor.Elements.SoGLViewingMatrixElement;
using __TH__SoGLProjectionMatrixElement = RENDARIO.Coin.Inventor.Elements.SoGLProjectionMatrixElement;
using __TH__SoGLModelMatrixElement = RENDARIO.Coin.Inventor.Elements.SoGLModelMatrixElement;
using __TH__SoTransformBoxDragger = global::SoTransformBoxDragger;
using RENDARIO.Coin.Inventor.Inventor;
using Module = global::Module1;
using static IXLAVIK.Inventor.Base.SoEnums;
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
using IXLAVIK.Inventor.System;
using IXLAVIK.Inventor.Upgraders;
using IXLAVIK.Inventor.Upgraders.Maya;
using IXLAVIK.Inventor.VNodes;


/// <summary>
/// Managed wrapper over the native transform-box dragger, exposing its scale, translation and
/// rotation fields.
/// </summary>
public class SoTransformBoxDragger : SoDragger {
    /// <summary>
    /// Throws ObjectDisposedException once disposed, like the other field properties.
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
        // Marks completion; if anything below throws, the finally block disposes the wrapper.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoTransformBoxDragger*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Bound before the field wrappers are built, since they are created from this handle.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            // Allows the base to hold this wrapper strongly.
            CandidateForStrongReference = true;
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            // Cleans up the partly built wrapper before the exception propagates.
            if (!fully_constructed) {
                Dispose(true);
            }
        }
    }

    /// <summary>
    /// <see cref="SoNetBase"/>
    /// </summary>
    protected internal SoTransformBoxDragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Makes sure SoNetBase is initialised, then wraps the native catalog; null when the native
    /// side returns none.
    /// </summary>
    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.ddie();
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
