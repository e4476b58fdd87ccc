/*
 * Keeps managed image-processing objects reachable from native records by storing a weak GCHandle,
 * as a 64-bit integer, in the first eight bytes of each record. Each engine type gets the same
 * helpers: Init puts a handle to null in the slot, Store puts a handle to a given object there,
 * Resolve and its Target twin turn the slot back into the object, and Free releases the handle and
 * zeroes the slot. A slot must be given a handle by Init or Store before it is resolved or freed.
 * Because the handles are weak, they don't keep their objects alive, so a resolve can yield null
 * once the object is collected. The GetCustom…Id helpers ignore their pointer and return a field
 * of this class.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.LDM;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz;
using System.Windows.Forms;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations;
using IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps;

internal partial class Module1
{
	/// <summary>
	/// Reads the record's first eight bytes as the handle's integer form and converts it back to a
	/// GCHandle. A slot holding zero, as left by FreeBlendWithValueHandle, makes that conversion
	/// throw InvalidOperationException instead of returning null.
	/// </summary>
	internal unsafe static SoBlendWithValueProcessing ResolveBlendWithValue(BlendWithValueHandle* c)
	{
		SoBlendWithValueProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		// Target is null for a slot filled by InitBlendWithValueHandle, or once the weakly held
		// object has been collected, and the cast then passes the null through. An object of
		// another type in the slot raises InvalidCastException here.
		result = (SoBlendWithValueProcessing)gch.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle and then writes zero, so the slot no longer holds the value of a released
	/// handle. Example: after this call the slot reads 0, and a later resolve or free on the same
	/// record throws in the IntPtr-to-GCHandle conversion.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeBlendWithValueHandle(BlendWithValueHandle* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Allocates a new weak handle to t and writes its value into the record. The same pointer is
	/// returned, so the call can be nested inside another expression.
	/// </summary>
	internal unsafe static BlendWithValueHandle* StoreBlendWithValueHandle(BlendWithValueHandle* c, SoBlendWithValueProcessing t)
	{
		// A weak handle doesn't root t, so some other reference must keep t alive for as long as
		// native code expects to resolve this record.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Gives the slot a valid handle whose target is null. Resolve then returns null instead of
	/// throwing, and Free has a real handle to release.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static BlendWithValueHandle* InitBlendWithValueHandle(BlendWithValueHandle* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the current value of the field hze. The pointer argument is never read, so any
	/// value, null included, gives the same result.
	/// </summary>
	internal unsafe static int GetCustomBorderKillId(CustomSoBorderKillProcessing* c)
	{
		int result = hze;
		return result;
	}

	/// <summary>
	/// ResolveBorderKill and ResolveBorderKillTarget have identical bodies, so either gives the
	/// same object for the same NativeRecord131 slot.
	/// </summary>
	internal unsafe static SoBorderKillProcessing ResolveBorderKill(NativeRecord131* c)
	{
		SoBorderKillProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoBorderKillProcessing)gch.Target;
		return result;
	}

	internal unsafe static SoBorderKillProcessing ResolveBorderKillTarget(NativeRecord131* c)
	{
		SoBorderKillProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoBorderKillProcessing)gch.Target;
		return result;
	}

	/// <summary>
	/// Must run at most once per allocated handle. Freeing releases the handle table entry, and the
	/// zero written afterwards makes any further use of the slot fail fast.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeBorderKillHandle(NativeRecord131* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The handle value is widened to long, so the slot is eight bytes wide whatever the pointer
	/// size of the process.
	/// </summary>
	internal unsafe static NativeRecord131* StoreBorderKillHandle(NativeRecord131* c, SoBorderKillProcessing t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeRecord131* InitBorderKillHandle(NativeRecord131* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field icn unchanged; the CustomSoBoxFilterProcessing pointer plays no part in
	/// the result.
	/// </summary>
	internal unsafe static int GetCustomBoxFilterId(CustomSoBoxFilterProcessing* c)
	{
		int result = icn;
		return result;
	}

	/// <summary>
	/// Only the leading eight bytes of NativeRecord080 are touched. The record type only decides
	/// which engine class the handle target is cast to.
	/// </summary>
	internal unsafe static SoBoxFilterProcessing ResolveBoxFilter(NativeRecord080* c)
	{
		SoBoxFilterProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoBoxFilterProcessing)gch.Target;
		return result;
	}

	internal unsafe static SoBoxFilterProcessing ResolveBoxFilterTarget(NativeRecord080* c)
	{
		SoBoxFilterProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoBoxFilterProcessing)gch.Target;
		return result;
	}

	/// <summary>
	/// After this returns, the record must be passed to InitBoxFilterHandle or StoreBoxFilterHandle
	/// again before it can be resolved.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeBoxFilterHandle(NativeRecord080* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes over whatever the slot held before with the new handle's value.
	/// </summary>
	internal unsafe static NativeRecord080* StoreBoxFilterHandle(NativeRecord080* c, SoBoxFilterProcessing t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeRecord080* InitBoxFilterHandle(NativeRecord080* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field ifv; the pointer argument is ignored.
	/// </summary>
	internal unsafe static int GetCustomCannyEdgeId(CustomSoCannyEdgeProcessing* c)
	{
		int result = ifv;
		return result;
	}

	/// <summary>
	/// Between InitCannyEdgeHandle and StoreCannyEdgeHandle this returns null, because the initial
	/// handle targets null.
	/// </summary>
	internal unsafe static SoCannyEdgeProcessing ResolveCannyEdge(CannyEdgeHandle* c)
	{
		SoCannyEdgeProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCannyEdgeProcessing)gch.Target;
		return result;
	}

	internal unsafe static SoCannyEdgeProcessing ResolveCannyEdgeTarget(CannyEdgeHandle* c)
	{
		SoCannyEdgeProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCannyEdgeProcessing)gch.Target;
		return result;
	}

	/// <summary>
	/// Releases the Canny record's handle and zeroes the slot, following the same order as the
	/// other Free helpers.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeCannyEdgeHandle(CannyEdgeHandle* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Store after Init puts a second handle into the slot that points at t.
	/// </summary>
	internal unsafe static CannyEdgeHandle* StoreCannyEdgeHandle(CannyEdgeHandle* c, SoCannyEdgeProcessing t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static CannyEdgeHandle* InitCannyEdgeHandle(CannyEdgeHandle* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field iiv whatever record is passed.
	/// </summary>
	internal unsafe static int GetCustomCartesianToPolarId(CustomSoCartesianToPolarProcessing2d* c)
	{
		int result = iiv;
		return result;
	}

	/// <summary>
	/// The handle target is cast to SoCartesianToPolarProcessing2d. A slot that was stored with a
	/// different engine type fails here with InvalidCastException.
	/// </summary>
	internal unsafe static SoCartesianToPolarProcessing2d ResolveCartesianToPolar(NativeRecord058* c)
	{
		SoCartesianToPolarProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCartesianToPolarProcessing2d)gch.Target;
		return result;
	}

	internal unsafe static SoCartesianToPolarProcessing2d ResolveCartesianToPolarTarget(NativeRecord058* c)
	{
		SoCartesianToPolarProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCartesianToPolarProcessing2d)gch.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle in the NativeRecord058 slot and then clears it to zero.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeCartesianToPolarHandle(NativeRecord058* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	internal unsafe static NativeRecord058* StoreCartesianToPolarHandle(NativeRecord058* c, SoCartesianToPolarProcessing2d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeRecord058* InitCartesianToPolarHandle(NativeRecord058* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field ima; the pointer argument is ignored.
	/// </summary>
	internal unsafe static int GetCustomCenterLineId(CustomSoCenterLineApproximation3d* c)
	{
		int result = ima;
		return result;
	}

	/// <summary>
	/// Resolves the weak handle in a NativeRecord123 slot. The result can be null if the
	/// SoCenterLineApproximation3d object has already been collected.
	/// </summary>
	internal unsafe static SoCenterLineApproximation3d ResolveCenterLine(NativeRecord123* c)
	{
		SoCenterLineApproximation3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCenterLineApproximation3d)gch.Target;
		return result;
	}

	internal unsafe static SoCenterLineApproximation3d ResolveCenterLineTarget(NativeRecord123* c)
	{
		SoCenterLineApproximation3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCenterLineApproximation3d)gch.Target;
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCenterLineHandle(NativeRecord123* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to a SoCenterLineApproximation3d object in the record's first eight
	/// bytes.
	/// </summary>
	internal unsafe static NativeRecord123* StoreCenterLineHandle(NativeRecord123* c, SoCenterLineApproximation3d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeRecord123* InitCenterLineHandle(NativeRecord123* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field ipe; the pointer argument is not read.
	/// </summary>
	internal unsafe static int GetCustomCentroidPathId(CustomSoCentroidPathTortuosityQuantification3d* c)
	{
		int result = ipe;
		return result;
	}

	/// <summary>
	/// Reads the NativeRecord008 slot and returns its target, or null if the slot was only
	/// initialized or the object was collected.
	/// </summary>
	internal unsafe static SoCentroidPathTortuosityQuantification3d ResolveCentroidPath(NativeRecord008* c)
	{
		SoCentroidPathTortuosityQuantification3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCentroidPathTortuosityQuantification3d)gch.Target;
		return result;
	}

	internal unsafe static SoCentroidPathTortuosityQuantification3d ResolveCentroidPathTarget(NativeRecord008* c)
	{
		SoCentroidPathTortuosityQuantification3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCentroidPathTortuosityQuantification3d)gch.Target;
		return result;
	}

	/// <summary>
	/// Zeroing the slot after the free keeps a later resolve from turning a stale handle value back
	/// into a GCHandle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeCentroidPathHandle(NativeRecord008* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	internal unsafe static NativeRecord008* StoreCentroidPathHandle(NativeRecord008* c, SoCentroidPathTortuosityQuantification3d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeRecord008* InitCentroidPathHandle(NativeRecord008* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field ish, independent of the record passed.
	/// </summary>
	internal unsafe static int GetCustomCentroidId(CustomSoCentroidProcessing2d* c)
	{
		int result = ish;
		return result;
	}

	/// <summary>
	/// The NativeBlobVista record is read only through its first eight bytes, taken as the handle
	/// value.
	/// </summary>
	internal unsafe static SoCentroidProcessing2d ResolveCentroid(NativeBlobVista* c)
	{
		SoCentroidProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCentroidProcessing2d)gch.Target;
		return result;
	}

	internal unsafe static SoCentroidProcessing2d ResolveCentroidTarget(NativeBlobVista* c)
	{
		SoCentroidProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoCentroidProcessing2d)gch.Target;
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCentroidHandle(NativeBlobVista* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The handle does not stop the SoCentroidProcessing2d object from being collected.
	/// </summary>
	internal unsafe static NativeBlobVista* StoreCentroidHandle(NativeBlobVista* c, SoCentroidProcessing2d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeBlobVista* InitCentroidHandle(NativeBlobVista* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field ivd; the pointer argument is ignored.
	/// </summary>
	internal unsafe static int GetCustomChamfer2dId(CustomSoChamferDistanceMapProcessing2d* c)
	{
		int result = ivd;
		return result;
	}

	/// <summary>
	/// Converts the stored integer back to a GCHandle and casts its target to
	/// SoChamferDistanceMapProcessing2d.
	/// </summary>
	internal unsafe static SoChamferDistanceMapProcessing2d ResolveChamfer2d(NativeBlobOrchard* c)
	{
		SoChamferDistanceMapProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoChamferDistanceMapProcessing2d)gch.Target;
		return result;
	}

	internal unsafe static SoChamferDistanceMapProcessing2d ResolveChamfer2dTarget(NativeBlobOrchard* c)
	{
		SoChamferDistanceMapProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoChamferDistanceMapProcessing2d)gch.Target;
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeChamfer2dHandle(NativeBlobOrchard* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	internal unsafe static NativeBlobOrchard* StoreChamfer2dHandle(NativeBlobOrchard* c, SoChamferDistanceMapProcessing2d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Gives the slot a null-target weak handle, so a resolve done before any store returns null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobOrchard* InitChamfer2dHandle(NativeBlobOrchard* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field iyj; the pointer argument is not used.
	/// </summary>
	internal unsafe static int GetCustomChamfer3dId(CustomSoChamferDistanceMapProcessing3d* c)
	{
		int result = iyj;
		return result;
	}

	internal unsafe static SoChamferDistanceMapProcessing3d ResolveChamfer3d(NativeBlobPebble* c)
	{
		SoChamferDistanceMapProcessing3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoChamferDistanceMapProcessing3d)gch.Target;
		return result;
	}

	internal unsafe static SoChamferDistanceMapProcessing3d ResolveChamfer3dTarget(NativeBlobPebble* c)
	{
		SoChamferDistanceMapProcessing3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoChamferDistanceMapProcessing3d)gch.Target;
		return result;
	}

	/// <summary>
	/// Releases the handle held by the NativeBlobPebble record and sets the slot to zero.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeChamfer3dHandle(NativeBlobPebble* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	internal unsafe static NativeBlobPebble* StoreChamfer3dHandle(NativeBlobPebble* c, SoChamferDistanceMapProcessing3d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeBlobPebble* InitChamfer3dHandle(NativeBlobPebble* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field jbn; the pointer argument is not used.
	/// </summary>
	internal unsafe static int GetCustomChessboardId(CustomSoChessboardDistanceMapProcessing* c)
	{
		int result = jbn;
		return result;
	}

	internal unsafe static SoChessboardDistanceMapProcessing ResolveChessboard(NativeBlobQuarry* c)
	{
		SoChessboardDistanceMapProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoChessboardDistanceMapProcessing)gch.Target;
		return result;
	}

	internal unsafe static SoChessboardDistanceMapProcessing ResolveChessboardTarget(NativeBlobQuarry* c)
	{
		SoChessboardDistanceMapProcessing result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoChessboardDistanceMapProcessing)gch.Target;
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeChessboardHandle(NativeBlobQuarry* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Allocates a weak handle for the chessboard object and returns the same record pointer so the
	/// call can be chained.
	/// </summary>
	internal unsafe static NativeBlobQuarry* StoreChessboardHandle(NativeBlobQuarry* c, SoChessboardDistanceMapProcessing t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeBlobQuarry* InitChessboardHandle(NativeBlobQuarry* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field jem; the pointer argument is ignored.
	/// </summary>
	internal unsafe static int GetCustomClosestBoundary2dId(CustomSoClosestBoundaryPointsProcessing2d* c)
	{
		int result = jem;
		return result;
	}

	internal unsafe static SoClosestBoundaryPointsProcessing2d ResolveClosestBoundary2d(NativeBlobRidge* c)
	{
		SoClosestBoundaryPointsProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoClosestBoundaryPointsProcessing2d)gch.Target;
		return result;
	}

	internal unsafe static SoClosestBoundaryPointsProcessing2d ResolveClosestBoundary2dTarget(NativeBlobRidge* c)
	{
		SoClosestBoundaryPointsProcessing2d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoClosestBoundaryPointsProcessing2d)gch.Target;
		return result;
	}

	/// <summary>
	/// Releases the handle and zeroes the NativeBlobRidge slot, so a second free on it throws.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeClosestBoundary2dHandle(NativeBlobRidge* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	internal unsafe static NativeBlobRidge* StoreClosestBoundary2dHandle(NativeBlobRidge* c, SoClosestBoundaryPointsProcessing2d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	[DebuggerStepThrough]
	internal unsafe static NativeBlobRidge* InitClosestBoundary2dHandle(NativeBlobRidge* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field jhm whatever pointer is passed.
	/// </summary>
	internal unsafe static int GetCustomClosestBoundary3dId(CustomSoClosestBoundaryPointsProcessing3d* c)
	{
		int result = jhm;
		return result;
	}

	/// <summary>
	/// Null comes back when the slot holds an initial handle or the 3d object has been reclaimed,
	/// so callers must check for it.
	/// </summary>
	internal unsafe static SoClosestBoundaryPointsProcessing3d ResolveClosestBoundary3d(NativeBlobSummit* c)
	{
		SoClosestBoundaryPointsProcessing3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoClosestBoundaryPointsProcessing3d)gch.Target;
		return result;
	}

	internal unsafe static SoClosestBoundaryPointsProcessing3d ResolveClosestBoundary3dTarget(NativeBlobSummit* c)
	{
		SoClosestBoundaryPointsProcessing3d result;
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		result = (SoClosestBoundaryPointsProcessing3d)gch.Target;
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeClosestBoundary3dHandle(NativeBlobSummit* c)
	{
		GCHandle gch = (GCHandle)new IntPtr(*(long*)c);
		gch.Free();
		*(long*)c = 0L;
	}

	internal unsafe static NativeBlobSummit* StoreClosestBoundary3dHandle(NativeBlobSummit* c, SoClosestBoundaryPointsProcessing3d t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Puts a weak handle to null in the NativeBlobSummit slot, which leaves the slot ready for
	/// resolve and free.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobSummit* InitClosestBoundary3dHandle(NativeBlobSummit* c)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)intPtr;
		return c;
	}

	/// <summary>
	/// Returns the field jkj; the CustomSoClosingBallByReconstructionProcessing3d pointer is never
	/// read.
	/// </summary>
	internal unsafe static int GetCustomClosingBallId(CustomSoClosingBallByReconstructionProcessing3d* c)
	{
		int result = jkj;
		return result;
	}
}
