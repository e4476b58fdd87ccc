/*
 * Keeps managed image-processing and quantification objects reachable from native-side records by
 * storing a GCHandle's integer value in the first eight bytes of a record. For a given record
 * type, a Store method allocates a weak handle to the object and writes it into the slot. Resolve
 * and Fetch turn the stored value back into a handle and cast its Target, and Release frees the
 * handle and zeroes the slot. Reset writes a weak handle with no target, so a later lookup yields
 * null instead of failing on a zero slot. The CustomId getters ignore their argument and return a
 * static field of the class.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;


internal static unsafe partial class Module1 {
	/// <summary>
	/// Reads the stored 64-bit value back as a handle, frees it, then writes zero so the slot no
	/// longer names a freed handle. On a slot that is already zero, GCHandle.FromIntPtr throws
	/// InvalidOperationException, so a second Release on the same slot throws rather than freeing
	/// twice.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseMultiscaleEnhancementHandle(NativeRecord098* slot) {
		// The cast to long* reads the first eight bytes of the record whatever its declared
		// layout. Store and Reset write at the same offset, so all methods for a record type must
		// agree on it.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// A weak handle does not keep target alive: once the object is collected, the handle's Target
	/// becomes null. The owner must therefore hold its own reference for as long as lookups through
	/// this slot should succeed. The slot pointer is returned so the call can be used inline.
	/// </summary>
	internal static unsafe NativeRecord098* StoreMultiscaleEnhancementHandle(NativeRecord098* slot, SoMultiscaleStructureEnhancementProcessing3d target) {
		// ToIntPtr yields an integer that FromIntPtr accepts later. ToInt64 widens it, so the slot
		// is always written as eight bytes whether the process is 32-bit or 64-bit.
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Allocating a handle to null gives a nonzero handle value whose Target is null. Resolve and
	/// Fetch on this slot then return null instead of throwing as they would on a zero slot. The
	/// new handle is still a live allocation that Release must free.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord098* ResetMultiscaleEnhancementHandle(NativeRecord098* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// The slot argument is not read. The result is the current value of the static field ablg,
	/// identical for every record passed in.
	/// </summary>
	internal static unsafe int GetNagaoFilter2dCustomId(CustomSoNagaoFilterProcessing2d* slot) {
		int customId = ablg;
		return customId;
	}

	/// <summary>
	/// Turns the slot's stored value into a handle and returns its Target cast to
	/// SoNagaoFilterProcessing2d. The result is null if the slot was set by Reset or the weakly
	/// held filter has been collected. A zero slot throws in FromIntPtr, and a Target of another
	/// type throws InvalidCastException.
	/// </summary>
	internal static unsafe SoNagaoFilterProcessing2d ResolveNagaoFilter2d(NativeRecord087* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoNagaoFilterProcessing2d)handle.Target;
	}

	/// <summary>
	/// Takes the same steps and gives the same result as ResolveNagaoFilter2d; either may be used
	/// on a slot written by StoreNagaoFilter2dHandle.
	/// </summary>
	internal static unsafe SoNagaoFilterProcessing2d FetchNagaoFilter2d(NativeRecord087* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoNagaoFilterProcessing2d)handle.Target;
	}

	/// <summary>
	/// After this returns, the slot reads as zero, so any later Resolve, Fetch or Release on it
	/// throws until Store or Reset writes a new handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseNagaoFilter2dHandle(NativeRecord087* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// The handle allocated here stays allocated until ReleaseNagaoFilter2dHandle frees it, even
	/// after the filter object itself has been collected and lookups return null.
	/// </summary>
	internal static unsafe NativeRecord087* StoreNagaoFilter2dHandle(NativeRecord087* slot, SoNagaoFilterProcessing2d target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Gives the record a valid handle without binding it to a filter, so code that resolves the
	/// slot must handle a null result.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord087* ResetNagaoFilter2dHandle(NativeRecord087* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Ignores the slot and returns the static field aboj, the 3D counterpart of
	/// GetNagaoFilter2dCustomId.
	/// </summary>
	internal static unsafe int GetNagaoFilter3dCustomId(CustomSoNagaoFilterProcessing3d* slot) {
		int customId = aboj;
		return customId;
	}

	/// <summary>
	/// Works like ResolveNagaoFilter2d but expects a SoNagaoFilterProcessing3d target. A 2D filter
	/// stored in this slot would fail the cast.
	/// </summary>
	internal static unsafe SoNagaoFilterProcessing3d ResolveNagaoFilter3d(NativeRecord088* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoNagaoFilterProcessing3d)handle.Target;
	}

	/// <summary>
	/// Duplicate of ResolveNagaoFilter3d: it reads the same eight bytes and applies the same cast.
	/// </summary>
	internal static unsafe SoNagaoFilterProcessing3d FetchNagaoFilter3d(NativeRecord088* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoNagaoFilterProcessing3d)handle.Target;
	}

	/// <summary>
	/// Frees the handle before zeroing the slot; in the reverse order the handle value would be
	/// lost and could not be freed.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseNagaoFilter3dHandle(NativeRecord088* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// The weak handle lets the SoNagaoFilterProcessing3d object be collected while the slot still
	/// exists. Resolve then returns null rather than a stale object.
	/// </summary>
	internal static unsafe NativeRecord088* StoreNagaoFilter3dHandle(NativeRecord088* slot, SoNagaoFilterProcessing3d target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// The slot ends up with a nonzero value that FromIntPtr accepts and whose Target is null.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord088* ResetNagaoFilter3dHandle(NativeRecord088* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field abro; the record pointer exists only to match the other getters'
	/// shape.
	/// </summary>
	internal static unsafe int GetNonLocalMeansFilterCustomId(CustomSoNonLocalMeansFilterProcessing* slot) {
		int customId = abro;
		return customId;
	}

	/// <summary>
	/// Reads the slot written by StoreNonLocalMeansFilterHandle or ResetNonLocalMeansFilterHandle.
	/// The result is null after a reset or after collection, and the call throws if the slot is
	/// zero.
	/// </summary>
	internal static unsafe SoNonLocalMeansFilterProcessing ResolveNonLocalMeansFilter(NativeRecord089* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoNonLocalMeansFilterProcessing)handle.Target;
	}

	/// <summary>
	/// Same lookup as ResolveNonLocalMeansFilter, with the same null and exception cases.
	/// </summary>
	internal static unsafe SoNonLocalMeansFilterProcessing FetchNonLocalMeansFilter(NativeRecord089* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoNonLocalMeansFilterProcessing)handle.Target;
	}

	/// <summary>
	/// Zeroing the slot marks it as empty for every lookup method above, which will then throw
	/// instead of touching a freed handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseNonLocalMeansFilterHandle(NativeRecord089* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Overwrites the eight-byte slot with the new handle value; the record pointer comes back
	/// unchanged.
	/// </summary>
	internal static unsafe NativeRecord089* StoreNonLocalMeansFilterHandle(NativeRecord089* slot, SoNonLocalMeansFilterProcessing target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Prepares a NativeRecord089 so lookups return null instead of failing.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord089* ResetNonLocalMeansFilterHandle(NativeRecord089* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field abuk without reading the record.
	/// </summary>
	internal static unsafe int GetObjectBoundariesCustomId(CustomSoObjectBoundariesProcessing* slot) {
		int customId = abuk;
		return customId;
	}

	/// <summary>
	/// Converts the stored integer back with GCHandle.FromIntPtr and casts Target to
	/// SoObjectBoundariesProcessing. Example: after ResetObjectBoundariesHandle, Target is null,
	/// and the cast of null returns null.
	/// </summary>
	internal static unsafe SoObjectBoundariesProcessing ResolveObjectBoundaries(NativeRecord133* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectBoundariesProcessing)handle.Target;
	}

	/// <summary>
	/// Identical to ResolveObjectBoundaries.
	/// </summary>
	internal static unsafe SoObjectBoundariesProcessing FetchObjectBoundaries(NativeRecord133* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectBoundariesProcessing)handle.Target;
	}

	/// <summary>
	/// Pairs with StoreObjectBoundariesHandle or ResetObjectBoundariesHandle; each handle either
	/// call writes is freed here.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseObjectBoundariesHandle(NativeRecord133* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Does not require target to be non-null; passing null gives the same slot state as
	/// ResetObjectBoundariesHandle.
	/// </summary>
	internal static unsafe NativeRecord133* StoreObjectBoundariesHandle(NativeRecord133* slot, SoObjectBoundariesProcessing target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord133* ResetObjectBoundariesHandle(NativeRecord133* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field abxl; every NativeRecord033-side custom type gets the same value.
	/// </summary>
	internal static unsafe int GetBoundaryAreaCustomId(CustomSoObjectBoundaryAreaQuantification* slot) {
		int customId = abxl;
		return customId;
	}

	/// <summary>
	/// Lookup for records of type NativeRecord033 that hold SoObjectBoundaryAreaQuantification
	/// objects. A collected object yields null.
	/// </summary>
	internal static unsafe SoObjectBoundaryAreaQuantification ResolveBoundaryArea(NativeRecord033* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectBoundaryAreaQuantification)handle.Target;
	}

	internal static unsafe SoObjectBoundaryAreaQuantification FetchBoundaryArea(NativeRecord033* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectBoundaryAreaQuantification)handle.Target;
	}

	/// <summary>
	/// After this call, ResolveBoundaryArea on the same record throws until a new handle is stored.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseBoundaryAreaHandle(NativeRecord033* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Stores a weak reference, so the quantification object's lifetime stays with its managed
	/// owner, not with the record.
	/// </summary>
	internal static unsafe NativeRecord033* StoreBoundaryAreaHandle(NativeRecord033* slot, SoObjectBoundaryAreaQuantification target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord033* ResetBoundaryAreaHandle(NativeRecord033* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acap.
	/// </summary>
	internal static unsafe int GetObjectCountCustomId(CustomSoObjectCountQuantification* slot) {
		int customId = acap;
		return customId;
	}

	/// <summary>
	/// Casts the handle Target to SoObjectCountQuantification; a Target of another type raises
	/// InvalidCastException.
	/// </summary>
	internal static unsafe SoObjectCountQuantification ResolveObjectCount(NativeRecord016* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectCountQuantification)handle.Target;
	}

	internal static unsafe SoObjectCountQuantification FetchObjectCount(NativeRecord016* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectCountQuantification)handle.Target;
	}

	/// <summary>
	/// Releases the handle in a NativeRecord016 slot and zeroes the eight bytes.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseObjectCountHandle(NativeRecord016* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Writes a fresh weak handle for the count object; the same object stored twice gets two
	/// separate handles.
	/// </summary>
	internal static unsafe NativeRecord016* StoreObjectCountHandle(NativeRecord016* slot, SoObjectCountQuantification target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord016* ResetObjectCountHandle(NativeRecord016* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acdq.
	/// </summary>
	internal static unsafe int GetObjectImageRatioCustomId(CustomSoObjectImageRatioQuantification* slot) {
		int customId = acdq;
		return customId;
	}

	/// <summary>
	/// Lookup for NativeRecord034 slots; null after a reset or once the ratio object is gone.
	/// </summary>
	internal static unsafe SoObjectImageRatioQuantification ResolveObjectImageRatio(NativeRecord034* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectImageRatioQuantification)handle.Target;
	}

	internal static unsafe SoObjectImageRatioQuantification FetchObjectImageRatio(NativeRecord034* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectImageRatioQuantification)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void ReleaseObjectImageRatioHandle(NativeRecord034* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Binds a NativeRecord034 slot to the ratio object through a weak handle.
	/// </summary>
	internal static unsafe NativeRecord034* StoreObjectImageRatioHandle(NativeRecord034* slot, SoObjectImageRatioQuantification target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord034* ResetObjectImageRatioHandle(NativeRecord034* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acgq.
	/// </summary>
	internal static unsafe int GetLinearDensity3dCustomId(CustomSoObjectLinearDensityQuantification3d* slot) {
		int customId = acgq;
		return customId;
	}

	/// <summary>
	/// Resolves a NativeRecord035 slot to its SoObjectLinearDensityQuantification3d object, or
	/// null.
	/// </summary>
	internal static unsafe SoObjectLinearDensityQuantification3d ResolveLinearDensity3d(NativeRecord035* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectLinearDensityQuantification3d)handle.Target;
	}

	internal static unsafe SoObjectLinearDensityQuantification3d FetchLinearDensity3d(NativeRecord035* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectLinearDensityQuantification3d)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void ReleaseLinearDensity3dHandle(NativeRecord035* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Same store pattern as the other types, keyed to NativeRecord035.
	/// </summary>
	internal static unsafe NativeRecord035* StoreLinearDensity3dHandle(NativeRecord035* slot, SoObjectLinearDensityQuantification3d target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord035* ResetLinearDensity3dHandle(NativeRecord035* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acjp.
	/// </summary>
	internal static unsafe int GetSpecificSurfaceCustomId(CustomSoObjectSpecificSurfaceQuantification* slot) {
		int customId = acjp;
		return customId;
	}

	/// <summary>
	/// Resolves a NativeRecord036 slot; throws on a zero slot.
	/// </summary>
	internal static unsafe SoObjectSpecificSurfaceQuantification ResolveSpecificSurface(NativeRecord036* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectSpecificSurfaceQuantification)handle.Target;
	}

	internal static unsafe SoObjectSpecificSurfaceQuantification FetchSpecificSurface(NativeRecord036* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectSpecificSurfaceQuantification)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void ReleaseSpecificSurfaceHandle(NativeRecord036* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	internal static unsafe NativeRecord036* StoreSpecificSurfaceHandle(NativeRecord036* slot, SoObjectSpecificSurfaceQuantification target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord036* ResetSpecificSurfaceHandle(NativeRecord036* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acmu.
	/// </summary>
	internal static unsafe int GetSurfaceDensityCustomId(CustomSoObjectSurfaceDensityQuantification* slot) {
		int customId = acmu;
		return customId;
	}

	/// <summary>
	/// Resolves a NativeRecord037 slot to its surface density object.
	/// </summary>
	internal static unsafe SoObjectSurfaceDensityQuantification ResolveSurfaceDensity(NativeRecord037* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectSurfaceDensityQuantification)handle.Target;
	}

	internal static unsafe SoObjectSurfaceDensityQuantification FetchSurfaceDensity(NativeRecord037* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectSurfaceDensityQuantification)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void ReleaseSurfaceDensityHandle(NativeRecord037* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	internal static unsafe NativeRecord037* StoreSurfaceDensityHandle(NativeRecord037* slot, SoObjectSurfaceDensityQuantification target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord037* ResetSurfaceDensityHandle(NativeRecord037* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acpr.
	/// </summary>
	internal static unsafe int GetObjectToRegion2dCustomId(CustomSoObjectToRegionProcessing2d* slot) {
		int customId = acpr;
		return customId;
	}

	/// <summary>
	/// Here the slot type is NativeBlobCedar, but the handle is read from its first eight bytes
	/// exactly as for the numbered records.
	/// </summary>
	internal static unsafe SoObjectToRegionProcessing2d ResolveObjectToRegion2d(NativeBlobCedar* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectToRegionProcessing2d)handle.Target;
	}

	internal static unsafe SoObjectToRegionProcessing2d FetchObjectToRegion2d(NativeBlobCedar* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectToRegionProcessing2d)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void ReleaseObjectToRegion2dHandle(NativeBlobCedar* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Stores the region processing object's weak handle in the NativeBlobCedar slot.
	/// </summary>
	internal static unsafe NativeBlobCedar* StoreObjectToRegion2dHandle(NativeBlobCedar* slot, SoObjectToRegionProcessing2d target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobCedar* ResetObjectToRegion2dHandle(NativeBlobCedar* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acss.
	/// </summary>
	internal static unsafe int GetSegmentApproximation2dCustomId(CustomSoObjectToSegmentApproximation2d* slot) {
		int customId = acss;
		return customId;
	}

	/// <summary>
	/// Resolves a NativeRecord124 slot to its SoObjectToSegmentApproximation2d object.
	/// </summary>
	internal static unsafe SoObjectToSegmentApproximation2d ResolveSegmentApproximation2d(NativeRecord124* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectToSegmentApproximation2d)handle.Target;
	}

	internal static unsafe SoObjectToSegmentApproximation2d FetchSegmentApproximation2d(NativeRecord124* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectToSegmentApproximation2d)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void ReleaseSegmentApproximation2dHandle(NativeRecord124* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}

	internal static unsafe NativeRecord124* StoreSegmentApproximation2dHandle(NativeRecord124* slot, SoObjectToSegmentApproximation2d target) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord124* ResetSegmentApproximation2dHandle(NativeRecord124* slot) {
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)slot = pointer.ToInt64();
		return slot;
	}

	/// <summary>
	/// Returns the static field acvv.
	/// </summary>
	internal static unsafe int GetObjectVolumeCustomId(CustomSoObjectVolumeQuantification* slot) {
		int customId = acvv;
		return customId;
	}

	/// <summary>
	/// Resolves a NativeRecord038 slot to its SoObjectVolumeQuantification object, or null if it
	/// has been collected.
	/// </summary>
	internal static unsafe SoObjectVolumeQuantification ResolveObjectVolume(NativeRecord038* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectVolumeQuantification)handle.Target;
	}

	/// <summary>
	/// Identical to ResolveObjectVolume.
	/// </summary>
	internal static unsafe SoObjectVolumeQuantification FetchObjectVolume(NativeRecord038* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SoObjectVolumeQuantification)handle.Target;
	}

	/// <summary>
	/// Frees the volume object's handle and zeroes the NativeRecord038 slot; a second call on the
	/// same slot throws.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void ReleaseObjectVolumeHandle(NativeRecord038* slot) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
	}
}
