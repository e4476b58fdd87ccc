/*
 * Connects native scene-graph objects to their managed wrappers. Extern entry points return native
 * field-data tables, and slot helpers store a GCHandle in a native slot's first eight bytes, then
 * read, allocate or free it. Placement-new overloads hand back the address they are given.
 * Rotation, rotation-XYZ, rotor, scale and screen-drawer slots use weak handles, while the three
 * search-action slots use normal handles that keep their object reachable until freed.
 * Scene-manager and selection callbacks receive a handle pointer as user data, check it against
 * PanReferenceManager.Instance under a non-blocking lock, resolve the managed target, release the
 * lock and only then invoke the managed handler.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Native entry returning a pointer to a SoFieldData pointer. Each of the five externs here has
	/// exactly one wrapper in this file: dbbo through cjqs, dbbz through cjsq, dbcl through cjuo,
	/// dbmd through cjyh and dbpa through ckat.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe SoFieldData** dbbo();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe SoFieldData** dbbz();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe SoFieldData** dbcl();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe SoFieldData** dbmd();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe SoFieldData** dbpa();

	internal unsafe static void* @new(ulong size, void* _Where, du.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aee.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Passes the native pointer and the requested managed type straight to dnwl and returns its
	/// result untouched.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.SoNetBase cjph(SbSphereProjector* nativeHandle, Type managedType)
	{
		return dnwl(nativeHandle, managedType);
	}

	internal unsafe static void* @new(ulong size, void* _Where, agn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared static awlf on every call; node is never dereferenced, so any pointer
	/// value, including null, gives the same result.
	/// </summary>
	internal unsafe static int cjpo(IXLAVIK.Inventor.Nodes.CustomSoRotation* node)
	{
		return awlf;
	}

	internal unsafe static SoFieldData** cjqs()
	{
		return dbbo();
	}

	/// <summary>
	/// Reads the 64-bit value stored at the start of the slot as a GCHandle and casts its target to
	/// SoRotation. Because the handle is weak, the result becomes null once the wrapper is
	/// collected. A zero slot, such as one cleared by cjrb, makes the handle conversion throw
	/// InvalidOperationException.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoRotation cjqz(ges* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoRotation)gCHandle.Target;
	}

	/// <summary>
	/// Performs the same read as cjqz, with the same null result for a collected target and the
	/// same exception for a zero slot.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoRotation cjra(ges* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoRotation)gCHandle.Target;
	}

	/// <summary>
	/// Frees the stored handle, then writes zero so later reads throw instead of touching a freed
	/// handle. A second call on the same slot throws, because the zero value cannot be converted to
	/// a handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void cjrb(ges* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Allocates a weak handle to target, stores its address in the slot and returns the same slot
	/// so the call can be chained. The weak handle lets the wrapper be collected while native code
	/// still holds the slot. Any earlier value is overwritten, so a slot that already holds a
	/// handle must be released with cjrb first or that handle stays allocated.
	/// </summary>
	internal unsafe static ges* cjrc(ges* slot, IXLAVIK.Inventor.Nodes.SoRotation target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Stores a weak handle with no target, so the slot holds a real handle. Reads through cjqz
	/// then return null instead of throwing, and the handle still has to be released with cjrb.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ges* cjrc(ges* slot)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aay.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Like cjpo, ignores node and returns the shared static awor.
	/// </summary>
	internal unsafe static int cjrm(IXLAVIK.Inventor.Nodes.CustomSoRotationXYZ* node)
	{
		return awor;
	}

	internal unsafe static SoFieldData** cjsq()
	{
		return dbbz();
	}

	/// <summary>
	/// Same pattern as the SoRotation slot, for SoRotationXYZ: returns null after collection and
	/// throws on a zero slot.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoRotationXYZ cjsx(gfa* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoRotationXYZ)gCHandle.Target;
	}

	internal unsafe static IXLAVIK.Inventor.Nodes.SoRotationXYZ cjsy(gfa* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoRotationXYZ)gCHandle.Target;
	}

	/// <summary>
	/// Frees the handle and zeroes the gfa slot; repeating the call on the zeroed slot throws.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void cjsz(gfa* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Stores a weak handle to target and returns the slot, overwriting whatever the slot held
	/// before.
	/// </summary>
	internal unsafe static gfa* cjta(gfa* slot, IXLAVIK.Inventor.Nodes.SoRotationXYZ target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Fills the slot with a weak handle that has no target, so reads yield null until the handle
	/// is freed with cjsz.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static gfa* cjta(gfa* slot)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, fs.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared static awsa whatever node points to.
	/// </summary>
	internal unsafe static int cjtk(IXLAVIK.Inventor.Nodes.CustomSoRotor* node)
	{
		return awsa;
	}

	internal unsafe static SoFieldData** cjuo()
	{
		return dbcl();
	}

	/// <summary>
	/// Resolves the SoRotor held by the gfh slot; a collected target gives null and a zero slot
	/// throws.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoRotor cjuv(gfh* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoRotor)gCHandle.Target;
	}

	internal unsafe static IXLAVIK.Inventor.Nodes.SoRotor cjuw(gfh* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoRotor)gCHandle.Target;
	}

	/// <summary>
	/// Releases the rotor handle and clears the slot to zero, which marks it as empty for any later
	/// read.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void cjux(gfh* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Weak handle, so storing a rotor here does not keep it alive; the slot is returned for
	/// chaining.
	/// </summary>
	internal unsafe static gfh* cjuy(gfh* slot, IXLAVIK.Inventor.Nodes.SoRotor target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Empty-target variant; the handle it allocates still needs cjux to release it.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static gfh* cjuy(gfh* slot)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ck.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, wa.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aj.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, sd.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, acj.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, pi.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, agm.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, eq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, uo.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, afn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, di.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ij.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, dw.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, qs.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, bj.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, yv.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, abg.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, uk.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ex.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, nj.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, acr.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, cn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, agu.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, rt.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, my.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aal.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, kr.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, afc.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, abd.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, bw.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ay.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, wg.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, gs.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aaf.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, tn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, gx.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, px.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, o.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, li.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, acq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ef.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, wf.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aex.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, abn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, gt.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ws.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, kz.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, og.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, il.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared static axlq; the scale node pointer is not read.
	/// </summary>
	internal unsafe static int cjxd(IXLAVIK.Inventor.Nodes.CustomSoScale* node)
	{
		return axlq;
	}

	internal unsafe static SoFieldData** cjyh()
	{
		return dbmd();
	}

	/// <summary>
	/// Resolves the SoScale held by the gou slot under the same rules: null after collection,
	/// exception on a zero slot.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoScale cjyo(gou* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoScale)gCHandle.Target;
	}

	internal unsafe static IXLAVIK.Inventor.Nodes.SoScale cjyp(gou* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Nodes.SoScale)gCHandle.Target;
	}

	/// <summary>
	/// Frees the scale handle, then zeroes the slot so it cannot be freed a second time without an
	/// exception.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void cjyq(gou* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Weak handle to the scale wrapper, written over any previous slot content; returns the slot.
	/// </summary>
	internal unsafe static gou* cjyr(gou* slot, IXLAVIK.Inventor.Nodes.SoScale target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Allocates a targetless weak handle so the slot is valid but resolves to null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static gou* cjyr(gou* slot)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, sw.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, hn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, u.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, gr.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, vy.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, wn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ru.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, kd.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Forwards a native render notification to the managed scene manager's m_renderCallback.
	/// userData must be a handle pointer registered with PanReferenceManager, and mgr is the native
	/// manager being rendered.
	/// </summary>
	internal unsafe static void SoSceneManagernativeRenderCallback(void* userData, SoSceneManager* mgr)
	{
		IXLAVIK.Inventor.SoSceneManager soSceneManager = null;
		IXLAVIK.Inventor.SoSceneManager renderedManager = null;
		IntPtr intPtr = (IntPtr)userData;
		// TryEnter does not wait: if another thread holds the registry lock, the notification is
		// dropped and nothing is rendered.
		if (IntPtr.Zero != intPtr && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
		{
			try
			{
				// Only a pointer the registry confirms is turned back into a GCHandle, so unknown
				// or released values never reach FromIntPtr.
				if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(intPtr))
				{
					GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
					// A weak target may already be collected; in that case both locals stay null
					// and the method ends without a call.
					if (gCHandle.IsAllocated && gCHandle.Target != null)
					{
						soSceneManager = (IXLAVIK.Inventor.SoSceneManager)gCHandle.Target;
						// renderedManager is whatever bosy returns for the native manager and the
						// SoSceneManager type.
						renderedManager = bosy(mgr, typeof(IXLAVIK.Inventor.SoSceneManager));
					}
				}
			}
			finally
			{
				// The registry lock is released before the managed handler runs, so user code
				// never executes while holding it.
				Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
			}
		}
		// A second non-blocking lock, on the manager itself, serializes handler calls per manager;
		// if that lock is busy, this render call is skipped.
		if (null != soSceneManager && Monitor.TryEnter(soSceneManager))
		{
			try
			{
				soSceneManager.m_renderCallback(renderedManager);
			}
			finally
			{
				Monitor.Exit(soSceneManager);
			}
		}
	}

	/// <summary>
	/// Asks the managed scene manager whether rendering should abort and returns the answer as a
	/// native int.
	/// </summary>
	internal unsafe static int SoSceneManagernativeAbortRenderCallback(SoAction* action, void* userData)
	{
		// Stays 0 whenever userData is zero or unregistered, the target was collected, or either
		// lock was busy, so any failure means do not abort.
		int result = 0;
		IXLAVIK.Inventor.SoSceneManager soSceneManager = null;
		IXLAVIK.Inventor.Actions.SoAction soAction = null;
		IntPtr intPtr = (IntPtr)userData;
		if (IntPtr.Zero != intPtr && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
		{
			try
			{
				if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(intPtr))
				{
					GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
					if (gCHandle.IsAllocated && gCHandle.Target != null)
					{
						soSceneManager = (IXLAVIK.Inventor.SoSceneManager)gCHandle.Target;
						// soAction is whatever bnyj returns for the native action and the SoAction
						// type.
						soAction = bnyj(action, typeof(IXLAVIK.Inventor.Actions.SoAction));
					}
				}
			}
			finally
			{
				Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
			}
		}
		if (null != soSceneManager && Monitor.TryEnter(soSceneManager))
		{
			try
			{
				// Converts the handler's bool to the native int: true gives 1 and false gives 0.
				result = (soSceneManager.m_abortRenderCallback(soAction) ? 1 : 0);
			}
			finally
			{
				Monitor.Exit(soSceneManager);
			}
		}
		return result;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ug.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the shared static axso; the drawer pointer is ignored.
	/// </summary>
	internal unsafe static int cjzi(IXLAVIK.Inventor.Drawers.CustomSoScreenDrawer* drawer)
	{
		return axso;
	}

	internal unsafe static SoFieldData** ckat()
	{
		return dbpa();
	}

	/// <summary>
	/// Resolves the SoScreenDrawer in the gqt slot; null after collection, exception on a zero
	/// slot.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Drawers.SoScreenDrawer ckbh(gqt* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Drawers.SoScreenDrawer)gCHandle.Target;
	}

	internal unsafe static IXLAVIK.Inventor.Drawers.SoScreenDrawer ckbi(gqt* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Drawers.SoScreenDrawer)gCHandle.Target;
	}

	/// <summary>
	/// Frees the drawer handle and zeroes the slot; a repeated call throws.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void ckbj(gqt* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Weak handle to the drawer stored over the slot's previous value; returns the slot.
	/// </summary>
	internal unsafe static gqt* ckbk(gqt* slot, IXLAVIK.Inventor.Drawers.SoScreenDrawer target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Targetless weak handle; reads give null until ckbj frees it.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static gqt* ckbk(gqt* slot)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ie.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Casts the slot's handle target to SoSearchAction; a zero slot throws.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoSearchAction ckcp(grb* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Actions.SoSearchAction)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoSearchAction ckcq(grb* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Actions.SoSearchAction)gCHandle.Target;
	}

	/// <summary>
	/// Releases the normal handle, which lets the search action be collected, and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ckcr(grb* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Unlike the rotation, scale and drawer slots, this allocates a normal handle, so the search
	/// action stays reachable from the slot until ckcr frees it, even with no other managed
	/// reference.
	/// </summary>
	internal unsafe static grb* ckcs(grb* slot, IXLAVIK.Inventor.Actions.SoSearchAction target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ry.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Reads back the SoSearchPathAction held by a normal handle in the grh slot.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoSearchPathAction ckdy(grh* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Actions.SoSearchPathAction)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoSearchPathAction ckdz(grh* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Actions.SoSearchPathAction)gCHandle.Target;
	}

	/// <summary>
	/// Freeing this handle is the only step here that ends the slot's hold on the path action.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void ckea(grh* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Normal handle: keeps the path action alive until ckea is called, and overwrites the slot's
	/// earlier value.
	/// </summary>
	internal unsafe static grh* ckeb(grh* slot, IXLAVIK.Inventor.Actions.SoSearchPathAction target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, cv.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Reads back the SoSearchStepAction held in the grn slot; a zero slot throws.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoSearchStepAction ckff(grn* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Actions.SoSearchStepAction)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoSearchStepAction ckfg(grn* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		return (IXLAVIK.Inventor.Actions.SoSearchStepAction)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ckfh(grn* slot)
	{
		IntPtr value = new IntPtr(*(long*)slot);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Normal handle, released only by ckfh; returns the slot for chaining.
	/// </summary>
	internal unsafe static grn* ckfi(grn* slot, IXLAVIK.Inventor.Actions.SoSearchStepAction target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target);
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	internal unsafe static void* @new(ulong size, void* _Where, yq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, xl.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Forwards a native selection event to the registered managed SoSelection's selection method,
	/// with the native path wrapped through bogk.
	/// </summary>
	internal unsafe static void SoSelectionnativeSelectionCallback(void* userData, SoPath* path)
	{
		IntPtr intPtr = (IntPtr)userData;
		IXLAVIK.Inventor.Nodes.SoSelection soSelection = null;
		IXLAVIK.Inventor.SoPath soPath = null;
		if (IntPtr.Zero != intPtr && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
		{
			try
			{
				if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(intPtr))
				{
					GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
					if (gCHandle.IsAllocated && gCHandle.Target != null)
					{
						soSelection = (IXLAVIK.Inventor.Nodes.SoSelection)gCHandle.Target;
						// soPath is set only together with soSelection, so the handler always
						// receives bogk's result for this path.
						soPath = bogk(path, typeof(IXLAVIK.Inventor.SoPath));
					}
				}
			}
			finally
			{
				Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
			}
		}
		// Unlike the scene-manager callbacks, the selection object is not locked before its
		// handler runs, so the handler may run on several threads at once.
		if (soSelection != null)
		{
			soSelection.selection(soPath);
		}
	}

	/// <summary>
	/// Same lookup as the selection callback, but calls deselection. A busy registry lock or a
	/// collected target drops the event silently.
	/// </summary>
	internal unsafe static void SoSelectionnativeDeselectionCallback(void* userData, SoPath* path)
	{
		IntPtr intPtr = (IntPtr)userData;
		IXLAVIK.Inventor.Nodes.SoSelection soSelection = null;
		IXLAVIK.Inventor.SoPath soPath = null;
		if (IntPtr.Zero != intPtr && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
		{
			try
			{
				if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(intPtr))
				{
					GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
					if (gCHandle.IsAllocated && gCHandle.Target != null)
					{
						soSelection = (IXLAVIK.Inventor.Nodes.SoSelection)gCHandle.Target;
						soPath = bogk(path, typeof(IXLAVIK.Inventor.SoPath));
					}
				}
			}
			finally
			{
				Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
			}
		}
		if (soSelection != null)
		{
			soSelection.deselection(soPath);
		}
	}

	/// <summary>
	/// Calls startSelection on the SoSelection registered through userData. The argument is a
	/// separate wrapper that ckhq builds from the native sel pointer.
	/// </summary>
	internal unsafe static void SoSelectionnativeStartCallback(void* userData, SoSelection* sel)
	{
		IntPtr intPtr = (IntPtr)userData;
		IXLAVIK.Inventor.Nodes.SoSelection soSelection = null;
		IXLAVIK.Inventor.Nodes.SoSelection soSelection2 = null;
		if (IntPtr.Zero != intPtr && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
		{
			try
			{
				if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(intPtr))
				{
					GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
					if (gCHandle.IsAllocated && gCHandle.Target != null)
					{
						soSelection = (IXLAVIK.Inventor.Nodes.SoSelection)gCHandle.Target;
						// The registered owner comes from userData, while the argument comes from
						// the native node, and the two need not be the same object.
						soSelection2 = ckhq(sel, typeof(IXLAVIK.Inventor.Nodes.SoSelection));
					}
				}
			}
			finally
			{
				Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
			}
		}
		if (soSelection != null)
		{
			soSelection.startSelection(soSelection2);
		}
	}

	/// <summary>
	/// Mirrors the start callback but calls finishSelection, with the same lookup, lock and
	/// drop-on-failure rules.
	/// </summary>
	internal unsafe static void SoSelectionnativeFinishCallback(void* userData, SoSelection* sel)
	{
		IntPtr intPtr = (IntPtr)userData;
		IXLAVIK.Inventor.Nodes.SoSelection soSelection = null;
		IXLAVIK.Inventor.Nodes.SoSelection soSelection2 = null;
		if (IntPtr.Zero != intPtr && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
		{
			try
			{
				if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(intPtr))
				{
					GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
					if (gCHandle.IsAllocated && gCHandle.Target != null)
					{
						soSelection = (IXLAVIK.Inventor.Nodes.SoSelection)gCHandle.Target;
						soSelection2 = ckhq(sel, typeof(IXLAVIK.Inventor.Nodes.SoSelection));
					}
				}
			}
			finally
			{
				Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
			}
		}
		if (soSelection != null)
		{
			soSelection.finishSelection(soSelection2);
		}
	}
}
