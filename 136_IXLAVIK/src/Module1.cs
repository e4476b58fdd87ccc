/*
 * Bridges native scene-graph objects to managed wrapper objects for several engine, node, element,
 * detail, manipulator, action and dragger types. Each wrapper slot keeps a GCHandle value in its
 * first eight bytes. Construct allocates the handle and writes it there. GetTarget and
 * ConvertToTarget read it back and cast its Target. Destruct frees it and writes 0, so a slot must
 * be constructed before any read and destroyed last. WeakRef slots hold weak handles that do not
 * keep the managed object alive, GcRoot slots hold normal handles that do, and the dragger
 * callbacks turn native user data back into a registered managed dragger before raising its
 * events.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using IXLAVIK.Inventor;

internal partial class Module1
{
    /// <summary>
    /// The pointer argument is never read; it only selects this overload by type, and the result is
    /// the static class value held for the Vec3f engine.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Engines.CustomSoDecomposeVec3f* a) => CustomSoDecomposeVec3fClassValue;

    /// <summary>
    /// Forwards to the engine's output data accessor and hands back its double pointer unchanged.
    /// </summary>
    internal static unsafe SoEngineOutputData** GetCustomSoDecomposeVec3fOutputData() => CustomSoDecomposeVec3fOutputData();

    internal static unsafe SoFieldData** GetCustomSoDecomposeVec3fFieldData() => CustomSoDecomposeVec3fFieldData();

    /// <summary>
    /// Reads the 64-bit handle value from the start of the slot, converts it back into a GCHandle
    /// and casts its Target. Because the handle is weak, Target becomes null once the engine object
    /// has been collected, and the cast then yields null instead of throwing. A slot holding 0, as
    /// Destruct leaves it, cannot be converted, and the GCHandle conversion throws
    /// InvalidOperationException.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec3f GetTarget(WeakRefSoDecomposeVec3f* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Engines.SoDecomposeVec3f)gCHandle.Target;
    }

    /// <summary>
    /// Performs exactly the same steps as GetTarget, so either can be used on this slot type with
    /// the same null and zero-slot behaviour.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec3f ConvertToTarget(WeakRefSoDecomposeVec3f* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Engines.SoDecomposeVec3f)gCHandle.Target;
    }

    /// <summary>
    /// Frees the handle, then writes 0 into the slot. Example: a slot holding a live handle value
    /// is freed and becomes 0. A second Destruct on it reads 0, and the conversion throws before
    /// Free is reached, so each slot must be destroyed once.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDecomposeVec3f* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a weak handle to t and stores its integer value in the slot, returning the same
    /// pointer so the call can follow placement new directly. Any earlier value in the slot is
    /// overwritten without being freed, so an existing handle has to be destroyed first.
    /// </summary>
    internal static unsafe WeakRefSoDecomposeVec3f* Construct(WeakRefSoDecomposeVec3f* a, IXLAVIK.Inventor.Engines.SoDecomposeVec3f t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Allocates a weak handle with no target. The slot becomes nonzero and passes the handle
    /// conversion, yet GetTarget on it returns null.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDecomposeVec3f* Construct(WeakRefSoDecomposeVec3f* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Placement form of new: the size and tag arguments are ignored and _Where is returned as
    /// given, so construction happens in storage the caller already provides. The tag type serves
    /// only to pick this overload for the Vec3f scope.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DecomposeVec3fScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// As with the Vec3f engine, the pointer is unused and the static class value for the Vec4f
    /// engine is returned.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Engines.CustomSoDecomposeVec4f* a) => CustomSoDecomposeVec4fClassValue;

    internal static unsafe SoEngineOutputData** GetCustomSoDecomposeVec4fOutputData() => CustomSoDecomposeVec4fOutputData();

    internal static unsafe SoFieldData** GetCustomSoDecomposeVec4fFieldData() => CustomSoDecomposeVec4fFieldData();

    /// <summary>
    /// Weak-handle lookup for the Vec4f engine; it returns null after the managed object has been
    /// collected and throws on a zeroed slot.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec4f GetTarget(WeakRefSoDecomposeVec4f* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Engines.SoDecomposeVec4f)gCHandle.Target;
    }

    internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec4f ConvertToTarget(WeakRefSoDecomposeVec4f* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Engines.SoDecomposeVec4f)gCHandle.Target;
    }

    /// <summary>
    /// Free has to run before the slot is zeroed, because the handle value is lost once the slot is
    /// cleared.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDecomposeVec4f* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Stores a weak handle to t, so this slot alone does not keep the Vec4f engine wrapper
    /// reachable.
    /// </summary>
    internal static unsafe WeakRefSoDecomposeVec4f* Construct(WeakRefSoDecomposeVec4f* a, IXLAVIK.Inventor.Engines.SoDecomposeVec4f t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDecomposeVec4f* Construct(WeakRefSoDecomposeVec4f* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Two placement overloads exist for the Vec4f scopes. They differ only in tag type and both
    /// return _Where unchanged.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DecomposeVec4fScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DecomposeVec4fScope2.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Class value lookup for the depth buffer node; the pointer only chooses the overload.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Nodes.CustomSoDepthBuffer* a) => CustomSoDepthBufferClassValue;

    internal static unsafe SoFieldData** GetCustomSoDepthBufferFieldData() => CustomSoDepthBufferFieldData();

    /// <summary>
    /// Reads the weak handle stored in the slot; null means the SoDepthBuffer wrapper is gone.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoDepthBuffer GetTarget(WeakRefSoDepthBuffer* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDepthBuffer)gCHandle.Target;
    }

    internal static unsafe IXLAVIK.Inventor.Nodes.SoDepthBuffer ConvertToTarget(WeakRefSoDepthBuffer* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDepthBuffer)gCHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDepthBuffer* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Node slots use weak handles, so holding this slot does not by itself keep the SoDepthBuffer
    /// wrapper alive.
    /// </summary>
    internal static unsafe WeakRefSoDepthBuffer* Construct(WeakRefSoDepthBuffer* a, IXLAVIK.Inventor.Nodes.SoDepthBuffer t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDepthBuffer* Construct(WeakRefSoDepthBuffer* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DepthBufferScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Declared to return int so it can stand where an int-returning function is expected, but it
    /// never returns: every call throws a plain Exception.
    /// </summary>
    internal static int DepthBufferElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Reinterprets the custom element pointer as its SoElement base and asks ElementIndexOf for
    /// the index. No check is made, so the pointer must really address an element.
    /// </summary>
    internal static unsafe int GetElementIndex(IXLAVIK.Inventor.Elements.CustomSoDepthBufferElement* a) => ElementIndexOf((SoElement*)a);

    /// <summary>
    /// Forwards to the shared parameterless ElementClassKey. The draw buffer and draw style
    /// variants call the same function, so nothing in this code gives them different keys.
    /// </summary>
    internal static ushort DepthBufferElementClassKey() => ElementClassKey();

    /// <summary>
    /// Element slots are GcRoot slots. They hold a normal handle, so Target stays non-null while
    /// the handle is allocated, unless null was stored at construction.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDepthBufferElement GetTarget(GcRootSoDepthBufferElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDepthBufferElement)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDepthBufferElement ConvertToTarget(GcRootSoDepthBufferElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDepthBufferElement)gCHandle.Target;
    }

    /// <summary>
    /// Frees the strong handle, which releases the root on the element, and zeroes the slot so
    /// later reads fail at the conversion instead of reaching a freed handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void Destruct(GcRootSoDepthBufferElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// GCHandle.Alloc without a type argument makes a normal handle. It keeps the element reachable
    /// until Destruct frees it, so a slot that is never destroyed keeps its element alive.
    /// </summary>
    internal static unsafe GcRootSoDepthBufferElement* Construct(GcRootSoDepthBufferElement* a, IXLAVIK.Inventor.Elements.SoDepthBufferElement t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// A normal handle with a null target roots nothing; GetTarget on such a slot returns null.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcRootSoDepthBufferElement* Construct(GcRootSoDepthBufferElement* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DepthBufferElementScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Static class value for the depth offset node; the pointer argument is not read.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Nodes.CustomSoDepthOffset* a) => CustomSoDepthOffsetClassValue;

    internal static unsafe SoFieldData** GetCustomSoDepthOffsetFieldData() => CustomSoDepthOffsetFieldData();

    /// <summary>
    /// Weak lookup: returns null after the SoDepthOffset wrapper has been collected.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoDepthOffset GetTarget(WeakRefSoDepthOffset* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDepthOffset)gCHandle.Target;
    }

    internal static unsafe IXLAVIK.Inventor.Nodes.SoDepthOffset ConvertToTarget(WeakRefSoDepthOffset* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDepthOffset)gCHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDepthOffset* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak handle to t; the old slot contents are overwritten without being freed.
    /// </summary>
    internal static unsafe WeakRefSoDepthOffset* Construct(WeakRefSoDepthOffset* a, IXLAVIK.Inventor.Nodes.SoDepthOffset t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDepthOffset* Construct(WeakRefSoDepthOffset* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DepthOffsetScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Same contract as the depth buffer variant: each call throws, and no value is ever produced.
    /// </summary>
    internal static int DepthOffsetElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Base-pointer cast followed by ElementIndexOf, as for the depth buffer element.
    /// </summary>
    internal static unsafe int GetElementIndex(IXLAVIK.Inventor.Elements.CustomSoDepthOffsetElement* a) => ElementIndexOf((SoElement*)a);

    internal static ushort DepthOffsetElementClassKey() => ElementClassKey();

    /// <summary>
    /// Strong-handle lookup; the cast fails with InvalidCastException if the stored target is not
    /// an SoDepthOffsetElement.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDepthOffsetElement GetTarget(GcRootSoDepthOffsetElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDepthOffsetElement)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDepthOffsetElement ConvertToTarget(GcRootSoDepthOffsetElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDepthOffsetElement)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void Destruct(GcRootSoDepthOffsetElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Roots t with a normal handle until the matching Destruct.
    /// </summary>
    internal static unsafe GcRootSoDepthOffsetElement* Construct(GcRootSoDepthOffsetElement* a, IXLAVIK.Inventor.Elements.SoDepthOffsetElement t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t);
        *(long*)a = value.ToInt64();
        return a;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcRootSoDepthOffsetElement* Construct(GcRootSoDepthOffsetElement* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DepthOffsetElementScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Detail slots use the GcRoot form, a strong handle read back with the same cast of Target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Details.SoDetail GetTarget(GcRootSoDetail* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Details.SoDetail)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Details.SoDetail ConvertToTarget(GcRootSoDetail* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Details.SoDetail)gCHandle.Target;
    }

    /// <summary>
    /// Releases the root on the detail; the zeroed slot makes a second Destruct throw during the
    /// conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void Destruct(GcRootSoDetail* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Stores a strong handle to t, keeping the detail reachable until this slot is destroyed.
    /// </summary>
    internal static unsafe GcRootSoDetail* Construct(GcRootSoDetail* a, IXLAVIK.Inventor.Details.SoDetail t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Placement new for the detail scope; storage is returned untouched.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DetailScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Class value for the directional light node, selected by pointer type alone.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Nodes.CustomSoDirectionalLight* a) => CustomSoDirectionalLightClassValue;

    internal static unsafe SoFieldData** GetCustomSoDirectionalLightFieldData() => CustomSoDirectionalLightFieldData();

    internal static unsafe IXLAVIK.Inventor.Nodes.SoDirectionalLight GetTarget(WeakRefSoDirectionalLight* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDirectionalLight)gCHandle.Target;
    }

    internal static unsafe IXLAVIK.Inventor.Nodes.SoDirectionalLight ConvertToTarget(WeakRefSoDirectionalLight* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDirectionalLight)gCHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDirectionalLight* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak handle, matching the other node slots.
    /// </summary>
    internal static unsafe WeakRefSoDirectionalLight* Construct(WeakRefSoDirectionalLight* a, IXLAVIK.Inventor.Nodes.SoDirectionalLight t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDirectionalLight* Construct(WeakRefSoDirectionalLight* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DirectionalLightScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Second placement overload for the directional light scope, with the same behaviour as the
    /// first.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DirectionalLightScope2.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Static class value for the directional light manipulator.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Manips.CustomSoDirectionalLightManip* a) => CustomSoDirectionalLightManipClassValue;

    /// <summary>
    /// Passes the user data and dragger through unchanged to the native manip helper. No managed
    /// work happens here.
    /// </summary>
    internal static unsafe void SetDirectionalLightManipUserData(void* userData, SoDragger* dragger)
    {
        CustomSoDirectionalLightManipSetUserData(userData, dragger);
    }

    /// <summary>
    /// Forwards data and sensor exactly as received to the helper that deletes the dragger sensor.
    /// </summary>
    internal static unsafe void DeleteDirectionalLightManipDraggerSensor(void* data, SoSensor* sensor)
    {
        CustomSoDirectionalLightManipDeleteDraggerSensor(data, sensor);
    }

    /// <summary>
    /// Forwards both light pointers in from-to order to
    /// CustomSoDirectionalLightManipConnectFromNode; swapping the arguments reverses the direction
    /// passed on.
    /// </summary>
    internal static unsafe void ConnectDirectionalLightManipFromNode(SoDirectionalLight* from, SoDirectionalLight* to)
    {
        CustomSoDirectionalLightManipConnectFromNode(from, to);
    }

    internal static unsafe SoFieldData** GetCustomSoDirectionalLightManipFieldData() => CustomSoDirectionalLightManipFieldData();

    /// <summary>
    /// Weak lookup for the manipulator wrapper; returns null once it has been collected.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Manips.SoDirectionalLightManip GetTarget(WeakRefSoDirectionalLightManip* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Manips.SoDirectionalLightManip)gCHandle.Target;
    }

    internal static unsafe IXLAVIK.Inventor.Manips.SoDirectionalLightManip ConvertToTarget(WeakRefSoDirectionalLightManip* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Manips.SoDirectionalLightManip)gCHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDirectionalLightManip* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak handle to the manipulator; the slot does not keep it alive.
    /// </summary>
    internal static unsafe WeakRefSoDirectionalLightManip* Construct(WeakRefSoDirectionalLightManip* a, IXLAVIK.Inventor.Manips.SoDirectionalLightManip t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDirectionalLightManip* Construct(WeakRefSoDirectionalLightManip* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DirectionalLightManipScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Action slots are GcRoot slots, read back through a strong handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Actions.SoDistributeAction GetTarget(GcRootSoDistributeAction* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Actions.SoDistributeAction)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Actions.SoDistributeAction ConvertToTarget(GcRootSoDistributeAction* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Actions.SoDistributeAction)gCHandle.Target;
    }

    /// <summary>
    /// Frees the action's root and zeroes the slot; this must run once per constructed slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void Destruct(GcRootSoDistributeAction* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Strong handle: the action stays reachable for as long as the slot holds it.
    /// </summary>
    internal static unsafe GcRootSoDistributeAction* Construct(GcRootSoDistributeAction* a, IXLAVIK.Inventor.Actions.SoDistributeAction t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Four placement overloads exist for the action scopes. They differ only in tag type, and each
    /// returns the given storage.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DistributeActionScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DistributeActionScope2.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DistributeActionScope3.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DistributeActionScope4.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Native start callback for draggers. userData is expected to be a GCHandle value registered
    /// with PanReferenceManager. The method resolves it to the managed dragger, wraps the native
    /// dragger pointer as the sender, and raises startDragging after the lock is released.
    /// </summary>
    internal static unsafe void SoDraggernativeStartCallback(void* userData, SoDragger* dragger)
    {
        IntPtr intPtr = (IntPtr)userData;
        IXLAVIK.Inventor.Draggers.SoDragger soDragger = null;
        IXLAVIK.Inventor.Draggers.SoDragger sender = null;
        // Zero user data is ignored. TryEnter does not wait: if another thread holds the manager
        // lock, the lookup is skipped, soDragger stays null and no event is raised for this
        // notification.
        if (IntPtr.Zero != intPtr && Monitor.TryEnter(PanReferenceManager.Instance))
        {
            try
            {
                // The raw value is checked against the manager's registered weak references before
                // FromIntPtr, so an unregistered value is never turned into a handle.
                if (PanReferenceManager.Instance.ContainsWeakReference(intPtr))
                {
                    GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
                    // A weak handle whose dragger was collected has a null Target; that case also
                    // leaves soDragger null, and nothing is raised.
                    if (gCHandle.IsAllocated && gCHandle.Target != null)
                    {
                        soDragger = (IXLAVIK.Inventor.Draggers.SoDragger)gCHandle.Target;
                        // The sender is built from the native dragger pointer through
                        // MaterializeDerivedClass, separately from the registered object found
                        // through userData.
                        sender = (IXLAVIK.Inventor.Draggers.SoDragger)MaterializeDerivedClass(dragger, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions from the lookup propagate unchanged, and the finally block releases
                // the lock before they leave.
                throw;
            }
            finally
            {
                Monitor.Exit(PanReferenceManager.Instance);
            }
        }
        // The event is raised outside the lock, so the lock is held only for the lookup and
        // handlers run without it.
        if (soDragger != null)
        {
            soDragger.startDragging.Invoke(sender);
        }
    }

    /// <summary>
    /// Same lookup as the start callback, but raises mouseMove for each native motion notification.
    /// </summary>
    internal static unsafe void SoDraggernativeMotionCallback(void* userData, SoDragger* dragger)
    {
        IntPtr intPtr = (IntPtr)userData;
        IXLAVIK.Inventor.Draggers.SoDragger soDragger = null;
        IXLAVIK.Inventor.Draggers.SoDragger sender = null;
        // As in the start callback, contention on the lock drops this motion notification instead
        // of blocking the native caller.
        if (IntPtr.Zero != intPtr && Monitor.TryEnter(PanReferenceManager.Instance))
        {
            try
            {
                if (PanReferenceManager.Instance.ContainsWeakReference(intPtr))
                {
                    GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
                    if (gCHandle.IsAllocated && gCHandle.Target != null)
                    {
                        soDragger = (IXLAVIK.Inventor.Draggers.SoDragger)gCHandle.Target;
                        sender = (IXLAVIK.Inventor.Draggers.SoDragger)MaterializeDerivedClass(dragger, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Monitor.Exit(PanReferenceManager.Instance);
            }
        }
        if (soDragger != null)
        {
            soDragger.mouseMove.Invoke(sender);
        }
    }

    /// <summary>
    /// Same lookup again; on success it raises finishDragging with the materialized sender.
    /// </summary>
    internal static unsafe void SoDraggernativeFinishCallback(void* userData, SoDragger* dragger)
    {
        IntPtr intPtr = (IntPtr)userData;
        IXLAVIK.Inventor.Draggers.SoDragger soDragger = null;
        IXLAVIK.Inventor.Draggers.SoDragger sender = null;
        // If the lock is busy when dragging ends, the finish notification is skipped, just like
        // the other three callbacks.
        if (IntPtr.Zero != intPtr && Monitor.TryEnter(PanReferenceManager.Instance))
        {
            try
            {
                if (PanReferenceManager.Instance.ContainsWeakReference(intPtr))
                {
                    GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
                    if (gCHandle.IsAllocated && gCHandle.Target != null)
                    {
                        soDragger = (IXLAVIK.Inventor.Draggers.SoDragger)gCHandle.Target;
                        sender = (IXLAVIK.Inventor.Draggers.SoDragger)MaterializeDerivedClass(dragger, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Monitor.Exit(PanReferenceManager.Instance);
            }
        }
        if (soDragger != null)
        {
            soDragger.finishDragging.Invoke(sender);
        }
    }

    /// <summary>
    /// Same lookup; it raises valueChanged, passing the materialized native dragger as sender.
    /// </summary>
    internal static unsafe void SoDraggernativeValueChangedCallback(void* userData, SoDragger* dragger)
    {
        IntPtr intPtr = (IntPtr)userData;
        IXLAVIK.Inventor.Draggers.SoDragger soDragger = null;
        IXLAVIK.Inventor.Draggers.SoDragger sender = null;
        if (IntPtr.Zero != intPtr && Monitor.TryEnter(PanReferenceManager.Instance))
        {
            try
            {
                if (PanReferenceManager.Instance.ContainsWeakReference(intPtr))
                {
                    GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
                    if (gCHandle.IsAllocated && gCHandle.Target != null)
                    {
                        soDragger = (IXLAVIK.Inventor.Draggers.SoDragger)gCHandle.Target;
                        sender = (IXLAVIK.Inventor.Draggers.SoDragger)MaterializeDerivedClass(dragger, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Monitor.Exit(PanReferenceManager.Instance);
            }
        }
        // Reached with a non-null dragger only when every guard above passed, namely nonzero data,
        // the lock acquired, a registered handle, and a live target.
        if (soDragger != null)
        {
            soDragger.valueChanged.Invoke(sender);
        }
    }

    /// <summary>
    /// Placement new for the dragger scope; _Where is returned and the other arguments are ignored.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DraggerScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Throws on every call; the int return type exists only for the signature.
    /// </summary>
    internal static int DrawBufferElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts to the SoElement base and returns ElementIndexOf for the draw buffer element.
    /// </summary>
    internal static unsafe int GetElementIndex(IXLAVIK.Inventor.Elements.CustomSoDrawBufferElement* a) => ElementIndexOf((SoElement*)a);

    /// <summary>
    /// Calls the same parameterless ElementClassKey as the other element kinds.
    /// </summary>
    internal static ushort DrawBufferElementClassKey() => ElementClassKey();

    /// <summary>
    /// Strong-handle lookup for the draw buffer element. A zeroed slot throws at the conversion.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDrawBufferElement GetTarget(GcRootSoDrawBufferElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDrawBufferElement)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDrawBufferElement ConvertToTarget(GcRootSoDrawBufferElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDrawBufferElement)gCHandle.Target;
    }

    /// <summary>
    /// Frees the root, then clears the slot, in that order, so the handle value is still available
    /// to Free.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void Destruct(GcRootSoDrawBufferElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Normal handle to t; the old slot value is overwritten, so any earlier handle must already be
    /// destroyed.
    /// </summary>
    internal static unsafe GcRootSoDrawBufferElement* Construct(GcRootSoDrawBufferElement* a, IXLAVIK.Inventor.Elements.SoDrawBufferElement t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Strong handle with no target; reads return null until the slot is destroyed.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcRootSoDrawBufferElement* Construct(GcRootSoDrawBufferElement* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DrawBufferElementScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Class value for the draw style node; the argument is unused.
    /// </summary>
    internal static unsafe int GetClassValue(IXLAVIK.Inventor.Nodes.CustomSoDrawStyle* a) => CustomSoDrawStyleClassValue;

    internal static unsafe SoFieldData** GetCustomSoDrawStyleFieldData() => CustomSoDrawStyleFieldData();

    /// <summary>
    /// Weak lookup: null after the SoDrawStyle wrapper has been collected.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoDrawStyle GetTarget(WeakRefSoDrawStyle* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDrawStyle)gCHandle.Target;
    }

    internal static unsafe IXLAVIK.Inventor.Nodes.SoDrawStyle ConvertToTarget(WeakRefSoDrawStyle* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Nodes.SoDrawStyle)gCHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe void Destruct(WeakRefSoDrawStyle* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak handle to t, which leaves the draw style wrapper collectable.
    /// </summary>
    internal static unsafe WeakRefSoDrawStyle* Construct(WeakRefSoDrawStyle* a, IXLAVIK.Inventor.Nodes.SoDrawStyle t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe WeakRefSoDrawStyle* Construct(WeakRefSoDrawStyle* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = value.ToInt64();
        return a;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, DrawStyleScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Unconditional throw, the same as the other element InvalidCall functions.
    /// </summary>
    internal static int DrawStyleElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Index lookup through the SoElement base pointer; the same cast and call as the other
    /// elements.
    /// </summary>
    internal static unsafe int GetElementIndex(IXLAVIK.Inventor.Elements.CustomSoDrawStyleElement* a) => ElementIndexOf((SoElement*)a);

    /// <summary>
    /// Forwards to the shared ElementClassKey with no argument.
    /// </summary>
    internal static ushort DrawStyleElementClassKey() => ElementClassKey();

    /// <summary>
    /// Reads the normal handle and casts its Target to SoDrawStyleElement.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDrawStyleElement GetTarget(GcRootSoDrawStyleElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDrawStyleElement)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoDrawStyleElement ConvertToTarget(GcRootSoDrawStyleElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        return (IXLAVIK.Inventor.Elements.SoDrawStyleElement)gCHandle.Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; a second call on the same slot throws during the
    /// conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void Destruct(GcRootSoDrawStyleElement* a)
    {
        nint target = new nint(*(long*)a);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Roots t with a normal handle; Destruct must run later to release it.
    /// </summary>
    internal static unsafe GcRootSoDrawStyleElement* Construct(GcRootSoDrawStyleElement* a, IXLAVIK.Inventor.Elements.SoDrawStyleElement t)
    {
        IntPtr value = (nint)GCHandle.Alloc(t);
        *(long*)a = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Null-target normal handle, giving a nonzero slot whose reads return null.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GcRootSoDrawStyleElement* Construct(GcRootSoDrawStyleElement* a)
    {
        IntPtr value = (nint)GCHandle.Alloc(null);
        *(long*)a = value.ToInt64();
        return a;
    }
}
