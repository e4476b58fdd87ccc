internal partial class Module1 {
/// <summary>
/// Returns _Where unchanged, so an object placed through this call lives at the caller's address.
/// _Size and _Tag are not read; the tag's type only selects this overload among the other
/// PlacementNew overloads.
/// </summary>
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ag.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Like the tagged PlacementNew overloads but without a tag argument: the result is always _Where,
/// and _Size is ignored.
/// </summary>
internal static unsafe void* PlacementNewAt(ulong _Size, void* _Where) 
{
return (_Where);
}
/// <summary>
/// Passes the exception_ptr's address on to __ExceptionPtrDestroy as an untyped pointer and does
/// nothing else.
/// </summary>
internal static unsafe void DestroyExceptionPtr(std.exception_ptr* _This) {
__ExceptionPtrDestroy((void*)_This);
}
internal static unsafe void* AllocateBytes(ulong _Bytes) {
return (@new(_Bytes));
}
/// <summary>
/// Has an empty body, so calling it changes no state. The same holds for the other empty Reset,
/// Copy, Init and Destroy methods in this class.
/// </summary>
internal static unsafe void ResetContainerBase(std._Container_base0* _This) {
}
internal static unsafe void CopyContainerBase(std._Container_base0* _This, std._Container_base0* A_0) {
}
internal static unsafe void InitContainerAllocator(std._Container_base0* _This, std._Fake_allocator* A_0) {
}
/// <summary>
/// Copies the first 8 bytes of _Right over the first 8 bytes of _This and returns _This; any bytes
/// past the first 8 are left untouched.
/// </summary>
internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* _This, std._Iterator_base12* _Right) {
(*(long*)(_This)) = (System.Int64)((*(long*)(_Right)));
return (_This);
}
/// <summary>
/// Returns _This without reading or writing either argument.
/// </summary>
internal static unsafe std._Fake_proxy_ptr_impl* InitFakeProxy(std._Fake_proxy_ptr_impl* _This, std._Fake_allocator* A_0, std._Container_base0* A_1) {
return (_This);
}
internal static unsafe void ResetFakeProxy(std._Fake_proxy_ptr_impl* _This) {
}
internal static unsafe void ResetJo(std.jo* _This) {
}
internal static unsafe void ResetJs(std.js* _This) {
}
/// <summary>
/// Returns the pointer whose target is smaller. With *_Left = 3 and *_Right = 5, the test 5 &gt;= 3
/// picks _Left; on a tie _Left also wins. MaxPointerByValue below picks the larger one instead.
/// </summary>
internal static unsafe ulong* MaxPointerFromLong(ulong* _Left, ulong* _Right) {
return ((*_Right) >= (*_Left) ? _Left : _Right);
}
/// <summary>
/// Calls lhe on _This reinterpreted as std.le*, then returns _This; _Tag and _Val1 are not read.
/// </summary>
internal static unsafe std.kc* ConstructFromOneThenVariadic(std.kc* _This, std._One_then_variadic_args_t _Tag, std.kd* _Val1) {
lhe((std.le*)_This);
return (_This);
}
internal static unsafe std.jt* AsJtRef(std.jt* _Arg) {
return (_Arg);
}
internal static unsafe std.kd* AssignKdFromKd(std.kd* _This, std.kd* _Al) {
return (_This);
}
internal static unsafe void ResetBxty(std.js._Bxty* _This) {
}
internal static unsafe std.jt* AssignJtFromJt(std.jt* _This, std.jt* _Al) {
return (_This);
}
/// <summary>
/// Reinterprets the fw pointer as jt* with no offset, so both views share the same address.
/// </summary>
internal static unsafe std.jt* AsJtFromFw(std.fw* _This) {
return ((std.jt*)_This);
}
internal static unsafe std.jt* AsJtFromFwAlt(std.fw* _This) {
return ((std.jt*)_This);
}
internal static unsafe std.kd* AssignKdOperator(std.kd* _This, std.kd* A_0) {
return (_This);
}
internal static unsafe std.ju* AssignJuOperator(std.ju* _This, std.ju* A_0) {
return (_This);
}
internal static unsafe std.jt* AssignJtOperator(std.jt* _This, std.jt* A_0) {
return (_This);
}
internal static unsafe std.kd* AsKdRef(std.kd* _Arg) {
return (_Arg);
}
internal static unsafe void*** AsVoidPtrPtrRef(void*** _Arg) {
return (_Arg);
}
/// <summary>
/// Reads the 8 bytes at _It as an address and returns it as void**; DerefVoidPtrPtrValue performs
/// the same read.
/// </summary>
internal static unsafe void** DerefVoidPtrPtr(void*** _It) {
return ((void**)(*(long*)(_It)));
}
internal static unsafe void** DerefVoidPtrPtrValue(void*** _Val) {
return ((void**)(*(long*)(_Val)));
}
internal static unsafe std.jt* AsJtRefAlt(std.jt* _Arg) {
return (_Arg);
}
internal static unsafe sbyte* AllocateWithIncrement(std.jt* _Al, ulong* _Capacity) {
(*(long*)(_Capacity)) += ((System.Int64)(1L));
ulong _Count = (System.UInt64)((*(long*)(_Capacity)));
sbyte* _Obj = (sbyte*)(AllocateByteBlock(_Al, _Count));
(*(long*)(_Capacity)) -= ((System.Int64)(1L));
return (_Obj);
}
/// <summary>
/// Copies the 8-byte pointer value from _Val into _Obj; CopyBytePtrAlt is identical.
/// </summary>
internal static unsafe void CopyBytePtr(sbyte** _Obj, sbyte** _Val) {
(*(long*)(_Obj)) = ((System.Int64)((*(long*)(_Val))));
}
internal static unsafe sbyte* AsBytePtr(sbyte* _Ptr) {
return (_Ptr);
}
/// <summary>
/// Empty body: no element in [_First, _Last) is visited and _Al is not read.
/// </summary>
internal static unsafe void DestroyRange(void** _First, void** _Last, std.kd* _Al) {
}
internal static unsafe std.js* AsJsRef(std.js* _Val) {
return (_Val);
}
internal static unsafe void CopyBytePtrAlt(sbyte** _Obj, sbyte** _Val) {
(*(long*)(_Obj)) = ((System.Int64)((*(long*)(_Val))));
}
internal static unsafe std.kd* AsKdFromKc(std.kc* _This) {
return ((std.kd*)_This);
}
/// <summary>
/// The first 8 bytes hold a value that is passed to lgv only when it is nonzero, so a zeroed record
/// makes this a no-op. The slot is not cleared afterwards.
/// </summary>
internal static unsafe void FreeIfAllocated(std.lf* _This) {
ulong i = (System.UInt64)((*(long*)(_This)));
if (i != ((ulong)(System.UInt64)0)) {
lgv(i);
}
}
/// <summary>
/// Returns the pointer to the larger value, preferring _Left on a tie. Example: *_Left = 7 and
/// *_Right = 7 give _Left; *_Left = 2 and *_Right = 9 give _Right.
/// </summary>
internal static unsafe ulong* MaxPointerByValue(ulong* _Left, ulong* _Right) {
return ((*_Left) >= (*_Right) ? _Left : _Right);
}
internal static unsafe std.jt* AsJtFromJo(std.jo* _This) {
return ((std.jt*)_This);
}
internal static unsafe std.jt* AsJtFromJoAlt(std.jo* _This) {
return ((std.jt*)_This);
}
internal static unsafe void ResetBxtyAlt(std.js._Bxty* _This) {
}
internal static unsafe void ResetJsAlt(std.js* _This) {
}
internal static unsafe void CopyFw(std.fw* _This, std.fw* _Right) {
}
/// <summary>
/// Returns long.MaxValue (2^63 − 1) as an unsigned count, ignoring _This.
/// </summary>
internal static unsafe ulong MaxSizeFw(std.fw* _This) {
return (((ulong)(System.UInt64)9223372036854775807));
}
internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right) {
(*_Left) = (System.SByte)((*_Right));
}
internal static unsafe void*** AsVoidPtrPtrRefAlt(void*** _Arg) {
return (_Arg);
}
internal static unsafe void** AsVoidPtrRef(void** _Ptr) {
return (_Ptr);
}
/// <summary>
/// Reads *_Count as a 64-bit value and hands it to AllocateByteBlock, which applies the zero and
/// 4096-byte rules.
/// </summary>
internal static unsafe sbyte* AllocateCount(std.jt* _Al, ulong* _Count) {
return (AllocateByteBlock(_Al, (System.UInt64)((*(long*)(_Count)))));
}
internal static unsafe sbyte** AsBytePtrRef(sbyte** _Val) {
return (_Val);
}
internal static unsafe sbyte** AsBytePtrRefAlt(sbyte** _Arg) {
return (_Arg);
}
internal static unsafe sbyte** AsBytePtrRefOther(sbyte** _Arg) {
return (_Arg);
}
internal static unsafe void ResetBytePtr(sbyte** _Obj) {
}
internal static long MaxLongValue() {
return (long.MaxValue);
}
internal static unsafe void ResetLo(std.lo* _This) {
}
internal static unsafe std.kd* AsKdFromKcAlt(std.kc* _This) {
return ((std.kd*)_This);
}
/// <summary>
/// Returns ulong.MaxValue whatever allocator is passed.
/// </summary>
internal static unsafe ulong MaxUlongValue(std.jt* _Al) {
return (ulong.MaxValue);
}
internal static unsafe void** AsVoidPtrRefAlt(void** _Arg) {
return (_Arg);
}
/// <summary>
/// Stores the 8-byte value at _Val into _Ptr; _Al is not used.
/// </summary>
internal static unsafe void CopyVoidPtr(std.kd* _Al, void** _Ptr, void** _Val) {
(*(long*)(_Ptr)) = ((System.Int64)((*(long*)(_Val))));
}
/// <summary>
/// Forwards *_Count to AllocatePointerArray, which checks it against the element limit before
/// sizing the block.
/// </summary>
internal static unsafe void** AllocateVoidPtrs(std.kd* _Al, ulong* _Count) {
return (AllocatePointerArray(_Al, (System.UInt64)((*(long*)(_Count)))));
}
/// <summary>
/// 2305843009213693951 is 2^61 − 1, the largest count whose size in 8-byte elements still fits in a
/// ulong: (2^61 − 1) × 8 = 2^64 − 8.
/// </summary>
internal static unsafe ulong MaxElementCountKd(std.kd* _Al) {
return (((ulong)(System.UInt64)2305843009213693951));
}
internal static unsafe sbyte* AllocateByteBlock(std.jt* _This, ulong _Count) {
return ((sbyte*)(_Count == ((ulong)(System.UInt64)0) ? ((void*)(0L)) : _Count >= ((ulong)(System.UInt64)4096) ? lei(_Count) : @new(_Count)));
}
internal static unsafe void* AllocateRawBytes(ulong _Bytes) {
return (_Bytes == ((ulong)(System.UInt64)0) ? ((void*)(0L)) : _Bytes >= ((ulong)(System.UInt64)4096) ? lei(_Bytes) : @new(_Bytes));
}
internal static ulong CountIdentity(ulong _Count) {
return (_Count);
}
internal static unsafe void** AllocatePointerArray(std.kd* _This, ulong _Count) {
if (_Count > ((ulong)(System.UInt64)2305843009213693951)) {
lba();
}
ulong _Bytes = (_Count * ((ulong)(System.UInt64)8));
return ((void**)(_Bytes == ((ulong)(System.UInt64)0) ? ((void*)(0L)) : _Bytes >= ((ulong)(System.UInt64)4096) ? lei(_Bytes) : @new(_Bytes)));
}
/// <summary>
/// Returns the byte size for _Count pointer-sized elements under the same limit as
/// AllocatePointerArray; for example, 3 gives 24.
/// </summary>
internal static ulong PointerArrayByteSize(ulong _Count) {
if (_Count > ((ulong)(System.UInt64)2305843009213693951)) {
lba();
}
return (_Count * ((ulong)(System.UInt64)8));
}
/// <summary>
/// Returns _Where like the first PlacementNew; only the tag type differs, as in every later
/// overload of that name.
/// </summary>
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, al.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, bg.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// The first 8 bytes of the record hold a GCHandle stored as a 64-bit integer; this converts it
/// back and casts its Target. A zero slot makes the conversion throw InvalidOperationException, a
/// null Target yields null, and a target of another type makes the cast throw InvalidCastException.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe IXLAVIK.VolumeViz.Converters.SoVolumeConverter GetVolumeConverter(OpaqueRecord01* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Converters.SoVolumeConverter)(gch.Target));
}
/// <summary>
/// Performs the same read and cast as GetVolumeConverter.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe IXLAVIK.VolumeViz.Converters.SoVolumeConverter GetVolumeConverterAlt(OpaqueRecord01* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Converters.SoVolumeConverter)(gch.Target));
}
/// <summary>
/// Replaces the Target of the handle already in the slot with t, so the slot must first be filled
/// by AllocVolumeConverterHandle. The stored handle value itself does not change, and _This is
/// returned.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static unsafe OpaqueRecord01* SetVolumeConverter(OpaqueRecord01* _This, IXLAVIK.VolumeViz.Converters.SoVolumeConverter t) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
gch.Target = ((global::System.Object)t);
return (_This);
}
/// <summary>
/// Frees the handle in the slot and then writes 0 there, so a later Get or Set on this record
/// throws InvalidOperationException during the conversion instead of reaching a freed handle. A
/// second call throws the same way.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void FreeVolumeConverterHandle(OpaqueRecord01* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
((System.Runtime.InteropServices.GCHandle)gch).Free();
(*(long*)(_This)) = ((System.Int64)(0L));
}
/// <summary>
/// Allocates a normal (strong) GCHandle with a null target and stores it in the slot;
/// SetVolumeConverter fills the target later. The order per record is this call, then any number of
/// Set and Get calls, then FreeVolumeConverterHandle once. Whatever target is set stays reachable
/// for the collector until the handle is freed.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecuritySafeCritical]
internal static unsafe OpaqueRecord01* AllocVolumeConverterHandle(OpaqueRecord01* _This) {
global::System.IntPtr handle = (global::System.IntPtr)((System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Object)null)));
(*(long*)(_This)) = ((System.Int64)((void*)handle));
return (_This);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ao.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Returns _This; A_0 is not read, so nothing is copied.
/// </summary>
internal static unsafe std.ga* AssignGa(std.ga* _This, std.ga* A_0) {
return (_This);
}
/// <summary>
/// Writing 0 marks the slot as empty; AssignAutoRef and ReleaseAutoRef skip qyi and qyj for that
/// value.
/// </summary>
internal static unsafe SoAutoRef* ResetAutoRef(SoAutoRef* _This) {
(*(long*)(_This)) = ((System.Int64)(0L));
return (_This);
}
/// <summary>
/// Copies the 8-byte value from _That into _This and, when that value is nonzero, passes it to qyi.
/// A zero source leaves _This zeroed with no call.
/// </summary>
internal static unsafe SoAutoRef* AssignAutoRef(SoAutoRef* _This, SoAutoRef* _That) {
long p = (System.Int64)((*(long*)(_That)));
(*(long*)(_This)) = ((System.Int64)(p));
if (p != ((long)(System.Int64)0)) {
qyi(p);
}
 return (_This);
}
/// <summary>
/// Passes the stored value to qyj when it is nonzero; the slot still holds the same value
/// afterwards.
/// </summary>
internal static unsafe void ReleaseAutoRef(SoAutoRef* _This) {
ulong p = (System.UInt64)((*(long*)(_This)));
if (p != ((ulong)(System.UInt64)0)) {
qyj(p);
}
}
/// <summary>
/// Same shape as ReleaseAutoRef, applied to a HandleBlockLambda record: a nonzero first 8 bytes go
/// to qyj. ReleaseGu does the same for HandleBlockBeta.
/// </summary>
internal static unsafe void ReleaseHa(HandleBlockLambda* _This) {
ulong p = (System.UInt64)((*(long*)(_This)));
if (p != ((ulong)(System.UInt64)0)) {
qyj(p);
}
}
internal static unsafe void ReleaseGu(HandleBlockBeta* _This) {
ulong p = (System.UInt64)((*(long*)(_This)));
if (p != ((ulong)(System.UInt64)0)) {
qyj(p);
}
}
/// <summary>
/// The first 8 bytes hold the base address of a contiguous array of 8-byte pointers, and the result
/// is base + _Pos × 8; for example, _Pos 3 gives base + 24. No bound is checked, so _Pos must be
/// below the number of stored elements.
/// </summary>
internal static unsafe SoVolumeData** GetVolumeDataAt(std.ox* _This, ulong _Pos) {
return ((SoVolumeData**)((*(long*)(_This)) + (long)(_Pos * ((ulong)(System.UInt64)8))));
}
internal static unsafe void ClearVolumeDataList(std.ox* _This) {
lgt(_This);
}
/// <summary>
/// Works like AssignAutoRef for a HandleBlockBeta record: copies the value and calls qyi only when
/// it is nonzero.
/// </summary>
internal static unsafe HandleBlockBeta* AssignGu(HandleBlockBeta* _This, HandleBlockBeta* _That) {
long p = (System.Int64)((*(long*)(_That)));
(*(long*)(_This)) = ((System.Int64)(p));
if (p != ((long)(System.Int64)0)) {
qyi(p);
}
 return (_This);
}
internal static unsafe void ClearHy(std.hy* _This) {
lgv(_This);
}
/// <summary>
/// Zeroes the first 8 bytes, which ReleaseHa treats as empty.
/// </summary>
internal static unsafe HandleBlockLambda* ResetHa(HandleBlockLambda* _This) {
(*(long*)(_This)) = ((System.Int64)(0L));
return (_This);
}
internal static unsafe void ClearIi(std.ii* _This) {
lgw(_This);
}
internal static unsafe std.kd* AsKdFromHy(std.hy* _This) {
return ((std.kd*)_This);
}
internal static unsafe void DestroyVolumeDataRange(SoVolumeData** _First, SoVolumeData** _Last, std.pc* _Al) {
}
internal static unsafe std.pc* AsPcFromOx(std.ox* _This) {
return ((std.pc*)_This);
}
internal static unsafe std.pc* AsPcRef(std.pc* _This) {
return (_This);
}
internal static unsafe std.kd* AsKdFromHyAlt(std.hy* _This) {
return ((std.kd*)_This);
}
/// <summary>
/// Compares the requested capacity with MaxHyCount (2^61 − 1) and calls lhl when it is larger; lhm
/// receives the request after that check.
/// </summary>
internal static unsafe void ReserveHy(std.hy* _This, ulong _Newcapacity) {
if (_Newcapacity > MaxHyCount(_This)) {
lhl();
}
lhm(_This, _Newcapacity);
}
internal static unsafe std.kd* AsKdIdentity(std.kd* _This) {
return (_This);
}
internal static unsafe std.pc* AsPcFromPa(std.pa* _This) {
return ((std.pc*)_This);
}
internal static unsafe ulong MaxHyCount(std.hy* _This) {
return (((ulong)(System.UInt64)2305843009213693951));
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, l.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, au.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Uses a 12-byte stride, so _Pos 5 lands at base + 60, with base read from the first 8 bytes of
/// the record. No bound is checked.
/// </summary>
internal static unsafe SbVec3i32* GetVec3iAt(std.ia* _This, ulong _Pos) {
return ((SbVec3i32*)((*(long*)(_This)) + (long)(_Pos * ((ulong)(System.UInt64)12))));
}
internal static unsafe void ClearIa(std.ia* _This) {
lik(_This);
}
/// <summary>
/// Same layout rule as GetVec3iAt, with a 12-byte stride for SbVec3f: _Pos 2 gives base + 24.
/// </summary>
internal static unsafe SbVec3f* GetVec3fAt(std.qp* _This, ulong _Pos) {
return ((SbVec3f*)((*(long*)(_This)) + (long)(_Pos * ((ulong)(System.UInt64)12))));
}
internal static unsafe void ClearQp(std.qp* _This) {
lil(_This);
}
/// <summary>
/// Uses a 4-byte stride, so _Pos 10 gives base + 40.
/// </summary>
internal static unsafe SbVec4ub* GetVec4ubAt(std.qq* _This, ulong _Pos) {
return ((SbVec4ub*)((*(long*)(_This)) + (long)(_Pos * ((ulong)(System.UInt64)4))));
}
internal static unsafe void ClearQq(std.qq* _This) {
lim(_This);
}
/// <summary>
/// Uses an 8-byte stride over the array whose base is in the first 8 bytes of the enumerator
/// record; _Pos 4 gives base + 32.
/// </summary>
internal static unsafe SoLDMTileID* GetTileIdAt(NativeEnumerator* _This, ulong _Pos) {
return ((SoLDMTileID*)((*(long*)(_This)) + (long)(_Pos * ((ulong)(System.UInt64)8))));
}
internal static unsafe void ClearIe(NativeEnumerator* _This) {
lin(_This);
}
internal static unsafe void DestroyVec3iRange(SbVec3i32* _First, SbVec3i32* _Last, std.qw* _Al) {
}
internal static unsafe void DestroyVec3fRange(SbVec3f* _First, SbVec3f* _Last, std.qx* _Al) {
}
internal static unsafe void DestroyVec4ubRange(SbVec4ub* _First, SbVec4ub* _Last, std.qy* _Al) {
}
internal static unsafe void DestroyTileIdRange(SoLDMTileID* _First, SoLDMTileID* _Last, std.ke* _Al) {
}
/// <summary>
/// Reinterprets the pointer with no offset, so the source and result share an address; the other
/// As...From... casts below behave the same way.
/// </summary>
internal static unsafe std.qw* AsQwFromIa(std.ia* _This) {
return ((std.qw*)_This);
}
internal static unsafe std.qw* AsQwRef(std.qw* _This) {
return (_This);
}
internal static unsafe std.qx* AsQxFromQp(std.qp* _This) {
return ((std.qx*)_This);
}
internal static unsafe std.qx* AsQxRef(std.qx* _This) {
return (_This);
}
internal static unsafe std.qy* AsQyFromQq(std.qq* _This) {
return ((std.qy*)_This);
}
internal static unsafe std.qy* AsQyRef(std.qy* _This) {
return (_This);
}
internal static unsafe std.ke* AsKeFromIe(NativeEnumerator* _This) {
return ((std.ke*)_This);
}
internal static unsafe std.ke* AsKeRef(std.ke* _This) {
return (_This);
}
internal static unsafe std.ke* AsKeFromKf(std.kf* _This) {
return ((std.ke*)_This);
}
internal static unsafe std.qw* AsQwFromQt(std.qt* _This) {
return ((std.qw*)_This);
}
internal static unsafe std.qx* AsQxFromQu(std.qu* _This) {
return ((std.qx*)_This);
}
internal static unsafe std.qy* AsQyFromQv(std.qv* _This) {
return ((std.qy*)_This);
}
/// <summary>
/// Returns _Where unchanged; _Size is ignored.
/// </summary>
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ai.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Uses the same pointer-array indexing as GetVolumeDataAt: base from the first 8 bytes plus _Pos ×
/// 8, with no bound check.
/// </summary>
internal static unsafe SoVolumeTransform** GetVolumeTransformAt(std.rj* _This, ulong _Pos) {
return ((SoVolumeTransform**)((*(long*)(_This)) + (long)(_Pos * ((ulong)(System.UInt64)8))));
}
internal static unsafe void ClearRj(std.rj* _This) {
ljt(_This);
}
internal static unsafe void DestroyTransformRange(SoVolumeTransform** _First, SoVolumeTransform** _Last, std.rl* _Al) {
}
internal static unsafe std.rl* AsRlFromRj(std.rj* _This) {
return ((std.rl*)_This);
}
internal static unsafe std.rl* AsRlRef(std.rl* _This) {
return (_This);
}
internal static unsafe std.rl* AsRlFromRk(std.rk* _This) {
return ((std.rl*)_This);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, m.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Has an empty body, so any event wired to this handler has no effect.
/// </summary>
internal static void HandleEventRaised(object obj, System.EventArgs @event) {
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, bl.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, d.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ak.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cl.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, bo.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, w.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, o.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cf.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, q.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, y.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cg.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, br.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, bc.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ad.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cj.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cb.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ck.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Forwards both arguments to unf and returns its result. The other Wrap methods follow the same
/// pattern with ung, uni, lke and unl.
/// </summary>
internal static unsafe IXLAVIK.Inventor.SoNetBase WrapDicomValue(SiDicomValue* nativeHandle, System.Type managedType) {
return (unf(nativeHandle, managedType));
}
internal static unsafe IXLAVIK.Inventor.SoNetBase WrapDicomElement(SiDicomElement* nativeHandle, System.Type managedType) {
return (ung(nativeHandle, managedType));
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, f.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe IXLAVIK.Inventor.SoNetBase WrapDicomSequence(SiDicomSequence* nativeHandle, System.Type managedType) {
return (uni(nativeHandle, managedType));
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, de.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe IXLAVIK.Inventor.SoNetBase WrapDicomDataSet(SiDicomDataSet* nativeHandle, System.Type managedType) {
return (lke(nativeHandle, managedType));
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ab.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cu.__clr_placement_new_t _Tag) {
return (_Where);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, x.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Returns bpb; the argument c is not read.
/// </summary>
internal static unsafe int GetCustomFenceSliceFlag(IXLAVIK.VolumeViz.Nodes.CustomSoFenceSlice* c) {
return (bpb);
}
/// <summary>
/// Returns the result of qzz unchanged.
/// </summary>
internal static unsafe SoFieldData** GetFieldDataTable2() {
return (qzz());
}
/// <summary>
/// Reads the GCHandle stored in the first 8 bytes and casts its Target to SoFenceSlice. The handle
/// made by AllocFenceSliceHandle is weak, so once the slice has been collected this returns null,
/// and callers must allow for that.
/// </summary>
internal static unsafe IXLAVIK.VolumeViz.Nodes.SoFenceSlice GetFenceSliceFromHandle(OpaqueRecord16* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Nodes.SoFenceSlice)(gch.Target));
}
internal static unsafe IXLAVIK.VolumeViz.Nodes.SoFenceSlice GetFenceSliceFromHandleAlt(OpaqueRecord16* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Nodes.SoFenceSlice)(gch.Target));
}
/// <summary>
/// Frees the handle and then zeroes the slot, as FreeVolumeConverterHandle does; a later read of
/// this record throws InvalidOperationException.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void FreeFenceSliceHandle(OpaqueRecord16* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
((System.Runtime.InteropServices.GCHandle)gch).Free();
(*(long*)(_This)) = ((System.Int64)(0L));
}
/// <summary>
/// Allocates a weak handle to t and stores it in the first 8 bytes, so the handle alone does not
/// keep t alive. Release it with FreeFenceSliceHandle.
/// </summary>
internal static unsafe OpaqueRecord16* AllocFenceSliceHandle(OpaqueRecord16* _This, IXLAVIK.VolumeViz.Nodes.SoFenceSlice t) {
global::System.IntPtr handle = (global::System.IntPtr)((System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Object)t), global::System.Runtime.InteropServices.GCHandleType.Weak));
(*(long*)(_This)) = ((System.Int64)((void*)handle));
return (_This);
}
/// <summary>
/// Stores a weak handle with a null target, so GetFenceSliceFromHandle returns null for this record
/// until the handle's Target is changed.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe OpaqueRecord16* AllocEmptyFenceSliceHandle(OpaqueRecord16* _This) {
global::System.IntPtr handle = (global::System.IntPtr)((System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Object)null), global::System.Runtime.InteropServices.GCHandleType.Weak));
(*(long*)(_This)) = ((System.Int64)((void*)handle));
return (_This);
}
/// <summary>
/// Returns _Where unchanged.
/// </summary>
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, cm.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Reads the stored handle and casts its Target to SoFenceSliceDetail. A zero slot throws
/// InvalidOperationException, and a null Target gives null.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe IXLAVIK.VolumeViz.Details.SoFenceSliceDetail GetFenceSliceDetail(OpaqueRecord02* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Details.SoFenceSliceDetail)(gch.Target));
}
[System.Security.SecuritySafeCritical]
internal static unsafe IXLAVIK.VolumeViz.Details.SoFenceSliceDetail GetFenceSliceDetailAlt(OpaqueRecord02* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Details.SoFenceSliceDetail)(gch.Target));
}
/// <summary>
/// Frees the handle and then zeroes the slot, so a second free or a later read throws during the
/// conversion.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void FreeFenceSliceDetailHandle(OpaqueRecord02* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
((System.Runtime.InteropServices.GCHandle)gch).Free();
(*(long*)(_This)) = ((System.Int64)(0L));
}
/// <summary>
/// Allocates a normal handle to t, so t stays alive until FreeFenceSliceDetailHandle is called;
/// unlike AllocFenceSliceHandle, this handle is not weak.
/// </summary>
internal static unsafe OpaqueRecord02* AllocFenceSliceDetailHandle(OpaqueRecord02* _This, IXLAVIK.VolumeViz.Details.SoFenceSliceDetail t) {
global::System.IntPtr handle = (global::System.IntPtr)((System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Object)t)));
(*(long*)(_This)) = ((System.Int64)((void*)handle));
return (_This);
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, bb.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Performs the same read for SoHeightFieldDetail stored in OpaqueRecord03: a zero slot throws, and
/// a null Target gives null.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe IXLAVIK.VolumeViz.Details.SoHeightFieldDetail GetHeightFieldDetail(OpaqueRecord03* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Details.SoHeightFieldDetail)(gch.Target));
}
[System.Security.SecuritySafeCritical]
internal static unsafe IXLAVIK.VolumeViz.Details.SoHeightFieldDetail GetHeightFieldDetailAlt(OpaqueRecord03* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Details.SoHeightFieldDetail)(gch.Target));
}
/// <summary>
/// Frees the handle and zeroes the slot in that order.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static unsafe void FreeHeightFieldDetailHandle(OpaqueRecord03* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
((System.Runtime.InteropServices.GCHandle)gch).Free();
(*(long*)(_This)) = ((System.Int64)(0L));
}
/// <summary>
/// Allocates a normal handle to t, keeping t alive until FreeHeightFieldDetailHandle runs.
/// </summary>
internal static unsafe OpaqueRecord03* AllocHeightFieldDetailHandle(OpaqueRecord03* _This, IXLAVIK.VolumeViz.Details.SoHeightFieldDetail t) {
global::System.IntPtr handle = (global::System.IntPtr)((System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Object)t)));
(*(long*)(_This)) = ((System.Int64)((void*)handle));
return (_This);
}
/// <summary>
/// Calls rbr on _This reinterpreted as std.aaf* and returns _This; _Tag and _Val1 are unused.
/// ConstructQaVecFromOneThenVariadic does the same with rbs and std.aah*.
/// </summary>
internal static unsafe std.zz* ConstructDoubleVecFromOneThenVariadic(std.zz* _This, std._One_then_variadic_args_t _Tag, std.aaa* _Val1) {
rbr((std.aaf*)_This);
return (_This);
}
internal static unsafe std.aac* ConstructQaVecFromOneThenVariadic(std.aac* _This, std._One_then_variadic_args_t _Tag, std.aab* _Val1) {
rbs((std.aah*)_This);
return (_This);
}
internal static unsafe std.aaa* AssignAaaFromAaa(std.aaa* _This, std.aaa* _Al) {
return (_This);
}
internal static unsafe std.aab* AssignAabFromAab(std.aab* _This, std.aab* _Al) {
return (_This);
}
internal static unsafe std.aaa* AssignAaaOperator(std.aaa* _This, std.aaa* A_0) {
return (_This);
}
internal static unsafe std.aab* AssignAabOperator(std.aab* _This, std.aab* A_0) {
return (_This);
}
internal static unsafe std.aaa* AsAaaRef(std.aaa* _Arg) {
return (_Arg);
}
internal static unsafe double** AsDoublePtrRef(double** _Arg) {
return (_Arg);
}
/// <summary>
/// Reads the 8 bytes at _It as a double* address.
/// </summary>
internal static unsafe double* DerefDoublePtr(double** _It) {
return ((double*)(*(long*)(_It)));
}
internal static unsafe double* DerefDoublePtrValue(double** _Val) {
return ((double*)(*(long*)(_Val)));
}
internal static unsafe std.qa** AsQaPtrRef(std.qa** _Arg) {
return (_Arg);
}
internal static unsafe std.qa* DerefQaPtr(std.qa** _It) {
return ((std.qa*)(*(long*)(_It)));
}
internal static unsafe void DestroyQaRange(std.qa* _First, std.qa* _Last, std.aab* _Al) {
}
internal static unsafe std.aab* AsAabRef(std.aab* _Arg) {
return (_Arg);
}
internal static unsafe std.qa** AsQaPtrRefAlt(std.qa** _Arg) {
return (_Arg);
}
internal static unsafe std.qa* DerefQaPtrValue(std.qa** _Val) {
return ((std.qa*)(*(long*)(_Val)));
}
internal static unsafe void DestroyDoubleRange(double* _First, double* _Last, std.aaa* _Al) {
}
internal static unsafe std.aaa* AsAaaFromZz(std.zz* _This) {
return ((std.aaa*)_This);
}
/// <summary>
/// Passes the first 8 bytes to rbp only when they are nonzero; FreeAaiHandle does the same with
/// rbq.
/// </summary>
internal static unsafe void FreeAagHandle(std.aag* _This) {
ulong i = (System.UInt64)((*(long*)(_This)));
if (i != ((ulong)(System.UInt64)0)) {
rbp(i);
}
}
internal static unsafe std.aab* AsAabFromAac(std.aac* _This) {
return ((std.aab*)_This);
}
internal static unsafe std.aab* AsAabFromAacAlt(std.aac* _This) {
return ((std.aab*)_This);
}
internal static unsafe void FreeAaiHandle(std.aai* _This) {
ulong i = (System.UInt64)((*(long*)(_This)));
if (i != ((ulong)(System.UInt64)0)) {
rbq(i);
}
}
internal static unsafe double** AsDoublePtrRefAlt(double** _Arg) {
return (_Arg);
}
internal static unsafe double* AsDoublePtr(double* _Ptr) {
return (_Ptr);
}
internal static unsafe std.qa* AsQaPtr(std.qa* _Ptr) {
return (_Ptr);
}
internal static unsafe void ResetAak(std.aak* _This) {
}
internal static unsafe void ResetAaj(std.aaj* _This) {
}
internal static unsafe std.aaa* AsAaaFromZzAlt(std.zz* _This) {
return ((std.aaa*)_This);
}
internal static unsafe double* AsDoublePtrAlt(double* _Arg) {
return (_Arg);
}
/// <summary>
/// Copies one double from _Val to _Ptr; _Al is not read.
/// </summary>
internal static unsafe void CopyDouble(std.aaa* _Al, double* _Ptr, double* _Val) {
(*_Ptr) = (System.Double)((*_Val));
}
internal static unsafe std.qa* AsQaPtrAlt(std.qa* _Arg) {
return (_Arg);
}
/// <summary>
/// Forwards *_Count to AllocateDoubleBlock, which applies the limit and the size rule.
/// </summary>
internal static unsafe double* AllocateDoubles(std.aaa* _Al, ulong* _Count) {
return (AllocateDoubleBlock(_Al, (System.UInt64)((*(long*)(_Count)))));
}
internal static unsafe std.qa* AllocateQaElements(std.aab* _Al, ulong* _Count) {
return (AllocateQaBlock(_Al, (System.UInt64)((*(long*)(_Count)))));
}
internal static unsafe ulong MaxDoubleCount(std.aaa* _This) {
return (((ulong)(System.UInt64)2305843009213693951));
}
/// <summary>
/// 1152921504606846975 is 2^60 − 1, the largest count whose size in 16-byte elements fits in a
/// ulong.
/// </summary>
internal static unsafe ulong MaxQaCount(std.aab* _This) {
return (((ulong)(System.UInt64)1152921504606846975));
}
internal static unsafe double* AllocateDoubleBlock(std.aaa* _This, ulong _Count) {
if (_Count > ((ulong)(System.UInt64)2305843009213693951)) {
lba();
}
ulong _Bytes = (_Count * ((ulong)(System.UInt64)8));
return ((double*)(_Bytes == ((ulong)(System.UInt64)0) ? ((void*)(0L)) : _Bytes >= ((ulong)(System.UInt64)4096) ? lei(_Bytes) : @new(_Bytes)));
}
internal static unsafe std.qa* AllocateQaBlock(std.aab* _This, ulong _Count) {
if (_Count > ((ulong)(System.UInt64)1152921504606846975)) {
lba();
}
ulong _Bytes = (_Count * ((ulong)(System.UInt64)16));
return ((std.qa*)(_Bytes == ((ulong)(System.UInt64)0) ? ((void*)(0L)) : _Bytes >= ((ulong)(System.UInt64)4096) ? lei(_Bytes) : @new(_Bytes)));
}
/// <summary>
/// Returns the byte size for _Count 16-byte elements under the same limit; for example, 5 gives 80.
/// </summary>
internal static ulong QaByteSize(ulong _Count) {
if (_Count > ((ulong)(System.UInt64)1152921504606846975)) {
lba();
}
return (_Count * ((ulong)(System.UInt64)16));
}
internal static unsafe void* PlacementNew(ulong _Size, void* _Where, ae.__clr_placement_new_t _Tag) {
return (_Where);
}
/// <summary>
/// Returns ccg; c is not read.
/// </summary>
internal static unsafe int GetCustomHeightFieldFlag(IXLAVIK.VolumeViz.Nodes.CustomSoHeightFieldGeometry* c) {
return (ccg);
}
/// <summary>
/// Returns the result of rcd unchanged.
/// </summary>
internal static unsafe SoFieldData** GetHeightFieldDataTable() {
return (rcd());
}
/// <summary>
/// Forwards both arguments to unl and returns its result.
/// </summary>
internal static unsafe IXLAVIK.Inventor.SoNetBase WrapSoNode(SoNode* nativeHandle, System.Type managedType) {
return (unl(nativeHandle, managedType));
}
/// <summary>
/// Reads the handle in the first 8 bytes and casts its Target to SoHeightFieldGeometry. A zero slot
/// throws InvalidOperationException, and a null Target gives null.
/// </summary>
internal static unsafe IXLAVIK.VolumeViz.Nodes.SoHeightFieldGeometry GetHeightFieldGeometry(OpaqueRecord17* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Nodes.SoHeightFieldGeometry)(gch.Target));
}
/// <summary>
/// Performs the same read and cast as GetHeightFieldGeometry.
/// </summary>
internal static unsafe IXLAVIK.VolumeViz.Nodes.SoHeightFieldGeometry GetHeightFieldGeometryAlt(OpaqueRecord17* _This) {
global::System.IntPtr handle = new System.IntPtr(((void*)(*(long*)(_This))));
System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
return ((global::IXLAVIK.VolumeViz.Nodes.SoHeightFieldGeometry)(gch.Target));
}
}
