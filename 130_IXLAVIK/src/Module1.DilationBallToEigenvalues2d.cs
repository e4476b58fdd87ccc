/*
 * Links native structures to managed processing objects by keeping a GCHandle address in the first
 * eight bytes of each structure. Each processing type has one group of calls. A Store or
 * CreateEmpty call allocates a weak handle and writes its address into the slot. The To...Handle
 * and To...Target calls turn that address back into the object, and the Free call releases the
 * handle and zeroes the slot. A slot must be filled by Store or CreateEmpty before it is read or
 * freed, and must not be read again after Free.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations;
using IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Laplacian;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation;
internal partial class Module1
{
	/// <summary>
	/// Reads the eight-byte slot at the start of the structure, rebuilds the GCHandle from it and
	/// casts the handle's Target. The handle is weak, so once the object has been collected Target
	/// is null, and the cast then returns null without throwing. A zeroed slot makes the GCHandle
	/// conversion throw InvalidOperationException. A live target of another type makes the cast
	/// throw InvalidCastException.
	/// </summary>
	internal unsafe static SoDilationBallProcessing3d ToDilationBall3d(NativeBlobZephyr* c)
	{
		SoDilationBallProcessing3d result;
		// The slot is always read as a 64-bit value, which matches the 64-bit write done by
		// StoreDilationBall3d and CreateEmptyDilationBall3dHandle.
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationBallProcessing3d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Releases the handle named by the slot, then writes zero into the slot. After that, any
	/// lookup or second Free on this structure throws InvalidOperationException instead of
	/// resolving a handle that has already been released.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationBall3dHandle(NativeBlobZephyr* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Allocates a weak handle, so the slot does not keep t alive. The caller must hold its own
	/// reference, or later lookups return null. The new address replaces whatever the slot held,
	/// and nothing already there is released by this call. The same pointer c is returned, so the
	/// call can be nested in an expression.
	/// </summary>
	internal unsafe static NativeBlobZephyr* StoreDilationBall3d(NativeBlobZephyr* c, SoDilationBallProcessing3d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Allocates a real handle whose target is null, so the slot is non-zero. Lookups on it return
	/// null and FreeDilationBall3dHandle can release it. On a zeroed slot, both of those calls
	/// throw.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobZephyr* CreateEmptyDilationBall3dHandle(NativeBlobZephyr* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns the static field Module1.ocw and never reads c. Every structure of this type, and a
	/// null pointer, yields the same value.
	/// </summary>
	internal unsafe static int GetCustomDilationCubeTag(CustomSoDilationCubeProcessing* c)
	{
		int result = Module1.ocw;
		return result;
	}
	/// <summary>
	/// Example: after StoreDilationCube(c, t), this call returns t while t is still reachable
	/// elsewhere, and null once t has been collected.
	/// </summary>
	internal unsafe static SoDilationCubeProcessing ToDilationCubeHandle(NativeBlobAnchor* c)
	{
		SoDilationCubeProcessing result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationCubeProcessing)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Runs exactly the same steps as ToDilationCubeHandle, so both calls return the same object
	/// for a given slot.
	/// </summary>
	internal unsafe static SoDilationCubeProcessing ToDilationCubeTarget(NativeBlobAnchor* c)
	{
		SoDilationCubeProcessing result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationCubeProcessing)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Zeroing the slot after Free is what lets later misuse of this structure fail at the GCHandle
	/// conversion.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationCubeHandle(NativeBlobAnchor* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Writes the handle address as a long into the structure's first eight bytes, which is where
	/// both cube lookups read it back.
	/// </summary>
	internal unsafe static NativeBlobAnchor* StoreDilationCube(NativeBlobAnchor* c, SoDilationCubeProcessing t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Gives a cube structure a valid, releasable slot before any object is attached.
	/// StoreDilationCube can later write over it, but that call does not release this handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobAnchor* CreateEmptyDilationCubeHandle(NativeBlobAnchor* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.oft regardless of c, so the value depends only on the processing type and
	/// not on the instance.
	/// </summary>
	internal unsafe static int GetCustomDilationDisk2dTag(CustomSoDilationDiskProcessing2d* c)
	{
		int result = Module1.oft;
		return result;
	}
	/// <summary>
	/// Dereferences the structure pointer, so c must point to at least eight readable bytes whose
	/// value came from StoreDilationDisk2d or CreateEmptyDilationDisk2dHandle.
	/// </summary>
	internal unsafe static SoDilationDiskProcessing2d ToDilationDisk2dHandle(NativeBlobBeacon* c)
	{
		SoDilationDiskProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationDiskProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same lookup as ToDilationDisk2dHandle; either may be called on the same slot.
	/// </summary>
	internal unsafe static SoDilationDiskProcessing2d ToDilationDisk2dTarget(NativeBlobBeacon* c)
	{
		SoDilationDiskProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationDiskProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Frees the disk 2d handle and clears the slot. A copy of the old address kept elsewhere no
	/// longer names a usable handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationDisk2dHandle(NativeBlobBeacon* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// The weak handle lets the disk object be collected even while the native structure still
	/// holds its address.
	/// </summary>
	internal unsafe static NativeBlobBeacon* StoreDilationDisk2d(NativeBlobBeacon* c, SoDilationDiskProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Fills the slot with a handle to null, so ToDilationDisk2dHandle returns null rather than
	/// throwing until an object is stored.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobBeacon* CreateEmptyDilationDisk2dHandle(NativeBlobBeacon* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.oiu; the pointer argument is unused.
	/// </summary>
	internal unsafe static int GetCustomDilationDisk3dTag(CustomSoDilationDiskProcessing3d* c)
	{
		int result = Module1.oiu;
		return result;
	}
	/// <summary>
	/// Converts the stored address back to a GCHandle and casts its Target to the disk 3d type,
	/// returning null for a collected or empty target.
	/// </summary>
	internal unsafe static SoDilationDiskProcessing3d ToDilationDisk3dHandle(NativeBlobCanyon* c)
	{
		SoDilationDiskProcessing3d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationDiskProcessing3d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Identical to ToDilationDisk3dHandle.
	/// </summary>
	internal unsafe static SoDilationDiskProcessing3d ToDilationDisk3dTarget(NativeBlobCanyon* c)
	{
		SoDilationDiskProcessing3d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationDiskProcessing3d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// After this call the canyon structure's slot is zero and must be filled again before any
	/// lookup.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationDisk3dHandle(NativeBlobCanyon* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Stores a weak handle to the disk 3d object and returns c unchanged.
	/// </summary>
	internal unsafe static NativeBlobCanyon* StoreDilationDisk3d(NativeBlobCanyon* c, SoDilationDiskProcessing3d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// A handle allocated for null still counts as allocated and is released only by
	/// FreeDilationDisk3dHandle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobCanyon* CreateEmptyDilationDisk3dHandle(NativeBlobCanyon* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.olt without touching c.
	/// </summary>
	internal unsafe static int GetCustomDilationLine2dTag(CustomSoDilationLineProcessing2d* c)
	{
		int result = Module1.olt;
		return result;
	}
	/// <summary>
	/// Example: a slot filled by CreateEmptyDilationLine2dHandle yields null here. A slot filled by
	/// StoreDilationLine2d(c, t) yields t until t is collected.
	/// </summary>
	internal unsafe static SoDilationLineProcessing2d ToDilationLine2dHandle(NativeBlobDune* c)
	{
		SoDilationLineProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationLineProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same steps and result as ToDilationLine2dHandle.
	/// </summary>
	internal unsafe static SoDilationLineProcessing2d ToDilationLine2dTarget(NativeBlobDune* c)
	{
		SoDilationLineProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationLineProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Must be called at most once per stored handle; the second call meets a zeroed slot and
	/// throws.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationLine2dHandle(NativeBlobDune* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Each call allocates a new handle, so storing twice into one slot without freeing in between
	/// leaves the first handle allocated.
	/// </summary>
	internal unsafe static NativeBlobDune* StoreDilationLine2d(NativeBlobDune* c, SoDilationLineProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	[DebuggerStepThrough]
	internal unsafe static NativeBlobDune* CreateEmptyDilationLine2dHandle(NativeBlobDune* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.oov; the value is shared by every structure of this type.
	/// </summary>
	internal unsafe static int GetCustomDilationLine3dTag(CustomSoDilationLineProcessing3d* c)
	{
		int result = Module1.oov;
		return result;
	}
	internal unsafe static SoDilationLineProcessing3d ToDilationLine3dHandle(NativeBlobEcho* c)
	{
		SoDilationLineProcessing3d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationLineProcessing3d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same lookup as ToDilationLine3dHandle.
	/// </summary>
	internal unsafe static SoDilationLineProcessing3d ToDilationLine3dTarget(NativeBlobEcho* c)
	{
		SoDilationLineProcessing3d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationLineProcessing3d)gchandle.Target;
		return result;
	}
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationLine3dHandle(NativeBlobEcho* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Records t through a weak handle; keeping t alive is left to its owner.
	/// </summary>
	internal unsafe static NativeBlobEcho* StoreDilationLine3d(NativeBlobEcho* c, SoDilationLineProcessing3d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	[DebuggerStepThrough]
	internal unsafe static NativeBlobEcho* CreateEmptyDilationLine3dHandle(NativeBlobEcho* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.oru and ignores c.
	/// </summary>
	internal unsafe static int GetCustomDilationSquareColorTag(CustomSoDilationSquareColorProcessing2d* c)
	{
		int result = Module1.oru;
		return result;
	}
	/// <summary>
	/// The cast requires the live target to be a SoDilationSquareColorProcessing2d; storing another
	/// type in this slot makes this call throw.
	/// </summary>
	internal unsafe static SoDilationSquareColorProcessing2d ToDilationSquareColor2dHandle(NativeBlobFalcon* c)
	{
		SoDilationSquareColorProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationSquareColorProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same steps as ToDilationSquareColor2dHandle.
	/// </summary>
	internal unsafe static SoDilationSquareColorProcessing2d ToDilationSquareColor2dTarget(NativeBlobFalcon* c)
	{
		SoDilationSquareColorProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDilationSquareColorProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Frees the handle, then clears the falcon structure's slot so it can be refilled by a Store
	/// or CreateEmpty call.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDilationSquareColor2dHandle(NativeBlobFalcon* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Allocates a weak handle for the square color object and writes its address into the slot.
	/// </summary>
	internal unsafe static NativeBlobFalcon* StoreDilationSquareColor2d(NativeBlobFalcon* c, SoDilationSquareColorProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Gives the slot a handle whose target is null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeBlobFalcon* CreateEmptyDilationSquareColor2dHandle(NativeBlobFalcon* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.our for any pointer, including null.
	/// </summary>
	internal unsafe static int GetCustomDirectionalBlendTag(CustomSoDirectionalBlendProcessing2d* c)
	{
		int result = Module1.our;
		return result;
	}
	/// <summary>
	/// Resolves a DirectionalBlend2dHandle slot to its blend object, returning null after
	/// collection or for an empty handle.
	/// </summary>
	internal unsafe static SoDirectionalBlendProcessing2d ToDirectionalBlend2dHandle(DirectionalBlend2dHandle* c)
	{
		SoDirectionalBlendProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDirectionalBlendProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Duplicate of ToDirectionalBlend2dHandle.
	/// </summary>
	internal unsafe static SoDirectionalBlendProcessing2d ToDirectionalBlend2dTarget(DirectionalBlend2dHandle* c)
	{
		SoDirectionalBlendProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDirectionalBlendProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// After this call the slot is zero, and blend lookups on it throw until a new handle is
	/// stored.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDirectionalBlend2dHandle(DirectionalBlend2dHandle* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// The blend object is tracked weakly; the returned pointer is the same c.
	/// </summary>
	internal unsafe static DirectionalBlend2dHandle* StoreDirectionalBlend2d(DirectionalBlend2dHandle* c, SoDirectionalBlendProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Provides an allocated, null-target blend handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static DirectionalBlend2dHandle* CreateEmptyDirectionalBlend2dHandle(DirectionalBlend2dHandle* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.oxt; c is not read.
	/// </summary>
	internal unsafe static int GetCustomDistanceMeanTag(CustomSoDistanceMeanQuantification2d* c)
	{
		int result = Module1.oxt;
		return result;
	}
	/// <summary>
	/// Turns the first eight bytes of a NativeRecord010 into the distance mean object, or null if
	/// that object is gone.
	/// </summary>
	internal unsafe static SoDistanceMeanQuantification2d ToDistanceMeanQuantification2dHandle(NativeRecord010* c)
	{
		SoDistanceMeanQuantification2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDistanceMeanQuantification2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same lookup as ToDistanceMeanQuantification2dHandle.
	/// </summary>
	internal unsafe static SoDistanceMeanQuantification2d ToDistanceMeanQuantification2dTarget(NativeRecord010* c)
	{
		SoDistanceMeanQuantification2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDistanceMeanQuantification2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Releases the quantification handle once and zeroes the record's slot.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDistanceMeanQuantification2dHandle(NativeRecord010* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Stores t weakly in the record, so the record alone does not keep the quantification object
	/// alive.
	/// </summary>
	internal unsafe static NativeRecord010* StoreDistanceMeanQuantification2d(NativeRecord010* c, SoDistanceMeanQuantification2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Fills the record's slot with a handle to null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeRecord010* CreateEmptyDistanceMeanQuantification2dHandle(NativeRecord010* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.pat independent of c.
	/// </summary>
	internal unsafe static int GetCustomDoBFilterTag(CustomSoDoBFilterProcessing* c)
	{
		int result = Module1.pat;
		return result;
	}
	/// <summary>
	/// Resolves a DoBFilterHandle slot to the filter object; a zeroed slot throws
	/// InvalidOperationException.
	/// </summary>
	internal unsafe static SoDoBFilterProcessing ToDoBFilterProcessingHandle(DoBFilterHandle* c)
	{
		SoDoBFilterProcessing result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDoBFilterProcessing)gchandle.Target;
		return result;
	}
	internal unsafe static SoDoBFilterProcessing ToDoBFilterProcessingTarget(DoBFilterHandle* c)
	{
		SoDoBFilterProcessing result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoDoBFilterProcessing)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Frees the filter handle, then clears the slot so it cannot be freed twice without an
	/// exception.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDoBFilterHandle(DoBFilterHandle* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Writes a new weak handle address; a handle already in the slot is not released by this call.
	/// </summary>
	internal unsafe static DoBFilterHandle* StoreDoBFilterProcessing(DoBFilterHandle* c, SoDoBFilterProcessing t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Starts a filter slot with an allocated null-target handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static DoBFilterHandle* CreateEmptyDoBFilterHandle(DoBFilterHandle* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.pdu and leaves c unread.
	/// </summary>
	internal unsafe static int GetCustomEigenDecomposition2dTag(CustomSoEigenDecompositionProcessing2d* c)
	{
		int result = Module1.pdu;
		return result;
	}
	/// <summary>
	/// Returns the 2d eigen decomposition object held by the slot's weak handle, or null.
	/// </summary>
	internal unsafe static SoEigenDecompositionProcessing2d ToEigenDecomposition2dHandle(EigenDecomposition2dHandle* c)
	{
		SoEigenDecompositionProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoEigenDecompositionProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same steps as ToEigenDecomposition2dHandle.
	/// </summary>
	internal unsafe static SoEigenDecompositionProcessing2d ToEigenDecomposition2dTarget(EigenDecomposition2dHandle* c)
	{
		SoEigenDecompositionProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoEigenDecompositionProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Releases the 2d eigen decomposition handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeEigenDecomposition2dHandle(EigenDecomposition2dHandle* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Stores t through a weak handle and hands back c.
	/// </summary>
	internal unsafe static EigenDecomposition2dHandle* StoreEigenDecomposition2d(EigenDecomposition2dHandle* c, SoEigenDecompositionProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Prepares a releasable slot that resolves to null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static EigenDecomposition2dHandle* CreateEmptyEigenDecomposition2dHandle(EigenDecomposition2dHandle* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.phc for any pointer.
	/// </summary>
	internal unsafe static int GetCustomEigenDecomposition3dTag(CustomSoEigenDecompositionProcessing3d* c)
	{
		int result = Module1.phc;
		return result;
	}
	/// <summary>
	/// Resolves a 3d eigen decomposition slot. The cast fails if the live target is of a different
	/// type.
	/// </summary>
	internal unsafe static SoEigenDecompositionProcessing3d ToEigenDecomposition3dHandle(EigenDecomposition3dHandle* c)
	{
		SoEigenDecompositionProcessing3d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoEigenDecompositionProcessing3d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Identical to ToEigenDecomposition3dHandle.
	/// </summary>
	internal unsafe static SoEigenDecompositionProcessing3d ToEigenDecomposition3dTarget(EigenDecomposition3dHandle* c)
	{
		SoEigenDecompositionProcessing3d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoEigenDecompositionProcessing3d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// After this call, lookups and Free on this slot throw until it is refilled.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeEigenDecomposition3dHandle(EigenDecomposition3dHandle* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Weakly records the 3d eigen decomposition object in the slot.
	/// </summary>
	internal unsafe static EigenDecomposition3dHandle* StoreEigenDecomposition3d(EigenDecomposition3dHandle* c, SoEigenDecompositionProcessing3d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Gives the 3d slot an allocated handle to null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static EigenDecomposition3dHandle* CreateEmptyEigenDecomposition3dHandle(EigenDecomposition3dHandle* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.pkb and does not read c.
	/// </summary>
	internal unsafe static int GetCustomStructureness2dTag(CustomSoEigenvaluesToStructurenessProcessing2d* c)
	{
		int result = Module1.pkb;
		return result;
	}
	/// <summary>
	/// Resolves a Structureness2dHandle slot to its structureness object, or to null once that
	/// object has been collected.
	/// </summary>
	internal unsafe static SoEigenvaluesToStructurenessProcessing2d ToStructureness2dHandle(Structureness2dHandle* c)
	{
		SoEigenvaluesToStructurenessProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoEigenvaluesToStructurenessProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Same lookup as ToStructureness2dHandle.
	/// </summary>
	internal unsafe static SoEigenvaluesToStructurenessProcessing2d ToStructureness2dTarget(Structureness2dHandle* c)
	{
		SoEigenvaluesToStructurenessProcessing2d result;
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		result = (SoEigenvaluesToStructurenessProcessing2d)gchandle.Target;
		return result;
	}
	/// <summary>
	/// Releases the structureness handle and zeroes its slot.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeStructureness2dHandle(Structureness2dHandle* c)
	{
		IntPtr handle = new IntPtr(*(long*)c);
		GCHandle gchandle = (GCHandle)handle;
		gchandle.Free();
		*(long*)c = 0L;
	}
	/// <summary>
	/// Stores t weakly; the caller keeps t alive for as long as lookups through this slot are
	/// expected to succeed.
	/// </summary>
	internal unsafe static Structureness2dHandle* StoreStructureness2d(Structureness2dHandle* c, SoEigenvaluesToStructurenessProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Starts a structureness slot with an allocated null-target handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static Structureness2dHandle* CreateEmptyStructureness2dHandle(Structureness2dHandle* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}
	/// <summary>
	/// Returns Module1.pnf, shared by all 3d structureness structures; c is never read.
	/// </summary>
	internal unsafe static int GetCustomStructureness3dTag(CustomSoEigenvaluesToStructurenessProcessing3d* c)
	{
		int result = Module1.pnf;
		return result;
	}
}
