namespace IXLAVIK.Inventor.Nodekits;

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
using __TH__SoLightKit = global::SoLightKit;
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
/// Managed wrapper over the native light kit; it adds no fields of its own.
/// </summary>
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
        // Set only on success; the finally block disposes otherwise.
        bool fully_constructed = false;
        try {
            var tmp_unmanaged = (__TH__SoLightKit*)obj.ToPointer();
            System.IntPtr tmp_unmanaged_ptr = new System.IntPtr(tmp_unmanaged);
            // Unlike the draggers, this wrapper is not marked for a strong reference.
            SetUnmanagedHandle(tmp_unmanaged_ptr, true);
            // Runs after the handle is bound, since field setup reads through it.
            InitializeManagedFields();
            fully_constructed = true;
        }
        finally {
            if (!fully_constructed) {
                // Releases the partly built wrapper when construction throws.
                Dispose(true);
            }
        }
    }

    /// <summary>
    /// Runs the SoNetBase static constructor first; returns null when no native catalog comes back.
    /// </summary>
    unsafe public static SoNodekitCatalog GetClassNodekitCatalog() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        var unmanagedResult = Module.cyez();
        if (unmanagedResult != null)
        {
            System.IntPtr backPointer = new System.IntPtr(unmanagedResult);
			var instanceOfMatchingType = SoNetBase.GetInstance<SoNodekitCatalog>(backPointer);
			return instanceOfMatchingType;
        } else return null;
    }
}
