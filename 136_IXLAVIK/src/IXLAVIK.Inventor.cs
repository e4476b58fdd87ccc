/*
 * Bridges native Inventor-style objects and their managed wrapper classes by storing a GCHandle,
 * as a 64-bit value, in the first 8 bytes of a native slot. Each wrapped type gets an Init that
 * allocates the handle and writes it into the slot, Get/Dereference that read it back and cast
 * Target to the wrapper type, and a Free that releases the handle and zeroes the slot. The
 * expected order is Init, any number of Get calls, then exactly one Free. Most types use weak
 * handles, so the slot does not keep the wrapper alive; the uniform shader parameter element uses
 * a normal handle instead. Placement-new overloads, destroy helpers, type-id getters and
 * field-data getters forward to native-side code.
 */
using System;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Linq;
using Microsoft.VisualC;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Elements;
#pragma warning disable CS0105

// Types
internal partial class Module1 {
    /// <summary>
    /// Reads the 8-byte slot at a, turns it back into a GCHandle, and returns its Target cast to
    /// the trackball manip wrapper. The slot must hold a value written by InitTrackballManip and
    /// not yet cleared by FreeTrackballManip.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Manips.SoTrackballManip GetTrackballManip(hxl* a) {
        // The slot is always read as a long, so it must be at least 8 bytes wide and aligned for a
        // 64-bit read.
        IntPtr b = new System.IntPtr(*(long*)a);
        // If the slot was zeroed by FreeTrackballManip, this conversion from IntPtr.Zero throws
        // InvalidOperationException instead of returning an empty handle.
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        // The handle is weak, so Target is null once the wrapper has been collected, and a null
        // cast yields null. A live object of another type throws InvalidCastException.
        return (IXLAVIK.Inventor.Manips.SoTrackballManip)handle.Target;
    }
    /// <summary>
    /// Same steps and result as GetTrackballManip; both names read the same slot.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Manips.SoTrackballManip DereferenceTrackballManip(hxl* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTrackballManip)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTrackballManip(hxl* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        // The handle must be released before the slot is cleared, because once the slot holds 0
        // the handle value can no longer be recovered.
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Allocates a weak GCHandle for t and stores it in the slot. The native side can then find the
    /// wrapper without keeping it from being collected. Returns a unchanged so the call can be
    /// chained.
    /// </summary>
    internal static unsafe hxl* InitTrackballManip(hxl* a, IXLAVIK.Inventor.Manips.SoTrackballManip t) {
        // With GCHandleType.Weak the handle value stays valid after t is collected, but Get then
        // returns null. Every Init must be matched by one Free, or the handle itself leaks.
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hxl* InitTrackballManip(hxl* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    /// <summary>
    /// Placement form of new: it allocates nothing and returns _Where unchanged, so construction
    /// happens in memory the caller already owns. size and tag are ignored; the tag's type only
    /// selects this overload.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, qp.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Same behaviour as the other placement overloads; only the tag type differs.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, zx.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Destroys the native receiver through ddgz. When bit 0 of flags is set, it also releases the
    /// 40-byte block at a. For example, flags 1 destroys and releases; flags 0 or 2 only destroys,
    /// leaving the memory with its owner.
    /// </summary>
    internal static unsafe void* DestroyTranReceiver(SoTranReceiver* a, uint flags) {
        // Destruction runs before any release, so the object is torn down while its memory is
        // still valid.
        Module1.ddgz(a);
        // Only the lowest bit is tested. Any other bits in flags have no effect here.
        if ((flags & 1) != 0)
            delete(a, (ulong)40);
        // a is returned in both cases. When the memory was released, the caller must not
        // dereference it.
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, fp.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Same destroy-then-optionally-release sequence as DestroyTranReceiver, through ddhb, with a
    /// block size of 8 bytes.
    /// </summary>
    internal static unsafe void* DestroyTranSender(SoTranSender* a, uint flags) {
        Module1.ddhb(a);
        if ((flags & 1) != 0)
            delete(a, (ulong)8);
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, jw.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjbt whatever object a points to. The argument is not read.
    /// </summary>
    internal static unsafe int GetCustomTransformTypeId(IXLAVIK.Inventor.Nodes.CustomSoTransform* a) {
        return bjbt;
    }
    /// <summary>
    /// Forwards to ddhj and returns its pointer-to-pointer unchanged.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformFieldDataPtr() {
        return Module1.ddhj();
    }
    /// <summary>
    /// Same slot-to-wrapper lookup as GetTrackballManip, cast to the transform wrapper. A zeroed
    /// slot throws, and a collected wrapper gives null.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransform GetTransform(hyf* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransform)handle.Target;
    }
    /// <summary>
    /// Identical to GetTransform.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransform DereferenceTransform(hyf* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransform)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransform(hyf* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak-handle registration of a transform wrapper. Returns a for chaining.
    /// </summary>
    internal static unsafe hyf* InitTransform(hyf* a, IXLAVIK.Inventor.Nodes.SoTransform t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hyf* InitTransform(hyf* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, vl.__clr_placement_new_t tag) {
        return _Where;
    }
    internal static unsafe void* @new(ulong size, void* _Where, gn.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjfn. The pointer argument is not used.
    /// </summary>
    internal static unsafe int GetCustomTransformBoxManipTypeId(IXLAVIK.Inventor.Manips.CustomSoTransformBoxManip* a) {
        return bjfn;
    }
    /// <summary>
    /// Forwards to ddig.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformBoxManipFieldDataPtr() {
        return Module1.ddig();
    }
    /// <summary>
    /// Lookup for the transform box manip. It keeps the same preconditions: the slot is initialised
    /// and not yet freed.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Manips.SoTransformBoxManip GetTransformBoxManip(hys* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTransformBoxManip)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Manips.SoTransformBoxManip DereferenceTransformBoxManip(hys* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTransformBoxManip)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformBoxManip(hys* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration of a transform box manip wrapper in the slot at a.
    /// </summary>
    internal static unsafe hys* InitTransformBoxManip(hys* a, IXLAVIK.Inventor.Manips.SoTransformBoxManip t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hys* InitTransformBoxManip(hys* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, qb.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjix without reading a.
    /// </summary>
    internal static unsafe int GetCustomTransformManipTypeId(IXLAVIK.Inventor.Manips.CustomSoTransformManip* a) {
        return bjix;
    }
    /// <summary>
    /// Fits a native callback taking opaque user data. It passes userData and dragger unchanged to
    /// ddja and adds no checks of its own, so null handling is up to ddja.
    /// </summary>
    internal static unsafe void TransformManipDraggerCallback(void* userData, SoDragger* dragger) {
        Module1.ddja(userData, dragger);
    }
    /// <summary>
    /// Same pass-through shape as the dragger callback, forwarding userData and sensor to ddjb.
    /// </summary>
    internal static unsafe void TransformManipSensorCallback(void* userData, SoSensor* sensor) {
        Module1.ddjb(userData, sensor);
    }
    /// <summary>
    /// Forwards both transform pointers to ddiz in the same order, from first and to second.
    /// Swapping them would reverse the direction of the copy.
    /// </summary>
    internal static unsafe void TransferTransformValues(SoTransform* from, SoTransform* to) {
        Module1.ddiz(from, to);
    }
    /// <summary>
    /// Forwards to ddik.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformManipFieldDataPtr() {
        return Module1.ddik();
    }
    /// <summary>
    /// Lookup for the transform manip wrapper, with the same rules for zeroed slots and collected
    /// targets.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Manips.SoTransformManip GetTransformManip(hyz* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTransformManip)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Manips.SoTransformManip DereferenceTransformManip(hyz* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTransformManip)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformManip(hyz* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for a transform manip wrapper.
    /// </summary>
    internal static unsafe hyz* InitTransformManip(hyz* a, IXLAVIK.Inventor.Manips.SoTransformManip t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hyz* InitTransformManip(hyz* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, pe.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjmq. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTransformProjectionTypeId(IXLAVIK.Inventor.Nodes.CustomSoTransformProjection* a) {
        return bjmq;
    }
    /// <summary>
    /// Forwards to ddjd.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformProjectionFieldDataPtr() {
        return Module1.ddjd();
    }
    /// <summary>
    /// Lookup for the transform projection wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransformProjection GetTransformProjection(hzg* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransformProjection)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransformProjection DereferenceTransformProjection(hzg* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransformProjection)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformProjection(hzg* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the transform projection wrapper.
    /// </summary>
    internal static unsafe hzg* InitTransformProjection(hzg* a, IXLAVIK.Inventor.Nodes.SoTransformProjection t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hzg* InitTransformProjection(hzg* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, jy.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjqg. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTransformSeparatorTypeId(IXLAVIK.Inventor.Nodes.CustomSoTransformSeparator* a) {
        return bjqg;
    }
    /// <summary>
    /// Forwards to ddjh.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformSeparatorFieldDataPtr() {
        return Module1.ddjh();
    }
    /// <summary>
    /// Lookup for the transform separator wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransformSeparator GetTransformSeparator(hzn* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransformSeparator)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransformSeparator DereferenceTransformSeparator(hzn* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransformSeparator)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformSeparator(hzn* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the transform separator wrapper.
    /// </summary>
    internal static unsafe hzn* InitTransformSeparator(hzn* a, IXLAVIK.Inventor.Nodes.SoTransformSeparator t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hzn* InitTransformSeparator(hzn* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, ix.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjud. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTransformVec3fTypeId(IXLAVIK.Inventor.Engines.CustomSoTransformVec3f* a) {
        return bjud;
    }
    /// <summary>
    /// Returns engine output data through ddju, separate from the field data returned by
    /// GetTransformVec3fFieldDataPtr. This type exposes both getters, as SoTriggerAny does.
    /// </summary>
    internal static unsafe SoEngineOutputData** GetTransformVec3fOutputDataPtr() {
        return Module1.ddju();
    }
    /// <summary>
    /// Forwards to ddjt.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformVec3fFieldDataPtr() {
        return Module1.ddjt();
    }
    /// <summary>
    /// Lookup for the Vec3f transform engine wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Engines.SoTransformVec3f GetTransformVec3f(hzt* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Engines.SoTransformVec3f)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Engines.SoTransformVec3f DereferenceTransformVec3f(hzt* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Engines.SoTransformVec3f)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformVec3f(hzt* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the Vec3f transform engine wrapper.
    /// </summary>
    internal static unsafe hzt* InitTransformVec3f(hzt* a, IXLAVIK.Inventor.Engines.SoTransformVec3f t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe hzt* InitTransformVec3f(hzt* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, acv.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjwh. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTransformationTypeId(IXLAVIK.Inventor.Nodes.CustomSoTransformation* a) {
        return bjwh;
    }
    /// <summary>
    /// Forwards to ddjz.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformationFieldDataPtr() {
        return Module1.ddjz();
    }
    /// <summary>
    /// Lookup for the transformation wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransformation GetTransformation(iaa* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransformation)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTransformation DereferenceTransformation(iaa* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTransformation)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformation(iaa* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the transformation wrapper.
    /// </summary>
    internal static unsafe iaa* InitTransformation(iaa* a, IXLAVIK.Inventor.Nodes.SoTransformation t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe iaa* InitTransformation(iaa* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, aab.__clr_placement_new_t tag) {
        return _Where;
    }
    internal static unsafe void* @new(ulong size, void* _Where, acg.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bjzy. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTransformerManipTypeId(IXLAVIK.Inventor.Manips.CustomSoTransformerManip* a) {
        return bjzy;
    }
    /// <summary>
    /// Forwards to ddkq.
    /// </summary>
    internal static unsafe SoFieldData** GetTransformerManipFieldDataPtr() {
        return Module1.ddkq();
    }
    /// <summary>
    /// Lookup for the transformer manip wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Manips.SoTransformerManip GetTransformerManip(ian* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTransformerManip)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Manips.SoTransformerManip DereferenceTransformerManip(ian* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Manips.SoTransformerManip)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTransformerManip(ian* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the transformer manip wrapper.
    /// </summary>
    internal static unsafe ian* InitTransformerManip(ian* a, IXLAVIK.Inventor.Manips.SoTransformerManip t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe ian* InitTransformerManip(ian* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, afq.__clr_placement_new_t tag) {
        return _Where;
    }
    internal static unsafe void* @new(ulong size, void* _Where, kt.__clr_placement_new_t tag) {
        return _Where;
    }
    internal static unsafe void* @new(ulong size, void* _Where, aew.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bked. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTranslationTypeId(IXLAVIK.Inventor.Nodes.CustomSoTranslation* a) {
        return bked;
    }
    /// <summary>
    /// Forwards to ddlb.
    /// </summary>
    internal static unsafe SoFieldData** GetTranslationFieldDataPtr() {
        return Module1.ddlb();
    }
    /// <summary>
    /// Lookup for the translation wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTranslation GetTranslation(ibg* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTranslation)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTranslation DereferenceTranslation(ibg* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTranslation)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTranslation(ibg* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the translation wrapper.
    /// </summary>
    internal static unsafe ibg* InitTranslation(ibg* a, IXLAVIK.Inventor.Nodes.SoTranslation t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe ibg* InitTranslation(ibg* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, aez.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bkhv. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTriangleSetTypeId(IXLAVIK.Inventor.Nodes.CustomSoTriangleSet* a) {
        return bkhv;
    }
    /// <summary>
    /// Forwards to ddln.
    /// </summary>
    internal static unsafe SoFieldData** GetTriangleSetFieldDataPtr() {
        return Module1.ddln();
    }
    /// <summary>
    /// Lookup for the triangle set wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTriangleSet GetTriangleSet(ibn* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTriangleSet)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTriangleSet DereferenceTriangleSet(ibn* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTriangleSet)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTriangleSet(ibn* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the triangle set wrapper.
    /// </summary>
    internal static unsafe ibn* InitTriangleSet(ibn* a, IXLAVIK.Inventor.Nodes.SoTriangleSet t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe ibn* InitTriangleSet(ibn* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, jp.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bknd. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTriangleStripSetTypeId(IXLAVIK.Inventor.Nodes.CustomSoTriangleStripSet* a) {
        return bknd;
    }
    /// <summary>
    /// Forwards to ddlx.
    /// </summary>
    internal static unsafe SoFieldData** GetTriangleStripSetFieldDataPtr() {
        return Module1.ddlx();
    }
    /// <summary>
    /// Lookup for the triangle strip set wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTriangleStripSet GetTriangleStripSet(ibu* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTriangleStripSet)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Nodes.SoTriangleStripSet DereferenceTriangleStripSet(ibu* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoTriangleStripSet)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTriangleStripSet(ibu* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the triangle strip set wrapper.
    /// </summary>
    internal static unsafe ibu* InitTriangleStripSet(ibu* a, IXLAVIK.Inventor.Nodes.SoTriangleStripSet t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe ibu* InitTriangleStripSet(ibu* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, vb.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bksu. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomTriggerAnyTypeId(IXLAVIK.Inventor.Engines.CustomSoTriggerAny* a) {
        return bksu;
    }
    /// <summary>
    /// Engine output data for the trigger engine, through ddmh, alongside its field data from ddmg.
    /// </summary>
    internal static unsafe SoEngineOutputData** GetTriggerAnyOutputDataPtr() {
        return Module1.ddmh();
    }
    internal static unsafe SoFieldData** GetTriggerAnyFieldDataPtr() {
        return Module1.ddmg();
    }
    /// <summary>
    /// Lookup for the trigger engine wrapper.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Engines.SoTriggerAny GetTriggerAny(ica* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Engines.SoTriggerAny)handle.Target;
    }
    internal static unsafe IXLAVIK.Inventor.Engines.SoTriggerAny DereferenceTriggerAny(ica* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Engines.SoTriggerAny)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeTriggerAny(ica* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Weak registration for the trigger engine wrapper.
    /// </summary>
    internal static unsafe ica* InitTriggerAny(ica* a, IXLAVIK.Inventor.Engines.SoTriggerAny t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    [DebuggerStepThrough]
    internal static unsafe ica* InitTriggerAny(ica* a) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe void* @new(ulong size, void* _Where, bp.__clr_placement_new_t tag) {
        return _Where;
    }
    internal static unsafe void* @new(ulong size, void* _Where, abb.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Declared to return int but always throws, so it can fill an int-returning slot that must
    /// never be reached. Any call ends in an Exception with the message "Invalid call."
    /// </summary>
    internal static int ThrowInvalidCall() {
        throw new Exception("Invalid call.");
    }
    /// <summary>
    /// Unlike the other type-id getters, this one does not return a stored field. It casts a to
    /// SoElement* and returns whatever ctbn computes from it, so the pointer must be valid.
    /// </summary>
    internal static unsafe int QueryUniformShaderParameterElement(IXLAVIK.Inventor.Elements.CustomSoUniformShaderParameterElement* a) {
        return Module1.ctbn((SoElement*)a);
    }
    /// <summary>
    /// Takes no arguments and returns the ushort from ctan as is.
    /// </summary>
    internal static ushort QueryUniformShaderParameterElementShortValue() {
        return Module1.ctan();
    }
    /// <summary>
    /// Passes the native pointer and the requested managed Type to dnxd. The result comes back as
    /// the SoNetBase base type, so callers cast it to the wrapper type they asked for.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.SoNetBase WrapUniformShaderParameterElement(SoUniformShaderParameterElement* nativeHandle, System.Type managedType) {
        return Module1.dnxd(nativeHandle, managedType);
    }
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoUniformShaderParameterElement GetUniformShaderParameterElement(icl* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Elements.SoUniformShaderParameterElement)handle.Target;
    }
    [SecuritySafeCritical]
    internal static unsafe IXLAVIK.Inventor.Elements.SoUniformShaderParameterElement DereferenceUniformShaderParameterElement(icl* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Elements.SoUniformShaderParameterElement)handle.Target;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeUniformShaderParameterElement(icl* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
    /// <summary>
    /// Unlike every other Init here, GCHandle.Alloc is called without a handle type, which gives a
    /// normal (strong) handle. The slot therefore keeps t reachable until
    /// FreeUniformShaderParameterElement is called.
    /// </summary>
    internal static unsafe icl* InitUniformShaderParameterElement(icl* a, IXLAVIK.Inventor.Elements.SoUniformShaderParameterElement t) {
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)t);
        *(long*)a = (long)b;
        return a;
    }
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe icl* InitUniformShaderParameterElement(icl* a) {
        // Strong handle with a null target. Get returns null, and Free is still required to
        // release the handle.
        IntPtr b = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((Object)null);
        *(long*)a = (long)b;
        return a;
    }
    /// <summary>
    /// Placement overload; it returns _Where unchanged.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, uf.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Returns the static value bkyk. a is ignored.
    /// </summary>
    internal static unsafe int GetCustomUnitsTypeId(IXLAVIK.Inventor.Nodes.CustomSoUnits* a) {
        return bkyk;
    }
    /// <summary>
    /// Forwards to ddmv.
    /// </summary>
    internal static unsafe SoFieldData** GetUnitsFieldDataPtr() {
        return Module1.ddmv();
    }
    /// <summary>
    /// Lookup for the units wrapper, read from a weak handle like most types here.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoUnits GetUnits(ict* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoUnits)handle.Target;
    }
    /// <summary>
    /// Identical to GetUnits.
    /// </summary>
    internal static unsafe IXLAVIK.Inventor.Nodes.SoUnits DereferenceUnits(ict* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        return (IXLAVIK.Inventor.Nodes.SoUnits)handle.Target;
    }
    [DebuggerStepThrough]
    internal static unsafe void FreeUnits(ict* a) {
        IntPtr b = new System.IntPtr(*(long*)a);
        GCHandle handle = (System.Runtime.InteropServices.GCHandle)b;
        handle.Free();
        *(long*)a = 0;
    }
}
