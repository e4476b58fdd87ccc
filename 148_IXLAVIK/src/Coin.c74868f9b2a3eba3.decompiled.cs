/*
 * Links native volume-visualization records to their managed wrapper objects by storing a GCHandle
 * in the first eight bytes of each record. Each wrapper kind follows the same lifecycle: an Alloc
 * method writes a fresh handle into the record, the FromHandle and FromPointer readers turn that
 * slot back into the managed object through GCHandle.Target, and Free releases the handle and
 * zeroes the slot. A slot must therefore be allocated before it is read and freed only once, at
 * the end. The AllocWeak methods create weak handles that do not keep the wrapper alive, while the
 * element and detail Alloc methods create normal handles that do. Alongside these are type-id and
 * field-data accessors, pass-through pointer helpers, and an SbVec3i32 array allocator that sizes
 * each entry at 12 bytes.
 */
using IXLAVIK.Inventor;
using IXLAVIK.VolumeViz.Details;
using IXLAVIK.VolumeViz.Elements;
using IXLAVIK.VolumeViz.Nodes;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Returns _Where unchanged and ignores size and tag, so the object is built in storage the
	/// caller already owns. The tag type only picks which overload applies; every PlacementNew
	/// overload below behaves the same way.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, ClippingGroupPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Ignores c and returns the static gsb, so every instance reports the same id no matter which
	/// record is passed.
	/// </summary>
	internal static unsafe int CustomClippingGroupTypeId(CustomSoVolumeClippingGroup* c)
	{
		return gsb;
	}

	/// <summary>
	/// Hands back the pointer from rsa() without copying it, so all callers share one field-data
	/// table.
	/// </summary>
	internal static unsafe SoFieldData** ClippingGroupFieldDataTable()
	{
		return rsa();
	}

	/// <summary>
	/// Reads the first eight bytes of the record as a GCHandle pointer and casts its Target.
	/// Because the handle is weak, the result is null once the group has been collected. A slot
	/// zeroed by FreeClippingGroupHandle makes GCHandle.FromIntPtr throw InvalidOperationException,
	/// and a Target of another type throws InvalidCastException.
	/// </summary>
	internal static unsafe SoVolumeClippingGroup ClippingGroupFromHandle(ClippingGroupHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeClippingGroup)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Performs exactly the same read and cast as ClippingGroupFromHandle, so either reader can be
	/// used on the same slot.
	/// </summary>
	internal static unsafe SoVolumeClippingGroup ClippingGroupFromPointer(ClippingGroupHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeClippingGroup)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Frees the handle first and then writes zero over the slot. A second Free on the same record
	/// would pass zero to FromIntPtr, so each Alloc must be matched by exactly one Free.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeClippingGroupHandle(ClippingGroupHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// A weak handle lets the group be collected while the native record still points at it. The
	/// same pointer c is returned so the call can be used inline.
	/// </summary>
	internal static unsafe ClippingGroupHandle* AllocWeakClippingGroupHandle(ClippingGroupHandle* c, SoVolumeClippingGroup t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	/// <summary>
	/// The slot gets a valid non-zero handle whose target is null. Readers then return null instead
	/// of throwing, and Free can still be called on it.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe ClippingGroupHandle* AllocNullClippingGroupHandle(ClippingGroupHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	/// <summary>
	/// Same pass-through as the first PlacementNew; here the tag selects the clipping group element
	/// variant.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, ClippingGroupElementPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Always throws Exception("Invalid call."), so the int result is never produced and any caller
	/// that uses it never continues past the call.
	/// </summary>
	internal static int ThrowInvalidClippingGroupCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Unlike the node type-id accessors, which read a static field, this one reinterprets c as
	/// SoElement* and lets rgx compute the result from the record.
	/// </summary>
	internal static unsafe int CustomClippingGroupElementTypeId(CustomSoVolumeClippingGroupElement* c)
	{
		return rgx((SoElement*)c);
	}

	/// <summary>
	/// Takes no instance, so it cannot vary per element. It returns whatever rht() yields, narrowed
	/// to ushort.
	/// </summary>
	internal static ushort ClippingGroupElementIndex()
	{
		return rht();
	}

	/// <summary>
	/// Element slots hold normal handles, so Target stays non-null from
	/// AllocClippingGroupElementHandle until Free, unless the slot was filled by
	/// AllocNullClippingGroupElementHandle.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe SoVolumeClippingGroupElement ClippingGroupElementFromHandle(OpaqueRecord11* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeClippingGroupElement)GCHandle.FromIntPtr(p).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe SoVolumeClippingGroupElement ClippingGroupElementFromPointer(OpaqueRecord11* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeClippingGroupElement)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Same release-then-zero order as the node Free methods. After this call the element is no
	/// longer held alive by the record.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeClippingGroupElementHandle(OpaqueRecord11* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Uses a normal handle, which keeps the element reachable until FreeClippingGroupElementHandle
	/// runs. If Free is skipped, the element is never collected.
	/// </summary>
	internal static unsafe OpaqueRecord11* AllocClippingGroupElementHandle(OpaqueRecord11* c, SoVolumeClippingGroupElement t)
	{
		nint value = (nint)GCHandle.Alloc(t);
		*(long*)c = value;
		return c;
	}

	/// <summary>
	/// Fills the slot with a normal handle to null, so readers return null rather than failing on a
	/// zero slot.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe OpaqueRecord11* AllocNullClippingGroupElementHandle(OpaqueRecord11* c)
	{
		nint value = (nint)GCHandle.Alloc(null);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, VolumeDataPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the static gzg; the record c plays no part in the result.
	/// </summary>
	internal static unsafe int CustomVolumeDataTypeId(CustomSoVolumeData* c)
	{
		return gzg;
	}

	/// <summary>
	/// Shared table pointer from rtg(), unchanged.
	/// </summary>
	internal static unsafe SoFieldData** VolumeDataFieldDataTable()
	{
		return rtg();
	}

	/// <summary>
	/// Same first-eight-bytes read as the other readers. A weak target means the result can be null
	/// after collection.
	/// </summary>
	internal static unsafe SoVolumeData VolumeDataFromHandle(VolumeDataHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeData)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeData VolumeDataFromPointer(VolumeDataHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeData)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Zeroing after Free lets a later zero check tell that the slot is empty; FromIntPtr on that
	/// zero value throws.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeVolumeDataHandle(VolumeDataHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Weak handle: the record observes the volume data without keeping it alive.
	/// </summary>
	internal static unsafe VolumeDataHandle* AllocWeakVolumeDataHandle(VolumeDataHandle* c, SoVolumeData t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeDataHandle* AllocNullVolumeDataHandle(VolumeDataHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	/// <summary>
	/// Returns _Arg unchanged with no copy. The other Forward helpers below behave the same way.
	/// </summary>
	internal static unsafe SbVec3i32* ForwardVec3Argument(SbVec3i32* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the count through the pointer as a signed long and reinterprets the same bits as
	/// ulong. A negative stored count becomes a very large value and so hits the limit check in
	/// AllocateVec3Array.
	/// </summary>
	internal static unsafe SbVec3i32* AllocVec3ArrayFromCount(std.qw* _Al, ulong* _Count)
	{
		return AllocateVec3Array(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe SbVec3i32* ForwardVec3Pointer(SbVec3i32* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Removes one level of indirection and returns the element pointer held by the iterator slot.
	/// </summary>
	internal static unsafe SbVec3i32* DereferenceVec3Iterator(SbVec3i32** _It)
	{
		return *_It;
	}

	internal static unsafe SbVec3i32* ForwardVec3Value(SbVec3i32* _Val)
	{
		return _Val;
	}

	internal static unsafe SbVec3i32* ForwardVec3Operand(SbVec3i32* _Arg)
	{
		return _Arg;
	}

	internal static unsafe SbVec3i32* DereferenceVec3Value(SbVec3i32** _Val)
	{
		return *_Val;
	}

	internal static unsafe void NoOpAllocatorRelease(std.amd* c)
	{
	}

	/// <summary>
	/// Ignores allocator and reports the same ceiling that AllocateVec3Array and Vec3ByteSizeFor
	/// test against.
	/// </summary>
	internal static unsafe ulong AllocatorMaxSize(std.qw* allocator)
	{
		return 1537228672809129301uL;
	}

	/// <summary>
	/// Converts an element count into bytes at 12 per SbVec3i32 and picks an allocation path by
	/// size. The returned memory is not initialised here.
	/// </summary>
	internal static unsafe SbVec3i32* AllocateVec3Array(std.qw* c, ulong _Count)
	{
		// The limit is checked before multiplying: 1537228672809129301 × 12 =
		// 18446744073709551612, which fits in a ulong, so any count that passes cannot wrap in the
		// product below.
		if (_Count > 1537228672809129301uL)
		{
			lba();
		}
		ulong num = _Count * 12;
		void* result;
		// A zero count gives num 0 and returns null without calling either allocator.
		if (num == 0L)
		{
			result = null;
		}
		else if (num >= 4096)
		{
			// Requests of 4096 bytes or more go to lei. For example, 342 vectors need 342 × 12 =
			// 4104 bytes and take this path.
			result = lei(num);
		}
		else
		{
			// Smaller requests go to @new. For example, 341 vectors need 4092 bytes and stay on
			// this path.
			result = @new(num);
		}
		return (SbVec3i32*)result;
	}

	internal static unsafe SbVec3i32** ForwardVec3IteratorRef(SbVec3i32** _Arg)
	{
		return _Arg;
	}

	internal static unsafe SbVec3i32* ForwardVec3Pointer2(SbVec3i32* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Applies the same limit and the same multiply as AllocateVec3Array but allocates nothing; a
	/// count of 5 returns 60.
	/// </summary>
	internal static ulong Vec3ByteSizeFor(ulong _Count)
	{
		if (_Count > 1537228672809129301uL)
		{
			lba();
		}
		return _Count * 12;
	}

	/// <summary>
	/// Reinterprets the same address as std.qw* without applying any offset.
	/// </summary>
	internal static unsafe std.qw* AllocatorFromTraits(std.qt* c)
	{
		return (std.qw*)c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, AllocatorPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static hfk for every draw-style instance; c is ignored.
	/// </summary>
	internal static unsafe int CustomDrawStyleTypeId(CustomSoVolumeDataDrawStyle* c)
	{
		return hfk;
	}

	/// <summary>
	/// Pointer from rui() returned as-is.
	/// </summary>
	internal static unsafe SoFieldData** DrawStyleFieldDataTable()
	{
		return rui();
	}

	/// <summary>
	/// Weak target; the result is null once the draw style has been collected.
	/// </summary>
	internal static unsafe SoVolumeDataDrawStyle DrawStyleFromHandle(VolumeDataDrawStyleHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeDataDrawStyle)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Identical read to DrawStyleFromHandle.
	/// </summary>
	internal static unsafe SoVolumeDataDrawStyle DrawStyleFromPointer(VolumeDataDrawStyleHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeDataDrawStyle)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Must run once per allocated slot; it leaves the slot at zero.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeDrawStyleHandle(VolumeDataDrawStyleHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Weak handle written into c; c is returned so the call can be chained.
	/// </summary>
	internal static unsafe VolumeDataDrawStyleHandle* AllocWeakDrawStyleHandle(VolumeDataDrawStyleHandle* c, SoVolumeDataDrawStyle t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeDataDrawStyleHandle* AllocNullDrawStyleHandle(VolumeDataDrawStyleHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, DrawStylePlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// A second pass-through overload, distinguished only by DrawStyleAuxPlacementTag.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, DrawStyleAuxPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Detail slots hold normal handles, so Target is non-null for as long as the slot is
	/// allocated.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe SoVolumeDetail VolumeDetailFromHandle(OpaqueRecord07* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeDetail)GCHandle.FromIntPtr(p).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe SoVolumeDetail VolumeDetailFromPointer(OpaqueRecord07* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeDetail)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Releasing here is the only point at which the detail stops being kept alive by the record.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeVolumeDetailHandle(OpaqueRecord07* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Normal handle; there is no null-target variant for details, so this is the only way this
	/// file fills such a slot.
	/// </summary>
	internal static unsafe OpaqueRecord07* AllocVolumeDetailHandle(OpaqueRecord07* c, SoVolumeDetail t)
	{
		nint value = (nint)GCHandle.Alloc(t);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, VolumeDetailPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the static hlp; the face-set record passed in is unused.
	/// </summary>
	internal static unsafe int CustomFaceSetTypeId(CustomSoVolumeFaceSet* c)
	{
		return hlp;
	}

	/// <summary>
	/// Shared pointer from rvk().
	/// </summary>
	internal static unsafe SoFieldData** FaceSetFieldDataTable()
	{
		return rvk();
	}

	internal static unsafe void RenderCustomFaceSet(CustomSoVolumeFaceSet* c, SoGLRenderAction* action, SoShapeStyleElement* shapeStyle)
	{
	}

	/// <summary>
	/// Passes the native pointer and the requested managed type straight to unq and returns its
	/// result typed as SoNetBase.
	/// </summary>
	internal static unsafe SoNetBase WrapNativeNode(SoShapeStyleElement* nativeHandle, Type managedType)
	{
		return unq(nativeHandle, managedType);
	}

	/// <summary>
	/// Same weak-handle read as the other node readers.
	/// </summary>
	internal static unsafe SoVolumeFaceSet FaceSetFromHandle(VolumeFaceSetHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeFaceSet)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeFaceSet FaceSetFromPointer(VolumeFaceSetHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeFaceSet)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeFaceSetHandle(VolumeFaceSetHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The face set can be collected while this handle exists.
	/// </summary>
	internal static unsafe VolumeFaceSetHandle* AllocWeakFaceSetHandle(VolumeFaceSetHandle* c, SoVolumeFaceSet t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeFaceSetHandle* AllocNullFaceSetHandle(VolumeFaceSetHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, FaceSetPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static hsp, independent of c.
	/// </summary>
	internal static unsafe int CustomVolumeGroupTypeId(CustomSoVolumeGroup* c)
	{
		return hsp;
	}

	internal static unsafe SoFieldData** VolumeGroupFieldDataTable()
	{
		// Table pointer from rwj(), shared.
		return rwj();
	}

	/// <summary>
	/// Null after collection, because the handle is weak.
	/// </summary>
	internal static unsafe SoVolumeGroup VolumeGroupFromHandle(VolumeGroupHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeGroup)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeGroup VolumeGroupFromPointer(VolumeGroupHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeGroup)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeVolumeGroupHandle(VolumeGroupHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Weak handle, pointer returned for chaining.
	/// </summary>
	internal static unsafe VolumeGroupHandle* AllocWeakVolumeGroupHandle(VolumeGroupHandle* c, SoVolumeGroup t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeGroupHandle* AllocNullVolumeGroupHandle(VolumeGroupHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, VolumeGroupPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Throws on every call, like ThrowInvalidClippingGroupCall.
	/// </summary>
	internal static int ThrowInvalidVolumeGroupCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Reinterprets the record as SoElement* and defers the id to rgx, matching the clipping group
	/// element accessor.
	/// </summary>
	internal static unsafe int CustomVolumeGroupElementTypeId(CustomSoVolumeGroupElement* c)
	{
		return rgx((SoElement*)c);
	}

	internal static ushort VolumeGroupElementIndex()
	{
		return rht();
	}

	/// <summary>
	/// Normal handle, so the element stays alive while the slot is allocated.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe SoVolumeGroupElement VolumeGroupElementFromHandle(OpaqueRecord12* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeGroupElement)GCHandle.FromIntPtr(p).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe SoVolumeGroupElement VolumeGroupElementFromPointer(OpaqueRecord12* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeGroupElement)GCHandle.FromIntPtr(p).Target;
	}

	/// <summary>
	/// Ends the strong reference held through the record.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeVolumeGroupElementHandle(OpaqueRecord12* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Keeps the element reachable until FreeVolumeGroupElementHandle.
	/// </summary>
	internal static unsafe OpaqueRecord12* AllocVolumeGroupElementHandle(OpaqueRecord12* c, SoVolumeGroupElement t)
	{
		nint value = (nint)GCHandle.Alloc(t);
		*(long*)c = value;
		return c;
	}

	/// <summary>
	/// Normal handle to null; readers return null.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe OpaqueRecord12* AllocNullVolumeGroupElementHandle(OpaqueRecord12* c)
	{
		nint value = (nint)GCHandle.Alloc(null);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, VolumeGroupElementPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static iax; c is ignored.
	/// </summary>
	internal static unsafe int CustomIndexedFaceSetTypeId(CustomSoVolumeIndexedFaceSet* c)
	{
		return iax;
	}

	internal static unsafe SoFieldData** IndexedFaceSetFieldDataTable()
	{
		return rxm();
	}

	internal static unsafe void RenderCustomIndexedFaceSet(CustomSoVolumeIndexedFaceSet* c, SoGLRenderAction* action, SoShapeStyleElement* shapeStyle)
	{
	}

	/// <summary>
	/// Weak read; the result can be null.
	/// </summary>
	internal static unsafe SoVolumeIndexedFaceSet IndexedFaceSetFromHandle(VolumeIndexedFaceSetHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeIndexedFaceSet)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeIndexedFaceSet IndexedFaceSetFromPointer(VolumeIndexedFaceSetHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeIndexedFaceSet)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIndexedFaceSetHandle(VolumeIndexedFaceSetHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Does not keep the indexed face set alive.
	/// </summary>
	internal static unsafe VolumeIndexedFaceSetHandle* AllocWeakIndexedFaceSetHandle(VolumeIndexedFaceSetHandle* c, SoVolumeIndexedFaceSet t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeIndexedFaceSetHandle* AllocNullIndexedFaceSetHandle(VolumeIndexedFaceSetHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, IndexedFaceSetPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static iij for every instance.
	/// </summary>
	internal static unsafe int CustomTriStripSetTypeId(CustomSoVolumeIndexedTriangleStripSet* c)
	{
		return iij;
	}

	internal static unsafe SoFieldData** TriStripSetFieldDataTable()
	{
		return ryg();
	}

	internal static unsafe void RenderCustomTriStripSet(CustomSoVolumeIndexedTriangleStripSet* c, SoGLRenderAction* action, SoShapeStyleElement* shapeStyle)
	{
	}

	/// <summary>
	/// Weak read, same layout as every other slot.
	/// </summary>
	internal static unsafe SoVolumeIndexedTriangleStripSet TriStripSetFromHandle(VolumeIndexedTriangleStripSetHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeIndexedTriangleStripSet)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeIndexedTriangleStripSet TriStripSetFromPointer(VolumeIndexedTriangleStripSetHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeIndexedTriangleStripSet)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeTriStripSetHandle(VolumeIndexedTriangleStripSetHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Weak handle, returned through c.
	/// </summary>
	internal static unsafe VolumeIndexedTriangleStripSetHandle* AllocWeakTriStripSetHandle(VolumeIndexedTriangleStripSetHandle* c, SoVolumeIndexedTriangleStripSet t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeIndexedTriangleStripSetHandle* AllocNullTriStripSetHandle(VolumeIndexedTriangleStripSetHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, TriStripSetPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static ipj; record unused.
	/// </summary>
	internal static unsafe int CustomIsosurfaceTypeId(CustomSoVolumeIsosurface* c)
	{
		return ipj;
	}

	internal static unsafe SoFieldData** IsosurfaceFieldDataTable()
	{
		return ryv();
	}

	/// <summary>
	/// Returns null after collection, because the handle is weak.
	/// </summary>
	internal static unsafe SoVolumeIsosurface IsosurfaceFromHandle(VolumeIsosurfaceHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeIsosurface)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeIsosurface IsosurfaceFromPointer(VolumeIsosurfaceHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeIsosurface)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIsosurfaceHandle(VolumeIsosurfaceHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe VolumeIsosurfaceHandle* AllocWeakIsosurfaceHandle(VolumeIsosurfaceHandle* c, SoVolumeIsosurface t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeIsosurfaceHandle* AllocNullIsosurfaceHandle(VolumeIsosurfaceHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, IsosurfacePlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static itk regardless of c.
	/// </summary>
	internal static unsafe int CustomMaskTypeId(CustomSoVolumeMask* c)
	{
		return itk;
	}

	internal static unsafe SoFieldData** MaskFieldDataTable()
	{
		return rzd();
	}

	/// <summary>
	/// First eight bytes hold the handle pointer, as for every other kind.
	/// </summary>
	internal static unsafe SoVolumeMask MaskFromHandle(VolumeMaskHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeMask)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeMask MaskFromPointer(VolumeMaskHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeMask)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeMaskHandle(VolumeMaskHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Weak reference only.
	/// </summary>
	internal static unsafe VolumeMaskHandle* AllocWeakMaskHandle(VolumeMaskHandle* c, SoVolumeMask t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeMaskHandle* AllocNullMaskHandle(VolumeMaskHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, MaskPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static iyu; c is ignored.
	/// </summary>
	internal static unsafe int CustomMaskGroupTypeId(CustomSoVolumeMaskGroup* c)
	{
		return iyu;
	}

	internal static unsafe SoFieldData** MaskGroupFieldDataTable()
	{
		return rzr();
	}

	/// <summary>
	/// Weak read; may return null.
	/// </summary>
	internal static unsafe SoVolumeMaskGroup MaskGroupFromHandle(VolumeMaskGroupHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeMaskGroup)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeMaskGroup MaskGroupFromPointer(VolumeMaskGroupHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeMaskGroup)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeMaskGroupHandle(VolumeMaskGroupHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe VolumeMaskGroupHandle* AllocWeakMaskGroupHandle(VolumeMaskGroupHandle* c, SoVolumeMaskGroup t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeMaskGroupHandle* AllocNullMaskGroupHandle(VolumeMaskGroupHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, MaskGroupPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Static jdh for every render record.
	/// </summary>
	internal static unsafe int CustomRenderTypeId(CustomSoVolumeRender* c)
	{
		return jdh;
	}

	/// <summary>
	/// Pointer from saa(), shared across instances.
	/// </summary>
	internal static unsafe SoFieldData** RenderFieldDataTable()
	{
		return saa();
	}

	/// <summary>
	/// Same weak-handle read; null once the render node has been collected.
	/// </summary>
	internal static unsafe SoVolumeRender RenderFromHandle(VolumeRenderHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeRender)GCHandle.FromIntPtr(p).Target;
	}

	internal static unsafe SoVolumeRender RenderFromPointer(VolumeRenderHandle* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeRender)GCHandle.FromIntPtr(p).Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeRenderHandle(VolumeRenderHandle* c)
	{
		nint intPtr = *(nint*)(void*)c;
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Weak handle, so the native record does not extend the render node's lifetime.
	/// </summary>
	internal static unsafe VolumeRenderHandle* AllocWeakRenderHandle(VolumeRenderHandle* c, SoVolumeRender t)
	{
		nint value = (nint)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe VolumeRenderHandle* AllocNullRenderHandle(VolumeRenderHandle* c)
	{
		nint value = (nint)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = value;
		return c;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, RenderPlacementTag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Reads the render detail from the same first-eight-bytes slot; the handle kind depends on
	/// whichever Alloc filled it.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe SoVolumeRenderDetail RenderDetailFromHandle(OpaqueRecord08* c)
	{
		nint p = *(nint*)(void*)c;
		return (SoVolumeRenderDetail)GCHandle.FromIntPtr(p).Target;
	}
}
