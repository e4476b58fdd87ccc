namespace IXLAVIK.Inventor.Actions
{
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using global::IXLAVIK.Inventor.Base;
using global::IXLAVIK.Inventor.SbLinear;
using global::IXLAVIK.Inventor.Nodes;
using global::IXLAVIK.Inventor.Hardcopy;
using global::IXLAVIK.Inventor.Events;
using global::IXLAVIK.Inventor.Rendering;
using global::IXLAVIK.Inventor.Elements;

public unsafe partial class SoCallbackAction : SoAction
{
#region protected fields
private static bool classInitialized;
/// <summary>
/// Each dictionary maps a user delegate to the holder registered for it. Pre and post node
/// callbacks use separate maps, so the same delegate can be held in both.
/// </summary>
internal Dictionary<LineSegmentCB, LineSegmentCallbackInternalStruct> lineSegmentCallback; internal Dictionary<PointCB, PointCallbackInternalStruct> pointCallback; internal Dictionary<CallbackActionCB, PreCallbackInternalStruct> preCallback; internal Dictionary<TriangleCB, TriangleCallbackInternalStruct> triangleCallback; internal Dictionary<CallbackActionCB, PostCallbackInternalStruct> postCallback;internal CallbackActionCB preTailTraversal;
internal CallbackActionCB postTailTraversal;
#endregion

#region Events / Insight
/// <summary>
/// Combine and Remove are done under the global reference-manager lock, so adds and removes of the
/// same event from different threads cannot lose each other's delegates.
/// </summary>
public event global::IXLAVIK.Inventor.Actions.SoCallbackAction.CallbackActionCB PreTailTraversal {
		add 
		{
			lock (PanReferenceManager.Instance)
			{
		        this.preTailTraversal = (CallbackActionCB)Delegate.Combine(this.preTailTraversal, value);
			}
			// Keeps the action reachable until the subscription has been stored.
			GC.KeepAlive(this);
		}
		remove 
		{
			// Removing null changes nothing; the object is only kept alive.
			if (null != value)
			{
				lock (PanReferenceManager.Instance)
				{
			        this.preTailTraversal = (CallbackActionCB)Delegate.Remove(this.preTailTraversal, value);
				}
				GC.KeepAlive(this);
			}
			else
			{
				GC.KeepAlive(this);
			}
		}
	}
/// <summary>
/// Raises the event and returns the first non-CONTINUE response, or CONTINUE if every delegate
/// continues.
/// </summary>
[SpecialName]
	public global::IXLAVIK.Inventor.Actions.SoCallbackAction.Responses raise_PreTailTraversal(
global::IXLAVIK.Inventor.Actions.SoCallbackAction action, 
global::IXLAVIK.Inventor.Nodes.SoNode node){return this.InvokePreTailEventDelegates(action, node);}public event global::IXLAVIK.Inventor.Actions.SoCallbackAction.CallbackActionCB PostTailTraversal {
		add 
		{
			lock (PanReferenceManager.Instance)
			{
		        this.postTailTraversal = (CallbackActionCB)Delegate.Combine(this.postTailTraversal, value);
			}
			GC.KeepAlive(this);
		}
		remove 
		{
			if (null != value)
			{
				lock (PanReferenceManager.Instance)
				{
			        this.postTailTraversal = (CallbackActionCB)Delegate.Remove(this.postTailTraversal, value);
				}
				GC.KeepAlive(this);
			}
			else
			{
				GC.KeepAlive(this);
			}
		}
	}
[SpecialName]
	public global::IXLAVIK.Inventor.Actions.SoCallbackAction.Responses raise_PostTailTraversal(
global::IXLAVIK.Inventor.Actions.SoCallbackAction action, 
global::IXLAVIK.Inventor.Nodes.SoNode node){return this.InvokePostTailEventDelegates(action, node);}private global::IXLAVIK.Inventor.Actions.SoCallbackAction.Responses InvokePreTailEventDelegates(
global::IXLAVIK.Inventor.Actions.SoCallbackAction action, 
global::IXLAVIK.Inventor.Nodes.SoNode node){
// With no subscribers CONTINUE is returned. The field is read once, without the lock.
var preTailHandlers = this.preTailTraversal;
if(preTailHandlers == null) return Responses.CONTINUE;
foreach(var del in preTailHandlers.GetInvocationList())
			{
				Responses ret = ((CallbackActionCB)del).Invoke(action, node);
				// Stops at the first ABORT or PRUNE; later delegates are not called. For example,
				// with handlers returning CONTINUE, PRUNE, ABORT, the result is PRUNE and the
				// third handler never runs.
				if(ret != Responses.CONTINUE)
				{
					GC.KeepAlive(this);
					return ret;
				}
			}return Responses.CONTINUE;}private global::IXLAVIK.Inventor.Actions.SoCallbackAction.Responses InvokePostTailEventDelegates(
global::IXLAVIK.Inventor.Actions.SoCallbackAction action, 
global::IXLAVIK.Inventor.Nodes.SoNode node){
// Returns CONTINUE when no delegate is subscribed, the same as the pre-tail helper.
var postTailHandlers = this.postTailTraversal;
if(postTailHandlers == null) return Responses.CONTINUE;
foreach(var del in postTailHandlers.GetInvocationList())
			{
				Responses ret = ((CallbackActionCB)del).Invoke(action, node);
				if(ret != Responses.CONTINUE)
				{
					GC.KeepAlive(this);
					return ret;
				}
			}return Responses.CONTINUE;}
#endregion
#region Initialization
/// <summary>
/// The flag is set first, so NativeDerivedClassInit and the constructors can detect that the static
/// constructor has run. The base type's static constructor is forced to run before native class
/// setup.
/// </summary>
static SoCallbackAction()
{
	classInitialized = true;
	RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
	NativeDerivedClassInit();
}
private static void NativeDerivedClassInit()
{
	// Guard against native init running before this type's static constructor has set the flag.
	if(classInitialized == false)
	{
		throw new Exception("Unexpected behavior of static constructors.");
	}
	Module1.brrn();
}
	/// <summary>
	/// initialize managed  fields
	/// </summary>
	protected void InitializeManagedFields()
	{
		
		// Only the handle-wrapping constructor calls this, so an action built through the
		// ConstructorCommand constructor alone is left with null dictionaries.
		preCallback = new Dictionary<CallbackActionCB, PreCallbackInternalStruct>();
		postCallback = new Dictionary<CallbackActionCB, PostCallbackInternalStruct>();
		preTailTraversal = null;
		postTailTraversal = null;
		triangleCallback = new Dictionary<TriangleCB, TriangleCallbackInternalStruct>();
		lineSegmentCallback = new Dictionary<LineSegmentCB, LineSegmentCallbackInternalStruct>();
		pointCallback = new Dictionary<PointCB, PointCallbackInternalStruct>();
	}
#endregion

/// <summary>
/// dispose internal executed on Gc to Release 
/// no other object instance allowed as process can crash
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
protected override void DisposeInternal(
bool disposingManaged)
{
	// Each map gets its own lock and pass, and holders are disposed only on the managed path; each
	// holder's Dispose removes its weak reference.
	if(!base.HasDispose){
		lock (PanReferenceManager.Instance)
		{
			if(disposingManaged)
			{
				// This throws NullReferenceException if the dictionaries were never created.
				foreach(var obj in preCallback.Values)
				{
					var tmpForDisposevar = obj as IDisposable;
					if(tmpForDisposevar != null)
						tmpForDisposevar.Dispose();
				
				}
			}
		}
		lock (PanReferenceManager.Instance)
		{
			if(disposingManaged)
			{
				foreach(var obj in postCallback.Values)
				{
					var tmpForDisposevar = obj as IDisposable;
					if(tmpForDisposevar != null)
						tmpForDisposevar.Dispose();
				
				}
			}
		}
		lock (PanReferenceManager.Instance)
		{
			if(disposingManaged)
			{
				foreach(var obj in triangleCallback.Values)
				{
					var tmpForDisposevar = obj as IDisposable;
					if(tmpForDisposevar != null)
						tmpForDisposevar.Dispose();
				
				}
			}
		}
		lock (PanReferenceManager.Instance)
		{
			if(disposingManaged)
			{
				foreach(var obj in lineSegmentCallback.Values)
				{
					var tmpForDisposevar = obj as IDisposable;
					if(tmpForDisposevar != null)
						tmpForDisposevar.Dispose();
				
				}
			}
		}
		lock (PanReferenceManager.Instance)
		{
			if(disposingManaged)
			{
				foreach(var obj in pointCallback.Values)
				{
					var tmpForDisposevar = obj as IDisposable;
					if(tmpForDisposevar != null)
						tmpForDisposevar.Dispose();
				
				}
			}
		}
	}
// The base cleanup runs on every call, even when HasDispose is already set.
base.DisposeInternal(disposingManaged);
}
#region public constructors / destructor
	/// <summary>
	/// This constructor does not allocate the callback maps.
	/// </summary>
	protected internal SoCallbackAction(SoNetBase.ConstructorCommand c) : base(c)
	{
		if(classInitialized == false)
		{
			throw new Exception("Unexpected behavior of static constructors.");
		}
		
	}
	/// <summary>
	/// Wraps an existing native object. The base is built with Disable, so no native object is
	/// created; the handle is set here and the maps are then allocated.
	/// </summary>
	protected internal unsafe SoCallbackAction(IntPtr obj, SoNetBase.ConstructorCommand c)
	:base(ConstructorCommand.Disable)
	{
		if(classInitialized == false)
		{
			throw new Exception("Unexpected behavior of static constructors.");
		}
		// The cast through the native pointer type keeps the address unchanged; it only retypes
		// it.
		var tmpVarobj = new IntPtr((void *)unchecked((global::SoCallbackAction*)obj.ToPointer()));
		SetUnmanagedHandle(tmpVarobj);
		
		// Must follow SetUnmanagedHandle, so the object has its handle before the maps exist.
		InitializeManagedFields();
	}
	/// <summary>
	/// Constructor.
	/// </summary>
	public unsafe SoCallbackAction() : this(new IntPtr(global::Module1.NewNativeObject("SoCallbackAction")), SoNetBase.ConstructorCommand.CreateInstance) { }
	/// <summary>
	/// Constructor with the viewport region, for nodes that depend on it.
	/// </summary>
	public unsafe SoCallbackAction(SbViewportRegion viewportRegion) : this(new IntPtr(global::Module1.SoCallbackAction_new((global::SbViewportRegion*)&viewportRegion)), SoNetBase.ConstructorCommand.CreateInstance) { }
#endregion


//<generated>
/// <summary>
/// Return type that indicates current wrapping type for t coordinate of 2D or 3D texture
/// </summary>
public Inventor.Nodes.SoTexture.WrapType GetTextureWrapT()
{
        global::IXLAVIK.Inventor.Nodes.SoTexture.WrapType retValue;
        var tmpVarname0 = UnmanagedHandle;
	// The native enum value is cast directly, so the managed and native member values must match.
	// Each getter keeps this alive until the native call returns, so the handle is not finalised
	// mid-call.
	retValue = (Inventor.Nodes.SoTexture.WrapType)(Module1.cvfp((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates viewing (world-to-camera) matrix.
/// </summary>
public SbMatrix GetViewingMatrix()
{
        SbMatrix retValue;
        var tmpVarname0 = UnmanagedHandle;
	// The native matrix is copied as 64 bytes, which is 16 floats of 4 bytes each, so the returned
	// value does not alias native state.
	retValue = SbUtils.Marshall<SbMatrix>((IntPtr)(Module1.cvfu((global::SoCallbackAction *)tmpVarname0.ToPointer())), 64);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates model transformation (local-to-world) matrix.
/// </summary>
public SbMatrix GetModelMatrix()
{
        SbMatrix retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = SbUtils.Marshall<SbMatrix>((IntPtr)(Module1.cvfq((global::SoCallbackAction *)tmpVarname0.ToPointer())), 64);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates focal distance.
/// </summary>
public float GetFocalDistance()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvfs((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates projection matrix.
/// </summary>
public SbMatrix GetProjectionMatrix()
{
        SbMatrix retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = SbUtils.Marshall<SbMatrix>((IntPtr)(Module1.cvft((global::SoCallbackAction *)tmpVarname0.ToPointer())), 64);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates the unit system (MKS, CGS, or custom) used for 3D input data.
/// </summary>
public Inventor.Nodes.SoUnits.UnitsType GetUnits()
{
        global::IXLAVIK.Inventor.Nodes.SoUnits.UnitsType retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (Inventor.Nodes.SoUnits.UnitsType)(Module1.cvfr((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates texture filename.
/// </summary>
public string GetTextureFileName()
{
        string retValue;
        var tmpVarname0 = UnmanagedHandle;
	// A managed string is built from the native character pointer, so it stays valid after
	// traversal moves on.
	retValue = new string(Module1.ctbb(Module1.cvfk((global::SoCallbackAction *)tmpVarname0.ToPointer())));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return current texture matrix.
/// </summary>
public SbMatrix GetTextureMatrix()
{
        SbMatrix retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = SbUtils.Marshall<SbMatrix>((IntPtr)(Module1.cvfl((global::SoCallbackAction *)tmpVarname0.ToPointer())), 64);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates current wrapping type for s coordinate of 2D or 3D texture
/// </summary>
public Inventor.Nodes.SoTexture.WrapType GetTextureWrapS()
{
        global::IXLAVIK.Inventor.Nodes.SoTexture.WrapType retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (Inventor.Nodes.SoTexture.WrapType)(Module1.cvfo((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates texture model model type(decal, modulate, blend).
/// </summary>
public Inventor.Nodes.SoTexture.Models GetTextureModel()
{
        global::IXLAVIK.Inventor.Nodes.SoTexture.Models retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (Inventor.Nodes.SoTexture.Models)(Module1.cvfn((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return instance of SoTexture2Transform node.
/// </summary>
public Inventor.Nodes.SoTexture2Transform GetTextureTransformNode()
{
        global::SoTexture2Transform* tmpVarretValue;
        	SoNetBase retValue;
	Type tmpVarTypretValue;
        var tmpVarname0 = UnmanagedHandle;
	// A null native node maps to a null managed result instead of a wrapper.
	tmpVarretValue = (Module1.cvfm((global::SoCallbackAction *)tmpVarname0.ToPointer()));if(tmpVarretValue == null){
		retValue = null;
		GC.KeepAlive(this);
		return (Inventor.Nodes.SoTexture2Transform)retValue;
	}

	tmpVarTypretValue = typeof(Inventor.Nodes.SoTexture2Transform);
	// The native pointer is wrapped as the requested managed type.
	retValue = Module1.dnvi(tmpVarretValue, tmpVarTypretValue);
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoTexture2Transform)retValue;
}
/// <summary>
/// Return current viewing volume.
/// </summary>
public SbViewVolume GetViewVolume()
{
        SbViewVolume retValue;
        var tmpVarname0 = UnmanagedHandle;
	// 168 bytes must equal the size of the native view volume for the copy to be complete.
	retValue = SbUtils.Marshall<SbViewVolume>((IntPtr)(Module1.cvfv((global::SoCallbackAction *)tmpVarname0.ToPointer())), 168);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return the response to use for the current state of this action
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
public Responses GetCurrentResponse()
{
        // The native response is cast to Responses, which relies on the member order CONTINUE,
        // ABORT, PRUNE.
        global::SoCallbackAction.Response retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvdo((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return (Responses)retValue;
}
/// <summary>
/// Return current material.
/// </summary>
public  void GetMaterial( out SbColor ambient,out SbColor diffuse,out SbColor specular,out SbColor emission,out float shininess,out float transparency)
{
// Mask 0 is passed to the full overload; what the mask selects is decided by that overload.
var tmpVarsetMask = new uint();
tmpVarsetMask=0;
GetMaterial( out ambient, out diffuse,out specular, out emission, out shininess,out transparency, tmpVarsetMask);
return;}

/// <summary>
/// Turn on traversal of all nodes
/// </summary>
public void SetCallbackAll(
bool flag)
{
        int tmpVarname0tmp;
        // The managed bool is passed to native code as the integer 0 or 1.
        if(flag == false){
            tmpVarname0tmp = 0;
        }else{
            tmpVarname0tmp = 1;
        }
        var tmpVarname0 = tmpVarname0tmp;
        var tmpVarname1 = UnmanagedHandle;
	Module1.cvdm((global::SoCallbackAction *)tmpVarname1.ToPointer(), tmpVarname0);
	GC.KeepAlive(this);
}
/// <summary>
/// Return value of switch node
/// </summary>
public int GetSwitch()
{
        int retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvfx((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Returns pick style(shape, boundingbox, none).
/// </summary>
public Inventor.Nodes.SoPickStyle.Styles GetPickStyle()
{
        global::SoPickStyle.Style retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoPickStyle.Style)(Module1.cvfw((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoPickStyle.Styles)retValue;
}
/// <summary>
/// Return SbBool that indicates whether traversal of all nodes is on.
/// </summary>
public bool IsCallbackAll()
{
        bool retValue;
        int tmpVarretValuetmp;
        var tmpVarname0 = UnmanagedHandle;
	// Any nonzero native result is read as true.
	if(Module1.cvdn((global::SoCallbackAction *)tmpVarname0.ToPointer()) == 0){
		tmpVarretValuetmp = 0;
	}else{
		tmpVarretValuetmp = 1;
	}
	retValue = tmpVarretValuetmp == 1;
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates draw style(filled, lines, point).
/// </summary>
public Inventor.Nodes.SoDrawStyle.Styles GetDrawStyle()
{
        global::SoDrawStyle.Style retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoDrawStyle.Style)(Module1.cveg((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoDrawStyle.Styles)retValue;
}
/// <summary>
/// Line pattern(bit pattern)
/// </summary>
public ushort GetLinePattern()
{
        ushort retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cveh((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Decimation perentage(lower numbers give fewer triangles).
/// </summary>
public float GetDecimationPercentage()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvef((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return value of 4-D coordinate at specified index
/// </summary>
/// <param name="Index">index into coordinate node array of coordinates</param>
public SbVec4f GetCoordinate4(
int index)
{
        SbVec4f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// 16 bytes are copied, which is 4 floats. The index is not range-checked here;
	// GetNumCoordinates gives the count to stay within.
	retValue = SbUtils.Marshall<SbVec4f>((IntPtr)(Module1.cved((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 16);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates decimation type.
/// </summary>
public Inventor.Elements.SoDecimationTypeElement.Types GetDecimationType()
{
        global::SoDecimationTypeElement.Type retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoDecimationTypeElement.Type)(Module1.cvee((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Elements.SoDecimationTypeElement.Types)retValue;
}
/// <summary>
/// Return SoText3 font name
/// </summary>
public string GetFontName()
{
        string retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = new string(Module1.ctbv(Module1.cvel((global::SoCallbackAction *)tmpVarname0.ToPointer())));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return font size
/// </summary>
public float GetFontSize()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvem((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return draw style point size
/// </summary>
public float GetPointSize()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvek((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return style line pattern scale factor
/// </summary>
public int GetLinePatternScaleFactor()
{
        int retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvei((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return style line width
/// </summary>
public float GetLineWidth()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvej((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return 3-D coordinate at specified index.
/// </summary>
/// <param name="Index">index into coordinate node array of coordinates</param>
public SbVec3f GetCoordinate3(
int index)
{
        SbVec3f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// 12 bytes are copied, which is 3 floats. The index is not checked against GetNumCoordinates.
	retValue = SbUtils.Marshall<SbVec3f>((IntPtr)(Module1.cvec((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 12);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates complexity type.
/// </summary>
public Inventor.Nodes.SoComplexity.Types GetComplexityType()
{
        global::SoComplexity.Type retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoComplexity.Type)(Module1.cvea((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoComplexity.Types)retValue;
}
/// <summary>
/// Return number of coordinates.
/// </summary>
public int GetNumCoordinates()
{
        int retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cveb((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return complexity value(0 -> 1).
/// </summary>
public float GetComplexity()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvdz((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates shape type.
/// </summary>
public Inventor.Nodes.SoShapeHints.ShapeTypes GetShapeType()
{
        global::SoShapeHints.ShapeType retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoShapeHints.ShapeType)(Module1.cvfb((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoShapeHints.ShapeTypes)retValue;
}
/// <summary>
/// Return type that indicates face type.
/// </summary>
public Inventor.Nodes.SoShapeHints.FaceTypes GetFaceType()
{
        global::SoShapeHints.FaceType retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoShapeHints.FaceType)(Module1.cvfc((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoShapeHints.FaceTypes)retValue;
}
/// <summary>
/// Return type that indicates vertex ordering(clockwise, counter-clockwise).
/// </summary>
public Inventor.Nodes.SoShapeHints.VertexOrderings GetVertexOrdering()
{
        global::SoShapeHints.VertexOrdering retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoShapeHints.VertexOrdering)(Module1.cvfa((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoShapeHints.VertexOrderings)retValue;
}
/// <summary>
/// Return value of 3-D profile coordinate at specified index.
/// </summary>
/// <param name="Index">index into profile coordinate array of coordinates</param>
public SbVec3f GetProfileCoordinate3(
int index)
{
        SbVec3f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// The index is not checked against GetNumProfileCoordinates.
	retValue = SbUtils.Marshall<SbVec3f>((IntPtr)(Module1.cvey((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 12);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return current path of profile shapes. Returned list may not be valid once traversal completes.
/// </summary>
public   SoNodeList GetProfile()
{
        // Copies the native list into a new managed list. The nodes it names may not be valid once
        // traversal completes.
        SoNodeList retValue = new SoNodeList( );
        var tmpVarname0 = UnmanagedHandle;
	retValue.CopyFrom(Module1.cvez((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return 4-D coordinate at specified index.
/// </summary>
/// <param name="Index">index into texture coordinate array of coordinates</param>
public SbVec4f GetTextureCoordinate4(
int index)
{
        SbVec4f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// The index is not checked against GetNumTextureCoordinates.
	retValue = SbUtils.Marshall<SbVec4f>((IntPtr)(Module1.cvfg((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 16);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates current texture coordinate binding.
/// </summary>
public Inventor.Nodes.SoTextureCoordinateBinding.Bindings GetTextureCoordinateBinding()
{
        global::SoTextureCoordinateBinding.Binding retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoTextureCoordinateBinding.Binding)(Module1.cvfh((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoTextureCoordinateBinding.Bindings)retValue;
}
/// <summary>
/// Return 2-D texture coordinate at specified index.
/// </summary>
/// <param name="Index">index into texture coordinate array</param>
public SbVec2f GetTextureCoordinate2(
int index)
{
        SbVec2f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// 8 bytes are copied, which is 2 floats. The index is not checked against
	// GetNumTextureCoordinates.
	retValue = SbUtils.Marshall<SbVec2f>((IntPtr)(Module1.cvff((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 8);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return SoShapeHints crease angle
/// </summary>
public float GetCreaseAngle()
{
        float retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvfd((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return number of texture coordinates.
/// </summary>
public int GetNumTextureCoordinates()
{
        int retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvfe((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return 2-D profile coordinate at specified index.
/// </summary>
/// <param name="Index">index into profile coordinate array</param>
public SbVec2f GetProfileCoordinate2(
int index)
{
        SbVec2f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// The index is not checked against GetNumProfileCoordinates.
	retValue = SbUtils.Marshall<SbVec2f>((IntPtr)(Module1.cvex((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 8);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates material binding( default, overall, per part, per part indexed, per face, per face indexed, per vertex, per vertex indexed ).
/// </summary>
public Inventor.Nodes.SoMaterialBinding.Bindings GetMaterialBinding()
{
        global::SoMaterialBinding.Binding retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoMaterialBinding.Binding)(Module1.cver((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoMaterialBinding.Bindings)retValue;
}
/// <summary>
/// Return current coefficients for dependence of light brightness on distance.
/// </summary>
public SbVec3f GetLightAttenuation()
{
        SbVec3f retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = SbUtils.Marshall<SbVec3f>((IntPtr)(Module1.cvep((global::SoCallbackAction *)tmpVarname0.ToPointer())), 12);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates Font rendering style.
/// </summary>
public Inventor.Nodes.SoFont.RenderStyles GetFontRenderStyle()
{
        global::SoFont.RenderStyle retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoFont.RenderStyle)(Module1.cven((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoFont.RenderStyles)retValue;
}
/// <summary>
/// Return type that indicates lighting model type(gouraud or Phong).
/// </summary>
public Inventor.Nodes.SoLightModel.Models GetLightModel()
{
        global::SoLightModel.Model retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoLightModel.Model)(Module1.cveo((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoLightModel.Models)retValue;
}
/// <summary>
/// Return type that indicates normal binding( default, overall, per part, per part indexed, per face, per face indexed, per vertex, per vertex indexed ).
/// </summary>
public Inventor.Nodes.SoNormalBinding.Bindings GetNormalBinding()
{
        global::SoNormalBinding.Binding retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = (global::SoNormalBinding.Binding)(Module1.cvev((global::SoCallbackAction *)tmpVarname0.ToPointer()));
	GC.KeepAlive(this);
	return (Inventor.Nodes.SoNormalBinding.Bindings)retValue;
}
/// <summary>
/// Return number of profile coordinates.
/// </summary>
public int GetNumProfileCoordinates()
{
        int retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvew((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return normal at specified index
/// </summary>
/// <param name="Index">index into normal array of normals</param>
public SbVec3f GetNormal(
int index)
{
        SbVec3f retValue;
        var tmpVarname0 = UnmanagedHandle;
	// The index is not checked against GetNumNormals.
	retValue = SbUtils.Marshall<SbVec3f>((IntPtr)(Module1.cveu((global::SoCallbackAction *)tmpVarname0.ToPointer(), index)), 12);
	GC.KeepAlive(this);
	return retValue;
}
/// <summary>
/// Return type that indicates transparency type.
/// </summary>
public IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes GetTransparencyType()
{
        global::SoGLRenderAction.TransparencyType retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cves((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return (IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes)retValue;
}
/// <summary>
/// Return number of normals.
/// </summary>
public int GetNumNormals()
{
        int retValue;
        var tmpVarname0 = UnmanagedHandle;
	retValue = Module1.cvet((global::SoCallbackAction *)tmpVarname0.ToPointer());
	GC.KeepAlive(this);
	return retValue;
}
//</generated>


    /// <summary>
    /// Return current material; setMask tells which values to read (0 for all).
    /// </summary>
    public void GetMaterial(out SbColor ambient, out SbColor diffuse, out SbColor specular, out SbColor emission, out float shininess, out float transparency, uint setMask)
    {
        SbColor ambientValue = new SbColor(), diffuseValue = new SbColor(), specularValue = new SbColor(), emissionValue = new SbColor();
        float shininessValue = 0f, transparencyValue = 0f;
        var tmpVarname0 = UnmanagedHandle;
        Module1.SoCallbackAction_getMaterial((global::SoCallbackAction *)tmpVarname0.ToPointer(), (global::SbColor*)&ambientValue, (global::SbColor*)&diffuseValue, (global::SbColor*)&specularValue, (global::SbColor*)&emissionValue, &shininessValue, &transparencyValue, setMask);
        GC.KeepAlive(this);
        ambient = ambientValue; diffuse = diffuseValue; specular = specularValue; emission = emissionValue;
        shininess = shininessValue; transparency = transparencyValue;
    }
}
}
