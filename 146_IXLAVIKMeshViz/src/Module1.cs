/*
 * Static helpers for pointer-level work on native objects, sized allocation, and managed object
 * handles kept in native memory. Most assign, forward, move, address-of and destroy helpers return
 * their pointer argument unchanged or have empty bodies. Allocation helpers turn an element count
 * into a byte count and pick an allocator by size: zero gives null, 4096 bytes or more go to mja,
 * and smaller requests go to the one-argument @new. For each MeshViz type, the handle helpers
 * store a GCHandle as a 64-bit value in the first eight bytes of a native slot. A slot must be
 * created before it is set or read, and after it is freed it holds zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Placement form: returns _Where untouched and ignores _Size and the tag. The many overloads
	/// below differ only in the tag type, which picks the overload.
	/// </summary>
	internal unsafe static void* @new(ulong _Size, void* _Where, iq.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Forwards the pointer to __ExceptionPtrDestroy and adds no checks of its own.
	/// </summary>
	internal unsafe static void DestroyExceptionPtr(std.exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}

	/// <summary>
	/// Copies the first eight bytes of _Right into self as one 64-bit word, so only that leading
	/// word is copied, and returns self so calls can chain.
	/// </summary>
	internal unsafe static std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
	{
		*(long*)self = *(long*)_Right;
		return self;
	}

	/// <summary>
	/// Matches the standard event handler signature but does nothing, so it can be attached
	/// wherever a handler is required and no reaction is wanted.
	/// </summary>
	internal static void IgnoreEvent(object obj, EventArgs @event)
	{
	}

	/// <summary>
	/// Returns self without reading other, so this assignment changes no bytes; AssignLl, AssignOc
	/// and AssignTh below behave the same way.
	/// </summary>
	[SpecialName]
	internal unsafe static std.lm* AssignLm(std.lm* self, std.lm* other)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.ll* AssignLl(std.ll* self, std.ll* other)
	{
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gw.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Untagged placement form: like the tagged overloads, it returns _Where and allocates nothing.
	/// </summary>
	internal unsafe static void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	/// <summary>
	/// Empty body; SwapProxyAndIterators and AllocProxy below are also empty, so these container
	/// hooks have no effect here.
	/// </summary>
	internal unsafe static void OrphanAll(std._Container_base0* self)
	{
	}

	internal unsafe static void SwapProxyAndIterators(std._Container_base0* self, std._Container_base0* other)
	{
	}

	internal unsafe static void AllocProxy(std._Container_base0* self, std._Fake_allocator* allocator)
	{
	}

	/// <summary>
	/// Returns self without storing the allocator or container, so no proxy state is built;
	/// ReleaseFakeProxy is a matching no-op.
	/// </summary>
	internal unsafe static std._Fake_proxy_ptr_impl* ConstructFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		return self;
	}

	internal unsafe static void ReleaseFakeProxy(std._Fake_proxy_ptr_impl* self)
	{
	}

	[SpecialName]
	internal unsafe static std.oc* AssignOc(std.oc* self, std.oc* other)
	{
		return self;
	}

	/// <summary>
	/// Destroy helpers for lg, lk, Bxty and char pointers have empty bodies, so calling them frees
	/// nothing.
	/// </summary>
	internal unsafe static void DestroyLg(std.lg* self)
	{
	}

	internal unsafe static void DestroyLk(std.lk* self)
	{
	}

	/// <summary>
	/// Both values are read as unsigned 64-bit numbers. On a tie _Left is returned, for example 5
	/// and 5 gives the _Left pointer, and the result is a pointer into caller storage, not a copy.
	/// </summary>
	internal unsafe static ulong* MinOf(ulong* _Left, ulong* _Right)
	{
		return ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left)) ? _Left : _Right;
	}

	internal unsafe static std.ll* ForwardAllocator(std.ll* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyBxty(std.lk._Bxty* self)
	{
	}

	internal unsafe static std.ll* CopyAllocator(std.ll* self, std.ll* _Al)
	{
		return self;
	}

	/// <summary>
	/// The allocator is taken to sit at offset zero of kv, so the object's own address is
	/// reinterpreted as the allocator pointer; the const variant and the lg getters do the same.
	/// </summary>
	internal unsafe static std.ll* GetAllocator(std.kv* self)
	{
		return (std.ll*)self;
	}

	internal unsafe static std.ll* GetAllocatorConst(std.kv* self)
	{
		return (std.ll*)self;
	}

	internal unsafe static std.ll* MoveAllocator(std.ll* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reserves room for one element beyond the stated capacity, then restores the caller's value
	/// before returning.
	/// </summary>
	internal unsafe static sbyte* AllocateForCapacity(std.ll* _Al, ulong* _Capacity)
	{
		*(long*)_Capacity += 1L;
		// Example: a capacity of 15 becomes 16 here, so 16 chars are requested from AllocateChars.
		ulong count = (ulong)(*(long*)_Capacity);
		sbyte* result = AllocateChars(_Al, count);
		*(long*)_Capacity += -1L;
		return result;
	}

	/// <summary>
	/// Copies the pointer value as one 64-bit word; ConstructCharPointer below does the same,
	/// because for a plain pointer, construction and assignment are the same store.
	/// </summary>
	internal unsafe static void AssignCharPointer(sbyte** _Obj, sbyte** value)
	{
		*(long*)_Obj = *(long*)value;
	}

	internal unsafe static sbyte* Unfancy(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static std.lk* AddressOfLk(std.lk* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructCharPointer(sbyte** _Obj, sbyte** value)
	{
		*(long*)_Obj = *(long*)value;
	}

	internal unsafe static std.ll* GetLgAllocator(std.lg* self)
	{
		return (std.ll*)self;
	}

	internal unsafe static std.ll* GetLgAllocatorConst(std.lg* self)
	{
		return (std.ll*)self;
	}

	internal unsafe static void ResetBxty(std.lk._Bxty* self)
	{
	}

	internal unsafe static void ReleaseLk(std.lk* self)
	{
	}

	/// <summary>
	/// Unsigned comparison as in MinOf; on a tie _Left is returned, so 7 and 7 yield the _Left
	/// pointer.
	/// </summary>
	internal unsafe static ulong* MaxOf(ulong* _Left, ulong* _Right)
	{
		return ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right)) ? _Left : _Right;
	}

	internal unsafe static void TakeContents(std.kv* self, std.kv* _Right)
	{
	}

	/// <summary>
	/// Reports long.MaxValue as the largest size, which is half the range of ulong, while MaxSizeLl
	/// reports the full ulong.MaxValue.
	/// </summary>
	internal unsafe static ulong MaxSizeKv(std.kv* self)
	{
		return 9223372036854775807uL;
	}

	internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Dereferences the count and hands it to AllocateChars, so a zero count returns null.
	/// </summary>
	internal unsafe static sbyte* AllocateCount(std.ll* _Al, ulong* _Count)
	{
		return AllocateChars(_Al, (ulong)(*(long*)_Count));
	}

	internal unsafe static sbyte** AddressOfCharPointer(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static sbyte** ForwardCharPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** MoveCharPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyCharPointer(sbyte** _Obj)
	{
	}

	internal static long MaxLong()
	{
		return long.MaxValue;
	}

	/// <summary>
	/// The allocator argument is ignored, and the limit is the full ulong range.
	/// </summary>
	internal unsafe static ulong MaxSizeLl(std.ll* allocator)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// Each char takes one byte, so _Count is used directly as the byte size with no overflow
	/// check.
	/// </summary>
	internal unsafe static sbyte* AllocateChars(std.ll* self, ulong _Count)
	{
		// A zero count allocates nothing and returns null, so callers must accept null for empty
		// storage.
		if (_Count == 0L)
		{
			return null;
		}
		// Example: 5000 chars meets the 4096 threshold and goes to mja; 100 chars goes to the
		// one-argument @new.
		return (sbyte*)((_Count >= 4096) ? mja(_Count) : ((void*)@new(_Count)));
	}

	internal unsafe static void* AllocateRaw(ulong _Bytes)
	{
		if (_Bytes == 0L)
		{
			return null;
		}
		if (_Bytes >= 4096)
		{
			return mja(_Bytes);
		}
		return @new(_Bytes);
	}

	/// <summary>
	/// Identity mapping, since the element size here is one byte.
	/// </summary>
	internal static ulong GetByteCount(ulong _Count)
	{
		return _Count;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gz.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// The slot's first eight bytes hold a GCHandle as an integer. It is turned back into a handle,
	/// and its target is cast to PbDefinedValue. A null target gives null, while a target of
	/// another type throws InvalidCastException. ToDefinedValue below works the same way.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.MeshViz.Data.PbDefinedValue GetDefinedValue(re* self)
	{
		return (IXLAVIK.MeshViz.Data.PbDefinedValue)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.MeshViz.Data.PbDefinedValue ToDefinedValue(re* self)
	{
		return (IXLAVIK.MeshViz.Data.PbDefinedValue)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	/// <summary>
	/// Points the existing handle at value in place, so the slot keeps the same integer and only
	/// the target changes. CreateDefinedValueRoot must have run first so that the slot holds a live
	/// handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static re* SetDefinedValue(re* self, IXLAVIK.MeshViz.Data.PbDefinedValue value)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Target = value;
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDefinedValueRoot(re* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		// Frees the handle, then zeroes the slot so that no stale handle value stays behind; get,
		// set or free on a zeroed slot cannot resolve a handle.
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a normal, strong handle with a null target and stores it as a 64-bit integer in
	/// the slot, so SetDefinedValue can later fill in the target and keep it alive until
	/// FreeDefinedValueRoot.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static re* CreateDefinedValueRoot(re* self)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, an.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hb.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Calls qwp on the object reinterpreted as a tn pointer. The tag and _Val1 are not used, so no
	/// allocator state is copied in.
	/// </summary>
	internal unsafe static std.tg* ConstructCompressedPair(std.tg* self, std._One_then_variadic_args_t tag, std.th* _Val1)
	{
		qwp((std.tn*)self);
		return self;
	}

	internal unsafe static std.th* CopyThAllocator(std.th* self, std.th* _Al)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.th* AssignTh(std.th* self, std.th* other)
	{
		return self;
	}

	internal unsafe static std.th* ForwardTh(std.th* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void*** ForwardPointerPointer(void*** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Strips one level of indirection: it returns the pointer stored at _It, not _It itself;
	/// DereferenceValue does the same.
	/// </summary>
	internal unsafe static void** DereferenceIterator(void*** _It)
	{
		return *_It;
	}

	internal unsafe static void** DereferenceValue(void*** _Val)
	{
		return *_Val;
	}

	/// <summary>
	/// Empty body: the range from _First to _Last is left as it is and the allocator is not used.
	/// </summary>
	internal unsafe static void DestroyRange(void** _First, void** _Last, std.th* _Al)
	{
	}

	internal unsafe static std.th* GetThAllocator(std.tg* self)
	{
		return (std.th*)self;
	}

	/// <summary>
	/// Reads the first eight bytes of the object as the storage value and releases it through qwo
	/// only when that value is nonzero, so an object that never allocated passes through untouched.
	/// </summary>
	internal unsafe static void FreeStorage(std.to* self)
	{
		ulong block = *(ulong*)self;
		if (block != 0)
		{
			qwo(block);
		}
	}

	internal unsafe static void*** MovePointerPointer(void*** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void** UnfancyPointer(void** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void DestroyTp(std.tp* self)
	{
	}

	internal unsafe static std.th* GetThAllocatorConst(std.tg* self)
	{
		return (std.th*)self;
	}

	internal unsafe static void** ForwardPointer(void** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the pointer held at value into _Ptr as a single 64-bit store; the allocator argument
	/// is not used.
	/// </summary>
	internal unsafe static void ConstructPointer(std.th* allocator, void** _Ptr, void** value)
	{
		*(long*)_Ptr = *(long*)value;
	}

	internal unsafe static void** AllocatePointers(std.th* _Al, ulong* _Count)
	{
		return AllocatePointerArray(_Al, (ulong)(*(long*)_Count));
	}

	/// <summary>
	/// This limit equals ulong.MaxValue divided by 8, the largest count of eight-byte pointers
	/// whose byte size still fits in a ulong; GetPointerArrayBytes and AllocatePointerArray check
	/// against the same bound.
	/// </summary>
	internal unsafe static ulong MaxSizeTh(std.th* allocator)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Converts a pointer count to bytes at eight bytes each; for example, 3 pointers give 24
	/// bytes.
	/// </summary>
	internal static ulong GetPointerArrayBytes(ulong _Count)
	{
		// Above this count, multiplying by 8 would overflow 64 bits, so such counts reach mgw
		// before the multiplication.
		if (_Count > 2305843009213693951uL)
		{
			mgw();
		}
		return _Count * 8;
	}

	/// <summary>
	/// Checks the count against the same bound as GetPointerArrayBytes, then allocates the
	/// resulting byte size.
	/// </summary>
	internal unsafe static void** AllocatePointerArray(std.th* self, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			mgw();
		}
		ulong bytes = _Count * 8;
		// Example: 10 pointers gives 80 bytes and goes to @new, 600 pointers gives 4800 bytes and
		// goes to mja, and 0 pointers returns null.
		return (void**)((bytes == 0L) ? null : ((bytes >= 4096) ? mja(bytes) : ((void*)@new(bytes))));
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, dl.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fi.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ck.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, l.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, n.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fq.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bm.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, dc.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, dn.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gt.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, dr.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gu.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cg.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, br.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ig.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, du.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cw.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hc.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ct.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fy.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ao.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, be.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fl.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hq.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, dm.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, db.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gj.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fd.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fz.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Passes the native pointer and the requested managed type to vty and returns its result; the
	/// other Wrap helpers forward in the same way to their own routines.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.SoNetBase WrapCell(PbCell* nativeHandle, Type managedType)
	{
		return vty(nativeHandle, managedType);
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gl.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, io.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bw.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bv.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ay.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fc.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bd.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hx.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bl.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, h.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ea.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ei.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ax.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ef.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ai.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gb.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fv.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bg.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cc.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, aq.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, dh.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cn.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cb.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, gf.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, iy.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cj.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fx.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, al.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hm.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hu.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static IXLAVIK.Inventor.SoNetBase WrapMiscTextAttr(PbMiscTextAttr* nativeHandle, Type managedType)
	{
		return vua(nativeHandle, managedType);
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bz.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fk.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static IXLAVIK.Inventor.SoNetBase WrapDomain(PbDomain* nativeHandle, Type managedType)
	{
		return vub(nativeHandle, managedType);
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ba.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ak.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, es.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared field dfa; self is not read, so every instance gets the same index.
	/// </summary>
	internal unsafe static int GetBevelEdgeClassIndex(IXLAVIK.MeshViz.Nodes.CustomPoBevelEdge* self)
	{
		return dfa;
	}

	/// <summary>
	/// Returns whatever rhe gives, with no caching here; the field data getters for the other node
	/// types follow the same pattern.
	/// </summary>
	internal unsafe static SoFieldData** GetBevelEdgeFieldDataPtr()
	{
		return rhe();
	}

	/// <summary>
	/// Resolves the weak handle stored in the slot and casts its target. Because
	/// CreateBevelEdgeRoot uses a weak handle, this can return null once the node has been
	/// collected, so callers must check for null. ToBevelEdge behaves the same way.
	/// </summary>
	internal unsafe static IXLAVIK.MeshViz.Nodes.PoBevelEdge GetBevelEdge(ajd* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoBevelEdge)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static IXLAVIK.MeshViz.Nodes.PoBevelEdge ToBevelEdge(ajd* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoBevelEdge)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	/// <summary>
	/// Frees the weak handle and zeroes the slot; the target object itself is not touched, since a
	/// weak handle does not own it.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeBevelEdgeRoot(ajd* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Stores a weak handle to value, so this slot does not keep the node alive; the managed object
	/// must be referenced elsewhere for it to stay readable.
	/// </summary>
	internal unsafe static ajd* CreateBevelEdgeRoot(ajd* self, IXLAVIK.MeshViz.Nodes.PoBevelEdge value)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(value, GCHandleType.Weak)).ToInt64();
		return self;
	}

	/// <summary>
	/// Creates an empty weak handle whose target can be assigned later; it still needs
	/// FreeBevelEdgeRoot to release the handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ajd* CreateBevelEdgeRoot(ajd* self)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak)).ToInt64();
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fg.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Always throws, so the int return type is never produced; CellFilterElementInvalidCall below
	/// does the same.
	/// </summary>
	internal static int BevelEdgeElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Reinterprets self as an SoElement pointer and asks rhk for the index; the cell filter
	/// element uses the same rhk call.
	/// </summary>
	internal unsafe static int GetBevelEdgeElementStackIndex(IXLAVIK.MeshViz.Elements.CustomPoBevelEdgeElement* self)
	{
		return rhk((SoElement*)self);
	}

	/// <summary>
	/// Returns ria's value with no element-specific logic, so it matches GetCellFilterElementFlags.
	/// </summary>
	internal static ushort GetBevelEdgeElementFlags()
	{
		return ria();
	}

	internal unsafe static IXLAVIK.Inventor.SoNetBase WrapElement(SoElement* nativeHandle, Type managedType)
	{
		return vuc(nativeHandle, managedType);
	}

	/// <summary>
	/// Reads the element's handle from the slot and casts its target; unlike the node slots, this
	/// handle is strong, so the target stays alive until the slot is freed.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.MeshViz.Elements.PoBevelEdgeElement GetBevelEdgeElement(ajq* self)
	{
		return (IXLAVIK.MeshViz.Elements.PoBevelEdgeElement)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.MeshViz.Elements.PoBevelEdgeElement ToBevelEdgeElement(ajq* self)
	{
		return (IXLAVIK.MeshViz.Elements.PoBevelEdgeElement)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeBevelEdgeElementRoot(ajq* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Uses a normal, strong handle, unlike the node helpers, so the element object is kept alive
	/// by this slot until FreeBevelEdgeElementRoot runs.
	/// </summary>
	internal unsafe static ajq* CreateBevelEdgeElementRoot(ajq* self, IXLAVIK.MeshViz.Elements.PoBevelEdgeElement value)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToInt64();
		return self;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ajq* CreateBevelEdgeElementRoot(ajq* self)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ey.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, am.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, hv.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared field dnt and ignores self, following the same per-type pattern as the
	/// bevel edge node.
	/// </summary>
	internal unsafe static int GetCartesianGrid2DClassIndex(IXLAVIK.MeshViz.Nodes.CustomPoCartesianGrid2D* self)
	{
		return dnt;
	}

	internal unsafe static SoFieldData** GetCartesianGrid2DFieldDataPtr()
	{
		return rim();
	}

	/// <summary>
	/// Forwards to vud; WrapMesh just below forwards to vue with the same argument shape.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.SoNetBase WrapSFMesh(PoSFMesh* nativeHandle, Type managedType)
	{
		return vud(nativeHandle, managedType);
	}

	internal unsafe static IXLAVIK.Inventor.SoNetBase WrapMesh(PbMesh* nativeHandle, Type managedType)
	{
		return vue(nativeHandle, managedType);
	}

	/// <summary>
	/// Reads the weak handle, so a collected grid gives null. The same caveat applies to
	/// ToCartesianGrid2D and the 3D and cell filter getters.
	/// </summary>
	internal unsafe static IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D GetCartesianGrid2D(ako* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D ToCartesianGrid2D(ako* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCartesianGrid2DRoot(ako* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Weak handle: the grid must be referenced elsewhere to stay reachable, and the slot must
	/// later be released with FreeCartesianGrid2DRoot.
	/// </summary>
	internal unsafe static ako* CreateCartesianGrid2DRoot(ako* self, IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D value)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(value, GCHandleType.Weak)).ToInt64();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static ako* CreateCartesianGrid2DRoot(ako* self)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak)).ToInt64();
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, bk.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared field dru; self is not read.
	/// </summary>
	internal unsafe static int GetCartesianGrid3DClassIndex(IXLAVIK.MeshViz.Nodes.CustomPoCartesianGrid3D* self)
	{
		return dru;
	}

	internal unsafe static SoFieldData** GetCartesianGrid3DFieldDataPtr()
	{
		return riu();
	}

	/// <summary>
	/// Same lookup as the 2D grid over an akx slot: the stored integer is turned back into a
	/// handle, and the target is cast to PoCartesianGrid3D.
	/// </summary>
	internal unsafe static IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D GetCartesianGrid3D(akx* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D ToCartesianGrid3D(akx* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCartesianGrid3DRoot(akx* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Weak handle, created and freed in the same order as the other node slots.
	/// </summary>
	internal unsafe static akx* CreateCartesianGrid3DRoot(akx* self, IXLAVIK.MeshViz.Nodes.PoCartesianGrid3D value)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(value, GCHandleType.Weak)).ToInt64();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static akx* CreateCartesianGrid3DRoot(akx* self)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak)).ToInt64();
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, fn.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, af.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, cp.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared field dwl regardless of which instance is passed.
	/// </summary>
	internal unsafe static int GetCellFilterClassIndex(IXLAVIK.MeshViz.Nodes.CustomPoCellFilter* self)
	{
		return dwl;
	}

	internal unsafe static SoFieldData** GetCellFilterFieldDataPtr()
	{
		return rje();
	}

	/// <summary>
	/// Casts the weak handle's target to PoCellFilter; this gives null after collection and throws
	/// InvalidCastException if the target has a different type.
	/// </summary>
	internal unsafe static IXLAVIK.MeshViz.Nodes.PoCellFilter GetCellFilter(alq* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoCellFilter)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static IXLAVIK.MeshViz.Nodes.PoCellFilter ToCellFilter(alq* self)
	{
		return (IXLAVIK.MeshViz.Nodes.PoCellFilter)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCellFilterRoot(alq* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Weak handle to the filter, released later by FreeCellFilterRoot, which zeroes the slot.
	/// </summary>
	internal unsafe static alq* CreateCellFilterRoot(alq* self, IXLAVIK.MeshViz.Nodes.PoCellFilter value)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(value, GCHandleType.Weak)).ToInt64();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static alq* CreateCellFilterRoot(alq* self)
	{
		*(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak)).ToInt64();
		return self;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where, ir.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	internal static int CellFilterElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Same index lookup as the bevel edge element: self is reinterpreted as an SoElement pointer
	/// and passed to rhk.
	/// </summary>
	internal unsafe static int GetCellFilterElementStackIndex(IXLAVIK.MeshViz.Elements.CustomPoCellFilterElement* self)
	{
		return rhk((SoElement*)self);
	}

	/// <summary>
	/// Returns ria's value, shared with the bevel edge element flags.
	/// </summary>
	internal static ushort GetCellFilterElementFlags()
	{
		return ria();
	}
}
