/*
 * Links native scene-graph objects to their managed IXLAVIK.LDM wrappers through static helpers on
 * the partial Module1 class. Each group of handle helpers follows the same steps: Alloc stores a
 * GCHandle to the managed object as a 64-bit value in a native slot, Get and To read that value
 * back and cast Target, and Free releases the handle and zeroes the slot. Because of that, Alloc
 * must run before any Get, To or Free on a slot. Native load, monitoring, sensor and dragger
 * callbacks are passed on to managed delegates or to other helpers. The other helpers construct,
 * forward, swap and release raw blocks, allocators and node pointers by address.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Returns _Where as given, so the object is built in memory the caller already owns. The size
	/// and tag arguments are never read. Each PlacementNew overload below has this same body, and
	/// the tag type only decides which overload is picked.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ah.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, at.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ak.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ck.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Native entry point for load notifications. It maps the int flag to a bool, so any non-zero
	/// value, such as 1 or -1, becomes true and only 0 becomes false. userData is not read, and the
	/// static m_loadCallback must already be set, because Invoke is called on it directly.
	/// </summary>
	internal unsafe static void SoLDMGlobalResourceParametersnativeLoadCB(int startLoading, void* userData)
	{
		global::IXLAVIK.LDM.SoLDMGlobalResourceParameters.m_loadCallback.Invoke((startLoading != 0) ? true : false);
	}

	/// <summary>
	/// Native entry point for monitoring notifications. It turns the native dataset pointer into
	/// its managed wrapper and passes elapsedTime and memLoaded to the static monitoringCB
	/// unchanged. userData is not read.
	/// </summary>
	internal unsafe static void SoLDMGlobalResourceParametersnativeMonitoringCB(SoDataSet* dataSet, double elapsedTime, double memLoaded, void* userData)
	{
		global::IXLAVIK.LDM.Nodes.SoDataSet ManagedHandle = null;
		// hpd gets both the native pointer and the target Type, and its result is cast to the
		// managed SoDataSet. A result of another type would make the cast throw.
		ManagedHandle = (global::IXLAVIK.LDM.Nodes.SoDataSet)hpd(dataSet, typeof(global::IXLAVIK.LDM.Nodes.SoDataSet));
		global::IXLAVIK.LDM.SoLDMGlobalResourceParameters.monitoringCB.Invoke(ManagedHandle, elapsedTime, memLoaded);
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, au.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Reads the slot's 8 bytes as a handle value and returns Target. The handle comes from
	/// AllocLargeDataManagementHandle as a normal handle, so the target stays alive until the
	/// handle is freed. A slot that holds zero, as left by FreeLargeDataManagementHandle, makes the
	/// IntPtr-to-GCHandle cast throw InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static global::IXLAVIK.LDM.SoLDMLargeDataManagement GetLargeDataManagement(akm* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.SoLDMLargeDataManagement)handle.Target;
	}

	/// <summary>
	/// Does the same lookup as GetLargeDataManagement, and reads the slot in the same way.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static global::IXLAVIK.LDM.SoLDMLargeDataManagement ToLargeDataManagement(akm* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.SoLDMLargeDataManagement)handle.Target;
	}

	/// <summary>
	/// Frees the handle first, then writes zero into the slot, so the slot shows that it holds no
	/// handle. Calling this again on the same slot reaches the zero value, and the cast throws
	/// instead of freeing a second time.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLargeDataManagementHandle(akm* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Allocates a normal (strong) GCHandle, so target cannot be collected until the matching Free
	/// runs, and stores its value in the slot. It returns the slot pointer so the caller can use
	/// the call in its place. Any value already in the slot is overwritten and not freed, so Free
	/// must be called first when the slot is reused.
	/// </summary>
	internal unsafe static akm* AllocLargeDataManagementHandle(akm* handleSlot, global::IXLAVIK.LDM.SoLDMLargeDataManagement target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ai.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field evd and never reads reader, so every instance gets the same type
	/// id.
	/// </summary>
	internal unsafe static int GetCustomSoLDMReaderTypeId(global::IXLAVIK.LDM.Readers.CustomSoLDMReader* reader)
	{
		int value = evd;
		return value;
	}

	/// <summary>
	/// Passes on the field-data pointer returned by lga unchanged.
	/// </summary>
	internal unsafe static SoFieldData** GetCustomSoLDMReaderFieldDataPtr()
	{
		SoFieldData** result = lga();
		return result;
	}

	/// <summary>
	/// Returns Target of the weak handle made by AllocLDMReaderHandle. Once the reader has been
	/// collected, Target is null and the cast gives null instead of throwing, so callers have to
	/// check the result.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Readers.SoLDMReader GetLDMReader(aku* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Readers.SoLDMReader)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Readers.SoLDMReader ToLDMReader(aku* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Readers.SoLDMReader)handle.Target;
	}

	/// <summary>
	/// Frees the reader handle and clears the slot to zero. After that, Get, To and Free on this
	/// slot all throw until a new handle is allocated.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeLDMReaderHandle(aku* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// A weak handle does not keep target alive. Something else must hold the managed reader for as
	/// long as native code may look it up through this slot.
	/// </summary>
	internal unsafe static aku* AllocLDMReaderHandle(aku* handleSlot, global::IXLAVIK.LDM.Readers.SoLDMReader target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	/// <summary>
	/// Allocates a weak handle with no target. The slot holds a valid handle that Free can release,
	/// and lookups return null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static aku* AllocLDMReaderHandle(aku* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	/// <summary>
	/// Returns _Ptr as given, so the value passes through with no copy.
	/// </summary>
	internal unsafe static long* ForwardLongPtr(long* _Ptr)
	{
		long* result = _Ptr;
		return result;
	}

	internal unsafe static void ConstructLongPtr(long* _Obj, long* _Val)
	{
		*(long*)@new(8uL, (void*)hto(_Obj)) = *hui(_Val);
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, cb.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// ForwardAllocator only returns its argument and its result is dropped, so the real work is
	/// kyw on the block. The block is passed as std.pz*, which treats both types as starting at the
	/// same address.
	/// </summary>
	internal unsafe static std.StdBlock32B* ConstructStdBlock32B(std.StdBlock32B* block, std._One_then_variadic_args_t Ignored1, std.agj* _Val1)
	{
		ForwardAllocator(_Val1);
		kyw((std.pz*)block);
		return block;
	}

	/// <summary>
	/// Always returns the first allocator. _Al is never read.
	/// </summary>
	internal unsafe static std.agj* SelectAllocator(std.agj* allocator, std.agj* _Al)
	{
		std.agj* result = allocator;
		return result;
	}

	/// <summary>
	/// Returns result unchanged. A_0 is not read.
	/// </summary>
	[SpecialName]
	internal unsafe static std.agj* ReturnSameAllocator(std.agj* result, std.agj* A_0)
	{
		return result;
	}

	internal unsafe static std.agj* ForwardAllocator(std.agj* _Arg)
	{
		std.agj* result = _Arg;
		return result;
	}

	internal unsafe static SbVec3i32** ForwardVec3i32PtrPtr(SbVec3i32** _Arg)
	{
		SbVec3i32** result = _Arg;
		return result;
	}

	/// <summary>
	/// Reads one pointer through the iterator. No bounds check is done, so _It must point at a live
	/// element.
	/// </summary>
	internal unsafe static SbVec3i32* DereferenceVec3i32Iterator(SbVec3i32** _It)
	{
		SbVec3i32* value = *_It;
		return value;
	}

	/// <summary>
	/// Treats the first 8 bytes of storage as a value and calls lhd only when that value is
	/// non-zero, so storage holding zero is skipped. The stored value is left as it was after lhd
	/// runs.
	/// </summary>
	internal unsafe static void ReleaseAlcStorage(std.alc* storage)
	{
		if (*(long*)storage != 0L)
		{
			lhd(*(long*)storage);
		}
	}

	internal unsafe static SbVec3i32* ForwardVec3i32Ptr(SbVec3i32* _Arg)
	{
		SbVec3i32* result = _Arg;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ag.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ci.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Always runs ljm on the octree. Bit 0 of A_1 then decides whether its 288 bytes are also
	/// released. For example, A_1 = 1 or 3 runs ljm and delete, while A_1 = 0 or 2 only runs ljm
	/// and leaves the memory allocated. The same pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteSoLDMTopoOctree(SoLDMTopoOctree* octree, uint A_1)
	{
		ljm(octree);
		if ((A_1 & 1) != 0)
		{
			delete((void*)octree, 288uL);
		}
		void* result = octree;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ao.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, bi.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field fdo. The shape pointer is not read, so every shape gets the same
	/// id.
	/// </summary>
	internal unsafe static int GetCustomSoLdmShapeTypeId(global::IXLAVIK.LDM.Nodes.CustomSoLdmShape* shape)
	{
		int value = fdo;
		return value;
	}

	/// <summary>
	/// Passes on the pointer from lju unchanged.
	/// </summary>
	internal unsafe static SoFieldData** GetCustomSoLdmShapeFieldDataPtr()
	{
		SoFieldData** result = lju();
		return result;
	}

	internal unsafe static void CustomSoLdmShapeAction(global::IXLAVIK.LDM.Nodes.CustomSoLdmShape* shape, SoAction* action)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	/// <summary>
	/// Weak-handle lookup. It returns null once the shape has been collected.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Nodes.SoLdmShape GetLdmShape(amb* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoLdmShape)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Nodes.SoLdmShape ToLdmShape(amb* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoLdmShape)handle.Target;
	}

	/// <summary>
	/// Releases the shape handle and zeroes the slot. A later lookup on this slot throws.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeLdmShapeHandle(amb* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle to target. The shape must be kept alive elsewhere, or later lookups
	/// return null.
	/// </summary>
	internal unsafe static amb* AllocLdmShapeHandle(amb* handleSlot, global::IXLAVIK.LDM.Nodes.SoLdmShape target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	[DebuggerStepThrough]
	internal unsafe static amb* AllocLdmShapeHandle(amb* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, bo.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field fjg for every separator. The argument is not read.
	/// </summary>
	internal unsafe static int GetCustomSoMultiDataSeparatorTypeId(global::IXLAVIK.LDM.Nodes.CustomSoMultiDataSeparator* separator)
	{
		int value = fjg;
		return value;
	}

	internal unsafe static SoFieldData** GetCustomSoMultiDataSeparatorFieldDataPtr()
	{
		SoFieldData** result = lko();
		return result;
	}

	/// <summary>
	/// Weak-handle lookup, which can return null once the separator has been collected.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Nodes.SoMultiDataSeparator GetMultiDataSeparator(amn* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoMultiDataSeparator)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Nodes.SoMultiDataSeparator ToMultiDataSeparator(amn* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoMultiDataSeparator)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeMultiDataSeparatorHandle(amn* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle, following the same lifetime rule as the other weak groups.
	/// </summary>
	internal unsafe static amn* AllocMultiDataSeparatorHandle(amn* handleSlot, global::IXLAVIK.LDM.Nodes.SoMultiDataSeparator target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	[DebuggerStepThrough]
	internal unsafe static amn* AllocMultiDataSeparatorHandle(amn* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, bs.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field fnz no matter which ROI is passed.
	/// </summary>
	internal unsafe static int GetCustomSoROITypeId(global::IXLAVIK.LDM.Nodes.CustomSoROI* roi)
	{
		int value = fnz;
		return value;
	}

	internal unsafe static SoFieldData** GetCustomSoROIFieldDataPtr()
	{
		SoFieldData** result = lku();
		return result;
	}

	/// <summary>
	/// Weak-handle lookup for SoROI. It returns null once the ROI has been collected.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Nodes.SoROI GetROI(amx* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoROI)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Nodes.SoROI ToROI(amx* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoROI)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeROIHandle(amx* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the ROI in the slot, overwriting whatever was there.
	/// </summary>
	internal unsafe static amx* AllocROIHandle(amx* handleSlot, global::IXLAVIK.LDM.Nodes.SoROI target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	[DebuggerStepThrough]
	internal unsafe static amx* AllocROIHandle(amx* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, bk.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Always throws, so a native call that reaches it ends in a managed exception.
	/// </summary>
	internal static int CustomSoROIElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Passes the element to kwd as an SoElement pointer, which treats CustomSoROIElement as
	/// starting at the same address.
	/// </summary>
	internal unsafe static int GetCustomSoROIElementIndex(global::IXLAVIK.LDM.Elements.CustomSoROIElement* element)
	{
		int value = kwd((SoElement*)element);
		return value;
	}

	/// <summary>
	/// Returns the value from kwu. GetCustomSoTransferFunctionElementKey calls the same kwu.
	/// </summary>
	internal static ushort GetCustomSoROIElementKey()
	{
		ushort value = kwu();
		return value;
	}

	/// <summary>
	/// Unlike the ROI group, this group uses normal handles, so Target stays alive and non-null as
	/// long as a non-null object was stored.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static global::IXLAVIK.LDM.Elements.SoROIElement GetROIElement(anh* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Elements.SoROIElement)handle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static global::IXLAVIK.LDM.Elements.SoROIElement ToROIElement(anh* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Elements.SoROIElement)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeROIElementHandle(anh* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Allocates a normal handle, which keeps the element from being collected until
	/// FreeROIElementHandle runs.
	/// </summary>
	internal unsafe static anh* AllocROIElementHandle(anh* handleSlot, global::IXLAVIK.LDM.Elements.SoROIElement target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	/// <summary>
	/// Allocates a normal handle with no target. Lookups return null, while Free works as usual.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static anh* AllocROIElementHandle(anh* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, cu.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field fvf and ignores manip.
	/// </summary>
	internal unsafe static int GetCustomSoROIManipTypeId(global::IXLAVIK.LDM.Manips.CustomSoROIManip* manip)
	{
		int value = fvf;
		return value;
	}

	/// <summary>
	/// Passes the first sensor callback straight to lmh with the same userData and sensor.
	/// </summary>
	internal unsafe static void OnROIManipFirstSensor(void* userData, SoSensor* sensor)
	{
		lmh(userData, sensor);
	}

	/// <summary>
	/// Passes the second sensor callback to lmi with its arguments unchanged.
	/// </summary>
	internal unsafe static void OnROIManipSecondSensor(void* userData, SoSensor* sensor)
	{
		lmi(userData, sensor);
	}

	/// <summary>
	/// Passes the dragger callback to lmg with its arguments unchanged.
	/// </summary>
	internal unsafe static void OnROIManipDragger(void* userData, SoDragger* dragger)
	{
		lmg(userData, dragger);
	}

	internal unsafe static SoFieldData** GetCustomSoROIManipFieldDataPtr()
	{
		SoFieldData** result = llr();
		return result;
	}

	/// <summary>
	/// Weak-handle lookup for the manip. It returns null once the manip has been collected.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Manips.SoROIManip GetROIManip(anq* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Manips.SoROIManip)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Manips.SoROIManip ToROIManip(anq* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Manips.SoROIManip)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeROIManipHandle(anq* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle, so the manip needs another live reference.
	/// </summary>
	internal unsafe static anq* AllocROIManipHandle(anq* handleSlot, global::IXLAVIK.LDM.Manips.SoROIManip target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	[DebuggerStepThrough]
	internal unsafe static anq* AllocROIManipHandle(anq* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, s.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Reinterprets the owner as a StdBlock64 and passes it to lmp, which relies on both types
	/// sharing one start address.
	/// </summary>
	internal unsafe static void DestroyStdBlock64Owner(std.anx* owner)
	{
		lmp((std.StdBlock64*)owner);
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, ad.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, bj.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field gba for every transfer function.
	/// </summary>
	internal unsafe static int GetCustomSoTransferFunctionTypeId(global::IXLAVIK.LDM.Nodes.CustomSoTransferFunction* transferFunction)
	{
		int value = gba;
		return value;
	}

	internal unsafe static SoFieldData** GetCustomSoTransferFunctionFieldDataPtr()
	{
		SoFieldData** result = lmx();
		return result;
	}

	/// <summary>
	/// Weak-handle lookup, which can return null once the transfer function has been collected.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Nodes.SoTransferFunction GetTransferFunction(aol* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoTransferFunction)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Nodes.SoTransferFunction ToTransferFunction(aol* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Nodes.SoTransferFunction)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeTransferFunctionHandle(aol* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the transfer function in the slot.
	/// </summary>
	internal unsafe static aol* AllocTransferFunctionHandle(aol* handleSlot, global::IXLAVIK.LDM.Nodes.SoTransferFunction target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	[DebuggerStepThrough]
	internal unsafe static aol* AllocTransferFunctionHandle(aol* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, bf.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Passes the owner to lni after reinterpreting it as std.aot.
	/// </summary>
	internal unsafe static void DestroyAotOwner(std.aor* owner)
	{
		lni((std.aot*)owner);
	}

	/// <summary>
	/// Always throws "Invalid call.", in the same way as CustomSoROIElementInvalidCall.
	/// </summary>
	internal static int CustomSoTransferFunctionElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Gets the index from kwd, just as GetCustomSoROIElementIndex does.
	/// </summary>
	internal unsafe static int GetCustomSoTransferFunctionElementIndex(global::IXLAVIK.LDM.Elements.CustomSoTransferFunctionElement* element)
	{
		int value = kwd((SoElement*)element);
		return value;
	}

	internal static ushort GetCustomSoTransferFunctionElementKey()
	{
		ushort value = kwu();
		return value;
	}

	/// <summary>
	/// This group uses normal handles, so the element stays alive until
	/// FreeTransferFunctionElementHandle runs.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static global::IXLAVIK.LDM.Elements.SoTransferFunctionElement GetTransferFunctionElement(aos* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Elements.SoTransferFunctionElement)handle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static global::IXLAVIK.LDM.Elements.SoTransferFunctionElement ToTransferFunctionElement(aos* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Elements.SoTransferFunctionElement)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeTransferFunctionElementHandle(aos* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Allocates a normal handle, which keeps target alive until Free is called.
	/// </summary>
	internal unsafe static aos* AllocTransferFunctionElementHandle(aos* handleSlot, global::IXLAVIK.LDM.Elements.SoTransferFunctionElement target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	/// <summary>
	/// Allocates a normal handle with no target. Lookups return null until a target is set.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static aos* AllocTransferFunctionElementHandle(aos* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	/// <summary>
	/// Returns iterator untouched. A_1 is never read, so nothing is initialised here.
	/// </summary>
	internal unsafe static std.StdIterator* ConstructStdIterator(std.StdIterator* iterator, std.aow* A_1)
	{
		return iterator;
	}

	/// <summary>
	/// Always returns the first allocator and does not read _Al.
	/// </summary>
	internal unsafe static std.aow* SelectNodeAllocator(std.aow* allocator, std.aow* _Al)
	{
		std.aow* result = allocator;
		return result;
	}

	[SpecialName]
	internal unsafe static std.aow* ReturnSameNodeAllocator(std.aow* result, std.aow* A_0)
	{
		return result;
	}

	internal unsafe static std.aow* ForwardNodeAllocator(std.aow* _Arg)
	{
		std.aow* result = _Arg;
		return result;
	}

	/// <summary>
	/// Calls ilh on _Val1 first, then builds the inner StdBlock24G in place at the same address. It
	/// passes the value that ili reads through Ignored3, along with the forwarded allocator, so the
	/// outer block shares its start with the inner one.
	/// </summary>
	internal unsafe static std.StdBlock24N* ConstructStdBlock24N(std.StdBlock24N* block, std._One_then_variadic_args_t Ignored1, std.UdValue* _Val1, std._One_then_variadic_args_t* Ignored3, std.aow* _Al)
	{
		ilh(_Val1);
		ConstructStdBlock24G((std.StdBlock24G*)block, *ili(Ignored3), ForwardNodeAllocator(_Al));
		return block;
	}

	internal unsafe static std.aou* ForwardAou(std.aou* _Val)
	{
		std.aou* result = _Val;
		return result;
	}

	/// <summary>
	/// The allocator sits at offset zero of the block, so the block address itself is returned.
	/// </summary>
	internal unsafe static std.aow* GetNodeAllocator(std.StdBlock24G* block)
	{
		return (std.aow*)block;
	}

	internal unsafe static std.aow* GetNodeAllocatorConst(std.StdBlock24G* block)
	{
		return (std.aow*)block;
	}

	/// <summary>
	/// The allocator argument is forwarded and then dropped. lnj on the block, viewed as std.aou,
	/// does the construction.
	/// </summary>
	internal unsafe static std.StdBlock24G* ConstructStdBlock24G(std.StdBlock24G* block, std._One_then_variadic_args_t Ignored1, std.aow* _Val1)
	{
		ForwardNodeAllocator(_Val1);
		lnj((std.aou*)block);
		return block;
	}

	/// <summary>
	/// Swaps in the new pointer and hands back the old one. For example, if *_Val is A and
	/// *_New_val is B, the call returns A and leaves B in *_Val.
	/// </summary>
	internal unsafe static std.aoy* ExchangeNodePtr(std.aoy** _Val, std.aoy** _New_val)
	{
		std.aoy* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	/// <summary>
	/// Has no effect. The node the slot points to stays allocated and must be released separately.
	/// </summary>
	internal unsafe static void DestroyNodePtrSlot(std.aoy** _Obj)
	{
	}

	/// <summary>
	/// Releases _Count * 48 bytes from _Ptr, so 3 nodes free 144 bytes. _Count must match the value
	/// given to AllocateNodes.
	/// </summary>
	internal unsafe static void DeallocateNodes(std.aow* _Al, std.aoy* _Ptr, ulong _Count)
	{
		hkt((void*)_Ptr, _Count * 48uL);
	}

	internal unsafe static std.apc* ForwardApc(std.apc* _Val)
	{
		std.apc* result = _Val;
		return result;
	}

	/// <summary>
	/// Does nothing with _Ptr or the allocator.
	/// </summary>
	internal unsafe static void DestroyApc(std.aow* Ignored1, std.apc* _Ptr)
	{
	}

	internal unsafe static void ConstructNodePtrSlot(std.aoy** _Obj, std.aoy** _Val)
	{
		*(long*)@new(8uL, (void*)ForwardNodePtrSlot(_Obj)) = *(long*)ForwardNodePtrArg(_Val);
	}

	internal unsafe static std.aou* ForwardAouValue(std.aou* _Val)
	{
		std.aou* result = _Val;
		return result;
	}

	/// <summary>
	/// The value sits at offset zero of the block, so the block address is returned as a UdValue
	/// pointer.
	/// </summary>
	internal unsafe static std.UdValue* GetUdValue(std.StdBlock24N* block)
	{
		return (std.UdValue*)block;
	}

	/// <summary>
	/// Gets raw memory from hkl for _Count nodes. This memory is paired with DeallocateNodes, which
	/// frees _Count * 48 bytes.
	/// </summary>
	internal unsafe static std.aoy* AllocateNodes(std.aow* allocator, ulong _Count)
	{
		std.aoy* result = (std.aoy*)hkl(GetByteSizeFor48ByteItems(_Count));
		return result;
	}

	internal unsafe static std.aoy** ForwardNodePtrSlot(std.aoy** _Val)
	{
		std.aoy** result = _Val;
		return result;
	}

	internal unsafe static std.aoy** ForwardNodePtrArg(std.aoy** _Arg)
	{
		std.aoy** result = _Arg;
		return result;
	}

	internal unsafe static std.apc* ForwardApcArg(std.apc* _Arg)
	{
		std.apc* result = _Arg;
		return result;
	}

	/// <summary>
	/// Does the same 8-byte copy as ConstructNodePtrSlot, but reads the source through
	/// ForwardNodePtrMoved.
	/// </summary>
	internal unsafe static void ConstructNodePtrSlotMoved(std.aoy** _Obj, std.aoy** _Val)
	{
		*(long*)@new(8uL, (void*)ForwardNodePtrSlot(_Obj)) = *(long*)ForwardNodePtrMoved(_Val);
	}

	internal unsafe static std.aoy** ForwardNodePtrMoved(std.aoy** _Arg)
	{
		std.aoy** result = _Arg;
		return result;
	}

	/// <summary>
	/// Works like ExchangeNodePtr, but the new value comes from an untyped pointer slot and is cast
	/// to std.aoy*.
	/// </summary>
	internal unsafe static std.aoy* ExchangeNodePtrRaw(std.aoy** _Val, void** _New_val)
	{
		std.aoy* result = *_Val;
		*_Val = (std.aoy*)*_New_val;
		return result;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, cs.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field gjv and never reads reader.
	/// </summary>
	internal unsafe static int GetCustomSoVRLdmFileBorderReaderTypeId(global::IXLAVIK.LDM.Readers.CustomSoVRLdmFileBorderReader* reader)
	{
		int value = gjv;
		return value;
	}

	internal unsafe static SoFieldData** GetCustomSoVRLdmFileBorderReaderFieldDataPtr()
	{
		SoFieldData** result = lnw();
		return result;
	}

	/// <summary>
	/// Weak-handle lookup for the border reader. It returns null once the reader has been
	/// collected.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Readers.SoVRLdmFileBorderReader GetVRLdmFileBorderReader(apm* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Readers.SoVRLdmFileBorderReader)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Readers.SoVRLdmFileBorderReader ToVRLdmFileBorderReader(apm* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Readers.SoVRLdmFileBorderReader)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeVRLdmFileBorderReaderHandle(apm* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the border reader, following the same lifetime rule as the other
	/// weak groups.
	/// </summary>
	internal unsafe static apm* AllocVRLdmFileBorderReaderHandle(apm* handleSlot, global::IXLAVIK.LDM.Readers.SoVRLdmFileBorderReader target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	[DebuggerStepThrough]
	internal unsafe static apm* AllocVRLdmFileBorderReaderHandle(apm* handleSlot)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}

	internal unsafe static void* PlacementNew(ulong Ignored1, void* _Where, aq.__clr_placement_new_t Ignored3)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the static field gow, which is the same for every file reader.
	/// </summary>
	internal unsafe static int GetCustomSoVRLdmFileReaderTypeId(global::IXLAVIK.LDM.Readers.CustomSoVRLdmFileReader* reader)
	{
		int value = gow;
		return value;
	}

	internal unsafe static SoFieldData** GetCustomSoVRLdmFileReaderFieldDataPtr()
	{
		SoFieldData** result = lok();
		return result;
	}

	/// <summary>
	/// Weak-handle lookup for the file reader. A zero slot throws, and a collected target gives
	/// null.
	/// </summary>
	internal unsafe static global::IXLAVIK.LDM.Readers.SoVRLdmFileReader GetVRLdmFileReader(apu* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Readers.SoVRLdmFileReader)handle.Target;
	}

	internal unsafe static global::IXLAVIK.LDM.Readers.SoVRLdmFileReader ToVRLdmFileReader(apu* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		return (global::IXLAVIK.LDM.Readers.SoVRLdmFileReader)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeVRLdmFileReaderHandle(apu* handleSlot)
	{
		IntPtr ip = new IntPtr(*(long*)handleSlot);
		GCHandle handle = (GCHandle)ip;
		handle.Free();
		*(long*)handleSlot = 0L;
	}

	/// <summary>
	/// Stores a weak handle to target. This group has only this Alloc and no Alloc that takes no
	/// target.
	/// </summary>
	internal unsafe static apu* AllocVRLdmFileReaderHandle(apu* handleSlot, global::IXLAVIK.LDM.Readers.SoVRLdmFileReader target)
	{
		IntPtr ip = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)handleSlot = (long)ip.ToPointer();
		return handleSlot;
	}
}
