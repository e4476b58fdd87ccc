/*
 * Links native structs to managed volume reader, writer and shape objects by keeping a weak
 * GCHandle in the first eight bytes of each struct. For each object kind, a Set overload allocates
 * a weak handle and writes its IntPtr as a long into that slot. Resolve and Read turn the slot
 * back into a handle and cast its Target, and Free releases the handle and zeroes the slot, so the
 * expected order is Set, then any number of reads, then one Free. The handles are weak, so a
 * managed object can be collected while its slot still holds the handle, and reads then return
 * null. Alongside sit placement-new overloads that return the address they are given, tag and
 * field-data accessors, and pointer helpers for a buffer of 8-byte elements whose allocation caps
 * the count so the byte size cannot overflow.
 */
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz;
using IXLAVIK.VolumeViz.Readers;
using System.Runtime.InteropServices;
using IXLAVIK.VolumeViz.Writers;
using System.Runtime.CompilerServices;
using System;
using System.Diagnostics;

internal unsafe static partial class Module1
{
    /// <summary>
    /// Writes a weak handle to t into the first 8 bytes of c and returns c so calls can be chained.
    /// The handle does not keep t alive, so once t is collected the handle's Target reads as null.
    /// The slot's earlier contents are overwritten without being read.
    /// </summary>
    internal unsafe static ProjectionClippingHandle* SetWeakHandle(ProjectionClippingHandle* c, SoUniformGridProjectionClipping t)
    {
        // GCHandle.Alloc creates an entry in the runtime's handle table, and that entry stays
        // allocated until Free is called on it, even after t itself is gone.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    /// <summary>
    /// Overload with no target. It stores a real, non-zero weak handle whose Target is null, so
    /// converting the slot back into a GCHandle works. A zeroed slot would instead make that
    /// conversion throw.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ProjectionClippingHandle* SetWeakHandle(ProjectionClippingHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    /// <summary>
    /// Ignores _Size and the tag and returns _Where unchanged, so the caller supplies the storage.
    /// The tag parameter's type exists only to pick this overload among the many with the same
    /// shape.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagDb.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Ignores _This, which is never dereferenced, and returns the class-level value ekc.
    /// </summary>
    internal unsafe static int CustomAmReaderTag(CustomSoVRAmFileReader* _This)
    {
        return ekc;
    }

    /// <summary>
    /// Returns the result of rje() unchanged and reads no other state.
    /// </summary>
    internal unsafe static SoFieldData** AmReaderFieldData()
    {
        return rje();
    }

    /// <summary>
    /// Rebuilds the GCHandle from the long stored in the slot and casts its Target. If
    /// FreeAmReaderHandle has zeroed the slot, the conversion throws InvalidOperationException. If
    /// the reader was collected or the slot was set with no target, the result is null, because
    /// casting null to a class does not throw.
    /// </summary>
    internal unsafe static SoVRAmFileReader ResolveAmReader(AmReaderHandle* _This)
    {
        // The slot holds the handle's IntPtr widened to a long, exactly as SetAmReaderHandle wrote
        // it, so all 8 bytes are read back.
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRAmFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Follows the same steps as ResolveAmReader and gives the same result for the same slot. Both
    /// only read the slot and leave the handle allocated.
    /// </summary>
    internal unsafe static SoVRAmFileReader ReadAmReader(AmReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRAmFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Frees the handle and writes 0 into the slot, so call it once for each Set. Afterwards, a
    /// read or a second Free on this slot throws, because a zero IntPtr cannot be turned back into
    /// a GCHandle.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeAmReaderHandle(AmReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        // Free only releases the handle-table entry. The reader object is left untouched, and
        // other references still keep it alive.
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Writes the weak handle that the Resolve, Read and Free methods above decode. Because the
    /// handle is weak, something else must keep the reader referenced for Resolve to keep returning
    /// it.
    /// </summary>
    internal unsafe static AmReaderHandle* SetAmReaderHandle(AmReaderHandle* c, SoVRAmFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    /// <summary>
    /// Null-target form. The slot gets a valid handle that FreeAmReaderHandle can later release,
    /// and reads return null until the slot is overwritten.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static AmReaderHandle* SetAmReaderHandle(AmReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    /// <summary>
    /// Identity helper that returns the pointer it is given.
    /// </summary>
    internal unsafe static long* PassThroughPointer(long* _Arg)
    {
        return _Arg;
    }

    internal unsafe static long* PassThroughPtr(long* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void DeallocateRange(long* _First, long* _Last, StdAllocator* _Al)
    {
    }

    /// <summary>
    /// Reads the element count through _Count and passes it to AllocateElements, which sizes the
    /// block at 8 bytes per element. For example, *_Count = 10 gives an 80-byte block.
    /// </summary>
    internal unsafe static long* AllocateCountedBuffer(StdAllocator* _Al, ulong* _Count)
    {
        return AllocateElements(_Al, *_Count);
    }

    /// <summary>
    /// Removes one level of indirection by returning the long* stored at _It.
    /// </summary>
    internal unsafe static long* DereferenceIterator(long** _It)
    {
        return *_It;
    }

    internal unsafe static long* ReturnPointer(long* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the base pointer as a StdAllocator pointer with no check. Both pointers refer
    /// to the same address.
    /// </summary>
    internal unsafe static StdAllocator* CastAllocator(StdAllocatorBase* _This)
    {
        return (StdAllocator*)_This;
    }

    /// <summary>
    /// Returns the largest count AllocateElements accepts without routing to lba(), and the
    /// argument is not read. The value is 2^61 − 1, the greatest n for which n × 8 still fits in a
    /// ulong.
    /// </summary>
    internal unsafe static ulong MaxAllocatorSize(StdAllocator* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static long* ReturnPointerCopy(long* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Returns the pointer held at _Val without changing it.
    /// </summary>
    internal unsafe static long* DereferencePointerValue(long** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Copies the 8-byte value at _Args_0 into _Obj. If both point to the same place, nothing
    /// changes.
    /// </summary>
    internal unsafe static void AssignPointerValue(long* _Obj, long* _Args_0)
    {
        *_Obj = *_Args_0;
    }

    /// <summary>
    /// Performs the same 8-byte copy as AssignPointerValue, and the allocator argument is not used.
    /// </summary>
    internal unsafe static void AssignPointerWithAllocator(StdAllocator* _Al, long* _Ptr, long* _Args_1)
    {
        *_Ptr = *_Args_1;
    }

    internal unsafe static void ReleaseGuard(StdGuard* guard)
    {
    }

    /// <summary>
    /// Same reinterpretation as CastAllocator, with no check of the pointer.
    /// </summary>
    internal unsafe static StdAllocator* CastAllocatorFromBase(StdAllocatorBase* _This)
    {
        return (StdAllocator*)_This;
    }

    /// <summary>
    /// Returns a block sized for _Count 8-byte elements as long*. The allocator argument c is not
    /// read.
    /// </summary>
    internal unsafe static long* AllocateElements(StdAllocator* c, ulong _Count)
    {
        // A count above 2^61 − 1 would make _Count * 8 exceed the ulong range, so such counts go
        // to lba() before the multiplication.
        if (_Count > 2305843009213693951uL)
        {
            lba();
        }

        // Byte size of the block; for example, _Count = 3 gives num = 24.
        ulong num = _Count * 8;
        // Zero bytes returns null without allocating, fewer than 4096 bytes uses @new, and 4096 or
        // more uses lei. Traced: 511 elements is 4088 bytes and goes to @new(4088), while 512
        // elements is 4096 bytes and goes to lei(4096).
        void* result = ((num == 0L) ? null : ((num >= 4096) ? lei(num) : ((void*)@new(num))));
        return (long*)result;
    }

    internal unsafe static long** PassThroughIterator(long** _Arg)
    {
        return _Arg;
    }

    internal unsafe static long* PassThroughValue(long* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Placement overload chosen by the PlacementTagAy type; it constructs nothing and returns
    /// _Where as given.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagAy.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns epd without reading _This, so a null _This is accepted.
    /// </summary>
    internal unsafe static int CustomAvsReaderTag(CustomSoVRAvsFileReader* _This)
    {
        return epd;
    }

    /// <summary>
    /// Passes through whatever rjr() returns.
    /// </summary>
    internal unsafe static SoFieldData** AvsReaderFieldData()
    {
        return rjr();
    }

    /// <summary>
    /// Decodes the slot written by SetAvsReaderHandle. The cast throws InvalidCastException only if
    /// the target is a live object of another type; a collected target gives null.
    /// </summary>
    internal unsafe static SoVRAvsFileReader ResolveAvsReader(AvsReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRAvsFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Has the same body as ResolveAvsReader, so either can be used on the same slot.
    /// </summary>
    internal unsafe static SoVRAvsFileReader ReadAvsReader(AvsReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRAvsFileReader)gCHandle.Target;
    }

    /// <summary>
    /// After this call the slot holds 0. That marks a released slot apart from one set with a null
    /// target, which holds a non-zero handle.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeAvsReaderHandle(AvsReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Each call allocates a new handle. Calling it twice on one slot replaces the stored value,
    /// and afterwards only the newer handle can be released through the slot.
    /// </summary>
    internal unsafe static AvsReaderHandle* SetAvsReaderHandle(AvsReaderHandle* c, SoVRAvsFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    /// <summary>
    /// The handle has no target but is still a real allocation, which FreeAvsReaderHandle releases.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static AvsReaderHandle* SetAvsReaderHandle(AvsReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagDc.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Calls rjw on _This first, then frees 8 bytes at _This only when bit 0 of A_0 is set, and
    /// returns _This either way. A_0 = 1 or 3 frees the block, while A_0 = 0 or 2 does not. After a
    /// free, the returned pointer no longer refers to live storage.
    /// </summary>
    internal unsafe static void* ReleaseDicomData(SoVRDicomData* _This, uint A_0)
    {
        // rjw runs before delete, so it still sees valid memory at _This.
        rjw(_This);
        if ((A_0 & 1) != 0)
        {
            // The size passed to delete is 8 bytes and does not depend on A_0.
            delete(_This, 8uL);
        }

        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagDd.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns etg, and _This is not dereferenced.
    /// </summary>
    internal unsafe static int CustomDicomReaderTag(CustomSoVRDicomFileReader* _This)
    {
        return etg;
    }

    /// <summary>
    /// Result of rlb(), returned as is.
    /// </summary>
    internal unsafe static SoFieldData** DicomReaderFieldData()
    {
        return rlb();
    }

    /// <summary>
    /// Returns null for a slot set with no target or whose reader was collected. It throws only if
    /// the slot has been zeroed or the target has a different type.
    /// </summary>
    internal unsafe static SoVRDicomFileReader ResolveDicomReader(DicomReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRDicomFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Same conversion as ResolveDicomReader, with no side effects on the slot.
    /// </summary>
    internal unsafe static SoVRDicomFileReader ReadDicomReader(DicomReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRDicomFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Releases the handle stored by SetDicomReaderHandle and zeroes the slot, so a repeated call
    /// on the same slot throws.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeDicomReaderHandle(DicomReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Stores t through a weak handle, so the slot alone does not keep t reachable.
    /// </summary>
    internal unsafe static DicomReaderHandle* SetDicomReaderHandle(DicomReaderHandle* c, SoVRDicomFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    /// <summary>
    /// Gives the slot a non-zero handle with a null target, which can be freed later.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static DicomReaderHandle* SetDicomReaderHandle(DicomReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagBv.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns exb no matter what _This points to.
    /// </summary>
    internal unsafe static int CustomGenericReaderTag(CustomSoVRGenericFileReader* _This)
    {
        return exb;
    }

    /// <summary>
    /// Forwards to rlz() and returns its result.
    /// </summary>
    internal unsafe static SoFieldData** GenericReaderFieldData()
    {
        return rlz();
    }

    /// <summary>
    /// Reads the slot as a GCHandle and casts its Target to SoVRGenericFileReader. A null target
    /// stays null.
    /// </summary>
    internal unsafe static SoVRGenericFileReader ResolveGenericReader(GenericReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRGenericFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRGenericFileReader ReadGenericReader(GenericReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRGenericFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Each handle from SetGenericReaderHandle should reach this method once. Freeing twice throws
    /// on the zeroed slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeGenericReaderHandle(GenericReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Overwrites the slot with a new weak handle to t and returns the same pointer.
    /// </summary>
    internal unsafe static GenericReaderHandle* SetGenericReaderHandle(GenericReaderHandle* c, SoVRGenericFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static GenericReaderHandle* SetGenericReaderHandle(GenericReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagAw.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns fba without using _This.
    /// </summary>
    internal unsafe static int CustomMemoryReaderTag(CustomSoVRMemoryReader* _This)
    {
        return fba;
    }

    internal unsafe static SoFieldData** MemoryReaderFieldData()
    {
        return rmg();
    }

    /// <summary>
    /// Gives back the SoVRMemoryReader behind the weak handle, or null once it has been collected.
    /// </summary>
    internal unsafe static SoVRMemoryReader ResolveMemoryReader(MemoryReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRMemoryReader)gCHandle.Target;
    }

    internal unsafe static SoVRMemoryReader ReadMemoryReader(MemoryReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRMemoryReader)gCHandle.Target;
    }

    /// <summary>
    /// Zeroing the slot after Free means a stale handle value cannot be reused through this slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeMemoryReaderHandle(MemoryReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// The weak handle lets the memory reader be collected while the native struct still exists.
    /// </summary>
    internal unsafe static MemoryReaderHandle* SetMemoryReaderHandle(MemoryReaderHandle* c, SoVRMemoryReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static MemoryReaderHandle* SetMemoryReaderHandle(MemoryReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagN.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns ffb; the writer pointer is unused.
    /// </summary>
    internal unsafe static int CustomMemoryWriterTag(CustomSoVRMemoryWriter* _This)
    {
        return ffb;
    }

    internal unsafe static SoFieldData** MemoryWriterFieldData()
    {
        return rmq();
    }

    /// <summary>
    /// Same decoding as the reader resolvers, but the cast targets SoVRMemoryWriter, so a handle to
    /// a reader placed here throws InvalidCastException.
    /// </summary>
    internal unsafe static SoVRMemoryWriter ResolveMemoryWriter(MemoryWriterHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRMemoryWriter)gCHandle.Target;
    }

    internal unsafe static SoVRMemoryWriter ReadMemoryWriter(MemoryWriterHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRMemoryWriter)gCHandle.Target;
    }

    /// <summary>
    /// Releases the writer's handle and resets the slot to 0.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeMemoryWriterHandle(MemoryWriterHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// The stored value is the handle's IntPtr, not an address of the writer, so it can only be
    /// read back through a GCHandle conversion.
    /// </summary>
    internal unsafe static MemoryWriterHandle* SetMemoryWriterHandle(MemoryWriterHandle* c, SoVRMemoryWriter t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static MemoryWriterHandle* SetMemoryWriterHandle(MemoryWriterHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagCx.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns fhv and ignores _This.
    /// </summary>
    internal unsafe static int CustomMrcReaderTag(CustomSoVRMrcFileReader* _This)
    {
        return fhv;
    }

    internal unsafe static SoFieldData** MrcReaderFieldData()
    {
        return rmz();
    }

    /// <summary>
    /// Casts the weak target to SoVRMrcFileReader, so a collected reader yields null.
    /// </summary>
    internal unsafe static SoVRMrcFileReader ResolveMrcReader(MrcReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRMrcFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRMrcFileReader ReadMrcReader(MrcReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRMrcFileReader)gCHandle.Target;
    }

    /// <summary>
    /// A later Resolve or Read on this slot throws, because the slot is then 0.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeMrcReaderHandle(MrcReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Creates a fresh weak handle each call and returns c unchanged.
    /// </summary>
    internal unsafe static MrcReaderHandle* SetMrcReaderHandle(MrcReaderHandle* c, SoVRMrcFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static MrcReaderHandle* SetMrcReaderHandle(MrcReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagAr.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns flw without touching _This.
    /// </summary>
    internal unsafe static int CustomRasterStackReaderTag(CustomSoVRRasterStackReader* _This)
    {
        return flw;
    }

    internal unsafe static SoFieldData** RasterStackReaderFieldData()
    {
        return rnm();
    }

    /// <summary>
    /// Turns the slot's long back into an IntPtr, then a GCHandle, then the raster stack reader.
    /// </summary>
    internal unsafe static SoVRRasterStackReader ResolveRasterStackReader(RasterStackReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRRasterStackReader)gCHandle.Target;
    }

    internal unsafe static SoVRRasterStackReader ReadRasterStackReader(RasterStackReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRRasterStackReader)gCHandle.Target;
    }

    /// <summary>
    /// Frees the handle-table entry and clears the slot in that order, so the value is read before
    /// it is zeroed.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeRasterStackReaderHandle(RasterStackReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Stores a weak reference, so the raster stack reader's lifetime is governed elsewhere.
    /// </summary>
    internal unsafe static RasterStackReaderHandle* SetRasterStackReaderHandle(RasterStackReaderHandle* c, SoVRRasterStackReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static RasterStackReaderHandle* SetRasterStackReaderHandle(RasterStackReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagBp.__clr_placement_new_t placement)
    {
        return _Where;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagCq.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns fqs without dereferencing _This.
    /// </summary>
    internal unsafe static int CustomSegyReaderTag(CustomSoVRSegyFileReader* _This)
    {
        return fqs;
    }

    internal unsafe static SoFieldData** SegyReaderFieldData()
    {
        return rok();
    }

    /// <summary>
    /// Returns the SEG-Y reader behind the slot, or null if the weak target is gone.
    /// </summary>
    internal unsafe static SoVRSegyFileReader ResolveSegyReader(SegyReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRSegyFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRSegyFileReader ReadSegyReader(SegyReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRSegyFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Must follow a SetSegyReaderHandle on the same slot. A slot holding 0 makes the conversion
    /// throw.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeSegyReaderHandle(SegyReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Writes the new handle value into the first 8 bytes of c and returns c.
    /// </summary>
    internal unsafe static SegyReaderHandle* SetSegyReaderHandle(SegyReaderHandle* c, SoVRSegyFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static SegyReaderHandle* SetSegyReaderHandle(SegyReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagE.__clr_placement_new_t placement)
    {
        return _Where;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagBq.__clr_placement_new_t placement)
    {
        return _Where;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagAp.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns fvm; _This is not read.
    /// </summary>
    internal unsafe static int CustomTiffReaderTag(CustomSoVRTiffFileReader* _This)
    {
        return fvm;
    }

    internal unsafe static SoFieldData** TiffReaderFieldData()
    {
        return rqc();
    }

    /// <summary>
    /// Casts the handle's Target to SoVRTiffFileReader. A null target passes through as null.
    /// </summary>
    internal unsafe static SoVRTiffFileReader ResolveTiffReader(TiffReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRTiffFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRTiffFileReader ReadTiffReader(TiffReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRTiffFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Releases the TIFF reader's handle once and leaves 0 in the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeTiffReaderHandle(TiffReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Weak allocation, so holding this slot does not prevent collection of t.
    /// </summary>
    internal unsafe static TiffReaderHandle* SetTiffReaderHandle(TiffReaderHandle* c, SoVRTiffFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static TiffReaderHandle* SetTiffReaderHandle(TiffReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagCi.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns fzh regardless of _This.
    /// </summary>
    internal unsafe static int CustomVolReaderTag(CustomSoVRVolFileReader* _This)
    {
        return fzh;
    }

    internal unsafe static SoFieldData** VolReaderFieldData()
    {
        return rqn();
    }

    /// <summary>
    /// Decodes the slot and returns the .vol reader, or null once the target has been collected.
    /// </summary>
    internal unsafe static SoVRVolFileReader ResolveVolReader(VolReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRVolFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRVolFileReader ReadVolReader(VolReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRVolFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Same free-then-zero sequence as the other Free methods, applied to a VolReaderHandle slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeVolReaderHandle(VolReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    internal unsafe static VolReaderHandle* SetVolReaderHandle(VolReaderHandle* c, SoVRVolFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static VolReaderHandle* SetVolReaderHandle(VolReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagBj.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns gdj without reading _This.
    /// </summary>
    internal unsafe static int CustomVoxReaderTag(CustomSoVRVoxFileReader* _This)
    {
        return gdj;
    }

    internal unsafe static SoFieldData** VoxReaderFieldData()
    {
        return rqw();
    }

    /// <summary>
    /// Rebuilds the handle from the stored long and casts its Target to SoVRVoxFileReader.
    /// </summary>
    internal unsafe static SoVRVoxFileReader ResolveVoxReader(VoxReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRVoxFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRVoxFileReader ReadVoxReader(VoxReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRVoxFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Once this has run, reading the slot throws until a Set call stores a new handle.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeVoxReaderHandle(VoxReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    internal unsafe static VoxReaderHandle* SetVoxReaderHandle(VoxReaderHandle* c, SoVRVoxFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static VoxReaderHandle* SetVoxReaderHandle(VoxReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagBw.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns ghh and leaves _This unread.
    /// </summary>
    internal unsafe static int CustomXtReaderTag(CustomSoVRXtFileReader* _This)
    {
        return ghh;
    }

    internal unsafe static SoFieldData** XtReaderFieldData()
    {
        return rre();
    }

    /// <summary>
    /// Returns the Xt reader from the weak handle, which is null if it was collected.
    /// </summary>
    internal unsafe static SoVRXtFileReader ResolveXtReader(XtReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRXtFileReader)gCHandle.Target;
    }

    internal unsafe static SoVRXtFileReader ReadXtReader(XtReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVRXtFileReader)gCHandle.Target;
    }

    /// <summary>
    /// Frees the Xt reader handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeXtReaderHandle(XtReaderHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    internal unsafe static XtReaderHandle* SetXtReaderHandle(XtReaderHandle* c, SoVRXtFileReader t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static XtReaderHandle* SetXtReaderHandle(XtReaderHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }

    internal unsafe static void* PlacementNew(ulong _Size, void* _Where, PlacementTagAz.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns gmc; the shape pointer is not dereferenced.
    /// </summary>
    internal unsafe static int CustomBufferedShapeTag(CustomSoVolumeBufferedShape* _This)
    {
        return gmc;
    }

    /// <summary>
    /// Passes on the pointer returned by rrp().
    /// </summary>
    internal unsafe static SoFieldData** BufferedShapeFieldData()
    {
        return rrp();
    }

    /// <summary>
    /// Decodes the slot into the SoVolumeBufferedShape it refers to. A slot set with no target
    /// returns null.
    /// </summary>
    internal unsafe static SoVolumeBufferedShape ResolveBufferedShape(BufferedShapeHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVolumeBufferedShape)gCHandle.Target;
    }

    /// <summary>
    /// Identical to ResolveBufferedShape, so the two give the same result on the same slot.
    /// </summary>
    internal unsafe static SoVolumeBufferedShape ReadBufferedShape(BufferedShapeHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        return (SoVolumeBufferedShape)gCHandle.Target;
    }

    /// <summary>
    /// Releases the shape's handle. The slot must not be read afterwards, because it then holds 0.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeBufferedShapeHandle(BufferedShapeHandle* _This)
    {
        IntPtr target = new IntPtr(*(long*)_This);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)_This = 0L;
    }

    /// <summary>
    /// Stores a weak handle to the shape in the slot's first 8 bytes and returns c.
    /// </summary>
    internal unsafe static BufferedShapeHandle* SetBufferedShapeHandle(BufferedShapeHandle* c, SoVolumeBufferedShape t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)(void*)c = (long)(void*)intPtr;
        return c;
    }

    /// <summary>
    /// Null-target form. The slot holds a freeable handle that reads as null.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static BufferedShapeHandle* SetBufferedShapeHandle(BufferedShapeHandle* _This)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)_This = (long)(void*)intPtr;
        return _This;
    }
}
