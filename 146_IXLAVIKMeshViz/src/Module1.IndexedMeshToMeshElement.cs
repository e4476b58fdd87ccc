/*
 * Bridges native memory blocks and managed MeshViz objects by storing a GCHandle in the first
 * eight bytes of each block. An Init…Root overload allocates the handle, either empty or around a
 * given object, and writes it into that slot. The Get…/To… pair reads the slot back and casts the
 * handle's Target, and Free…Root releases the handle and zeroes the slot. Node roots use weak
 * handles, while element roots use the default Normal handle, which keeps its object alive until
 * freed. The other members are placement-new overloads that return the given address, and one-line
 * forwarders to helpers of this class.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.MeshViz.Elements;
using IXLAVIK.MeshViz.Nodes;

internal static unsafe partial class Module1
{
	/// <summary>
	/// Writes a weak handle with no target into the first eight bytes of c, so the block holds a
	/// valid handle before any object is attached. It returns the same pointer so the call can be
	/// chained.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static aye* InitIndexedMesh2DRoot(aye* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(value: null, GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// Uses the same slot layout as the empty overload, but the weak handle tracks t. It does not
	/// keep t alive, so once t is collected every later read of the slot yields null.
	/// </summary>
	internal unsafe static aye* InitIndexedMesh2DRoot(aye* c, PoIndexedMesh2D t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// Placement-new overload: the size argument is ignored and _Where is returned unchanged, so
	/// construction happens in memory the caller supplies. The third parameter's type only picks
	/// this overload among the many identical ones in this class.
	/// </summary>
	internal unsafe static void* @new(ulong _, void* _Where, bt.__clr_placement_new_t _2)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the class-level field ghs as is. It never reads c, so the result is the same for any
	/// pointer, including null.
	/// </summary>
	internal unsafe static int GetCustomIndexedMesh3DValue(CustomPoIndexedMesh3D* c)
	{
		return ghs;
	}

	/// <summary>
	/// Forwards to rpi and returns its result unchanged. The result is a pointer to an SoFieldData
	/// pointer, not the field data itself.
	/// </summary>
	internal unsafe static SoFieldData** GetIndexedMesh3DFieldData()
	{
		return rpi();
	}

	/// <summary>
	/// Reads the 64-bit handle written by InitIndexedMesh3DRoot and returns its Target. A weak
	/// handle whose object was collected, or one allocated around null, yields null. If
	/// FreeIndexedMesh3DRoot has zeroed the slot, converting zero to a GCHandle throws
	/// InvalidOperationException instead. A Target of another type throws InvalidCastException.
	/// </summary>
	internal unsafe static PoIndexedMesh3D GetIndexedMesh3D(ayl* c)
	{
		return (PoIndexedMesh3D)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	/// <summary>
	/// Has the same body as GetIndexedMesh3D, so both names resolve the same slot to the same
	/// object.
	/// </summary>
	internal unsafe static PoIndexedMesh3D ToIndexedMesh3D(ayl* c)
	{
		return (PoIndexedMesh3D)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	/// <summary>
	/// Releases the handle stored in c, then zeroes the slot. Because of the zeroing, a second Free
	/// or a later Get/To call fails at the handle conversion with InvalidOperationException.
	/// Without it, those calls would reach a handle that is already released and whose table entry
	/// the runtime may reuse.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeIndexedMesh3DRoot(ayl* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Same layout as the 2D root: the eight bytes at c hold a weak handle, here allocated with no
	/// target.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ayl* InitIndexedMesh3DRoot(ayl* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// Weak, like the empty overload, so storing t here never extends its lifetime.
	/// </summary>
	internal unsafe static ayl* InitIndexedMesh3DRoot(ayl* c, PoIndexedMesh3D t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, jb.__clr_placement_new_t _2)
	{
		return _Where;
	}

	/// <summary>
	/// Like the other node-level GetCustom…Value members, it returns a class-level field (glf) and
	/// ignores c.
	/// </summary>
	internal unsafe static int GetCustomIntervalCellFilterValue(CustomPoIntervalCellFilter* c)
	{
		return glf;
	}

	internal unsafe static SoFieldData** GetIntervalCellFilterFieldData()
	{
		return rpn();
	}

	/// <summary>
	/// Example: if InitIntervalCellFilterRoot stored a handle for filter f, this returns f while f
	/// is still reachable elsewhere. It returns null after f has been collected, because the handle
	/// is weak.
	/// </summary>
	internal unsafe static PoIntervalCellFilter GetIntervalCellFilter(ays* c)
	{
		return (PoIntervalCellFilter)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static PoIntervalCellFilter ToIntervalCellFilter(ays* c)
	{
		return (PoIntervalCellFilter)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	/// <summary>
	/// Free must be called once per handle. After that the zeroed slot cannot be read again until
	/// it is re-initialised.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeIntervalCellFilterRoot(ays* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static ays* InitIntervalCellFilterRoot(ays* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static ays* InitIntervalCellFilterRoot(ays* c, PoIntervalCellFilter t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, gn.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static int GetCustomIrregularMesh1DValue(CustomPoIrregularMesh1D* c)
	{
		return gox;
	}

	internal unsafe static SoFieldData** GetIrregularMesh1DFieldData()
	{
		return rpv();
	}

	/// <summary>
	/// Same read path as the other node getters: a stale weak handle gives null, and a freed slot
	/// throws.
	/// </summary>
	internal unsafe static PoIrregularMesh1D GetIrregularMesh1D(ayz* c)
	{
		return (PoIrregularMesh1D)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static PoIrregularMesh1D ToIrregularMesh1D(ayz* c)
	{
		return (PoIrregularMesh1D)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeIrregularMesh1DRoot(ayz* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static ayz* InitIrregularMesh1DRoot(ayz* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// Stores a weak handle around t, like the other node roots.
	/// </summary>
	internal unsafe static ayz* InitIrregularMesh1DRoot(ayz* c, PoIrregularMesh1D t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, it.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static int GetCustomIsovaluesListValue(CustomPoIsovaluesList* c)
	{
		return gss;
	}

	internal unsafe static SoFieldData** GetIsovaluesListFieldData()
	{
		return rqa();
	}

	/// <summary>
	/// Returns null for a slot created by the empty InitIsovaluesListRoot overload, because that
	/// handle has no target.
	/// </summary>
	internal unsafe static PoIsovaluesList GetIsovaluesList(azg* c)
	{
		return (PoIsovaluesList)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static PoIsovaluesList ToIsovaluesList(azg* c)
	{
		return (PoIsovaluesList)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeIsovaluesListRoot(azg* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static azg* InitIsovaluesListRoot(azg* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static azg* InitIsovaluesListRoot(azg* c, PoIsovaluesList t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, et.__clr_placement_new_t _2)
	{
		return _Where;
	}

	/// <summary>
	/// Never returns normally: every call throws a plain Exception, so no caller ever receives an
	/// int despite the signature.
	/// </summary>
	internal static int IsovaluesListElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Unlike the node-level GetCustom…Value methods, the element variant reinterprets c as an
	/// SoElement* and returns what rhk computes from it. Here the pointer is actually passed on,
	/// not ignored.
	/// </summary>
	internal unsafe static int GetCustomIsovaluesListElementValue(CustomPoIsovaluesListElement* c)
	{
		return rhk((SoElement*)c);
	}

	/// <summary>
	/// Every element-id getter in this class calls the same argument-less ria, so they differ only
	/// in name.
	/// </summary>
	internal static ushort GetIsovaluesListElementId()
	{
		return ria();
	}

	/// <summary>
	/// The cast of Target to PoIsovaluesListElement throws InvalidCastException if the slot holds
	/// an object of another type, and a zeroed slot throws InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static PoIsovaluesListElement GetIsovaluesListElement(azm* c)
	{
		return (PoIsovaluesListElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static PoIsovaluesListElement ToIsovaluesListElement(azm* c)
	{
		return (PoIsovaluesListElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	/// <summary>
	/// Zeroing after Free has the same purpose as in the node roots: a repeated free or a late read
	/// fails instead of reaching a released handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeIsovaluesListElementRoot(azm* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Unlike the node roots, element roots allocate with the default Normal handle type, which
	/// keeps its object from being collected. This overload stores an empty one.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static azm* InitIsovaluesListElementRoot(azm* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null);
		return c;
	}

	/// <summary>
	/// The normal handle keeps t alive until FreeIsovaluesListElementRoot is called on this slot.
	/// Every Init that takes an object therefore needs a matching Free, or the object is never
	/// collected.
	/// </summary>
	internal unsafe static azm* InitIsovaluesListElementRoot(azm* c, PoIsovaluesListElement t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t);
		return c;
	}

	/// <summary>
	/// Four consecutive placement-new overloads differ only in their tag type, and each returns
	/// _Where untouched.
	/// </summary>
	internal unsafe static void* @new(ulong _, void* _Where, ja.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, eg.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, hy.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, ic.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static int GetCustomLabelHintsValue(CustomPoLabelHints* c)
	{
		return haf;
	}

	internal unsafe static SoFieldData** GetLabelHintsFieldData()
	{
		return rqw();
	}

	/// <summary>
	/// Reads the weak LabelHints handle; this gives null once the node has been collected.
	/// </summary>
	internal unsafe static PoLabelHints GetLabelHints(bam* c)
	{
		return (PoLabelHints)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static PoLabelHints ToLabelHints(bam* c)
	{
		return (PoLabelHints)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeLabelHintsRoot(bam* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static bam* InitLabelHintsRoot(bam* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// The weak handle here does not keep the LabelHints node alive.
	/// </summary>
	internal unsafe static bam* InitLabelHintsRoot(bam* c, PoLabelHints t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, ag.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal static int LabelHintsElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Passes c on to rhk as an SoElement*, the same as the other element value getters.
	/// </summary>
	internal unsafe static int GetCustomLabelHintsElementValue(CustomPoLabelHintsElement* c)
	{
		return rhk((SoElement*)c);
	}

	internal static ushort GetLabelHintsElementId()
	{
		return ria();
	}

	[SecuritySafeCritical]
	internal unsafe static PoLabelHintsElement GetLabelHintsElement(bas* c)
	{
		return (PoLabelHintsElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static PoLabelHintsElement ToLabelHintsElement(bas* c)
	{
		return (PoLabelHintsElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeLabelHintsElementRoot(bas* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Allocates a Normal handle with no target, so the slot is valid but every read returns null
	/// until another Init overwrites it.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static bas* InitLabelHintsElementRoot(bas* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null);
		return c;
	}

	/// <summary>
	/// Overwrites the slot without freeing any handle already stored in it. Callers must free the
	/// old one first, or it is never released.
	/// </summary>
	internal unsafe static bas* InitLabelHintsElementRoot(bas* c, PoLabelHintsElement t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t);
		return c;
	}

	/// <summary>
	/// Four more placement-new overloads that each return the address they are given.
	/// </summary>
	internal unsafe static void* @new(ulong _, void* _Where, au.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, gd.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, bs.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, bi.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static int GetCustomLinearDataMappingValue(CustomPoLinearDataMapping* c)
	{
		return hhn;
	}

	internal unsafe static SoFieldData** GetLinearDataMappingFieldData()
	{
		return rru();
	}

	/// <summary>
	/// Same read rules as the other node getters: null after collection, InvalidOperationException
	/// on a zeroed slot.
	/// </summary>
	internal unsafe static PoLinearDataMapping GetLinearDataMapping(bbr* c)
	{
		return (PoLinearDataMapping)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static PoLinearDataMapping ToLinearDataMapping(bbr* c)
	{
		return (PoLinearDataMapping)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeLinearDataMappingRoot(bbr* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static bbr* InitLinearDataMappingRoot(bbr* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// Weak, so the LinearDataMapping object may be collected while this native slot still exists.
	/// </summary>
	internal unsafe static bbr* InitLinearDataMappingRoot(bbr* c, PoLinearDataMapping t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, cy.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, eu.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, bq.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, dg.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static int GetCustomMesh1DFilterValue(CustomPoMesh1DFilter* c)
	{
		return hmb;
	}

	internal unsafe static SoFieldData** GetMesh1DFilterFieldData()
	{
		return rsq();
	}

	/// <summary>
	/// Uses the fully qualified managed PoMesh1DFilter because a native type with the same simple
	/// name exists in the global namespace, as WrapMesh1DFilter's parameter shows.
	/// </summary>
	internal unsafe static IXLAVIK.MeshViz.Nodes.PoMesh1DFilter GetMesh1DFilter(bcq* c)
	{
		return (IXLAVIK.MeshViz.Nodes.PoMesh1DFilter)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static IXLAVIK.MeshViz.Nodes.PoMesh1DFilter ToMesh1DFilter(bcq* c)
	{
		return (IXLAVIK.MeshViz.Nodes.PoMesh1DFilter)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeMesh1DFilterRoot(bcq* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static bcq* InitMesh1DFilterRoot(bcq* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	/// <summary>
	/// Uses a weak handle around the managed filter, like the other node roots.
	/// </summary>
	internal unsafe static bcq* InitMesh1DFilterRoot(bcq* c, IXLAVIK.MeshViz.Nodes.PoMesh1DFilter t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, gr.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal static int Mesh1DFilterElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	internal unsafe static int GetCustomMesh1DFilterElementValue(CustomPoMesh1DFilterElement* c)
	{
		return rhk((SoElement*)c);
	}

	internal static ushort GetMesh1DFilterElementId()
	{
		return ria();
	}

	/// <summary>
	/// Passes the native pointer and the requested managed type to vuk and returns the SoNetBase it
	/// produces unchanged. No lookup or caching happens in this method.
	/// </summary>
	internal unsafe static SoNetBase WrapMesh1DFilter(global::PoMesh1DFilter* nativeHandle, Type managedType)
	{
		return vuk(nativeHandle, managedType);
	}

	[SecuritySafeCritical]
	internal unsafe static PoMesh1DFilterElement GetMesh1DFilterElement(bcw* c)
	{
		return (PoMesh1DFilterElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static PoMesh1DFilterElement ToMesh1DFilterElement(bcw* c)
	{
		return (PoMesh1DFilterElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMesh1DFilterElementRoot(bcw* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static bcw* InitMesh1DFilterElementRoot(bcw* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null);
		return c;
	}

	/// <summary>
	/// Uses a Normal handle, so the element stays alive until FreeMesh1DFilterElementRoot runs on
	/// this slot.
	/// </summary>
	internal unsafe static bcw* InitMesh1DFilterElementRoot(bcw* c, PoMesh1DFilterElement t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, ih.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static int GetCustomMesh1DHintsValue(CustomPoMesh1DHints* c)
	{
		return hse;
	}

	internal unsafe static SoFieldData** GetMesh1DHintsFieldData()
	{
		return rtd();
	}

	/// <summary>
	/// A stale weak handle yields null here, and a freed slot throws.
	/// </summary>
	internal unsafe static PoMesh1DHints GetMesh1DHints(bdd* c)
	{
		return (PoMesh1DHints)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	internal unsafe static PoMesh1DHints ToMesh1DHints(bdd* c)
	{
		return (PoMesh1DHints)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeMesh1DHintsRoot(bdd* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static bdd* InitMesh1DHintsRoot(bdd* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static bdd* InitMesh1DHintsRoot(bdd* c, PoMesh1DHints t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
		return c;
	}

	internal unsafe static void* @new(ulong _, void* _Where, jf.__clr_placement_new_t _2)
	{
		return _Where;
	}

	/// <summary>
	/// Throws on every call, like the other InvalidCall members.
	/// </summary>
	internal static int Mesh1DHintsElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	internal unsafe static int GetCustomMesh1DHintsElementValue(CustomPoMesh1DHintsElement* c)
	{
		return rhk((SoElement*)c);
	}

	internal static ushort GetMesh1DHintsElementId()
	{
		return ria();
	}

	/// <summary>
	/// The cast throws InvalidCastException if the slot holds anything other than a
	/// PoMesh1DHintsElement.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static PoMesh1DHintsElement GetMesh1DHintsElement(bdj* c)
	{
		return (PoMesh1DHintsElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static PoMesh1DHintsElement ToMesh1DHintsElement(bdj* c)
	{
		return (PoMesh1DHintsElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMesh1DHintsElementRoot(bdj* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static bdj* InitMesh1DHintsElementRoot(bdj* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null);
		return c;
	}

	/// <summary>
	/// Overwrites whatever handle the slot held, so any earlier handle must be freed first.
	/// </summary>
	internal unsafe static bdj* InitMesh1DHintsElementRoot(bdj* c, PoMesh1DHintsElement t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t);
		return c;
	}

	/// <summary>
	/// Ten placement-new overloads follow. Each ignores its size and tag arguments and returns
	/// _Where.
	/// </summary>
	internal unsafe static void* @new(ulong _, void* _Where, da.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, cl.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, gs.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, fp.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, cq.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, gy.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, gh.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, hw.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, ed.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, bj.__clr_placement_new_t _2)
	{
		return _Where;
	}

	/// <summary>
	/// Declared unsafe although it touches no pointer; like the other InvalidCall members it always
	/// throws.
	/// </summary>
	internal unsafe static int MeshElementInvalidCall()
	{
		throw new Exception("Invalid call.");
	}

	internal unsafe static int GetCustomMeshElementValue(CustomPoMeshElement* c)
	{
		return rhk((SoElement*)c);
	}

	internal static ushort GetMeshElementId()
	{
		return ria();
	}

	/// <summary>
	/// Forwards the native mesh pointer and the managed type to vum and returns its SoNetBase as
	/// is.
	/// </summary>
	internal unsafe static SoNetBase WrapMesh1D(PbMesh1D* nativeHandle, Type managedType)
	{
		return vum(nativeHandle, managedType);
	}

	[SecuritySafeCritical]
	internal unsafe static PoMeshElement GetMeshElement(bft* c)
	{
		return (PoMeshElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static PoMeshElement ToMeshElement(bft* c)
	{
		return (PoMeshElement)((GCHandle)(nint)(*(ulong*)c)).Target;
	}

	/// <summary>
	/// After this call the PoMeshElement is no longer kept alive by the slot, and the zeroed slot
	/// makes later reads throw.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMeshElementRoot(bft* c)
	{
		((GCHandle)(nint)(*(ulong*)c)).Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static bft* InitMeshElementRoot(bft* c)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc((object)null);
		return c;
	}

	/// <summary>
	/// The Normal handle keeps t alive until the matching Free, unlike the weak node roots.
	/// </summary>
	internal unsafe static bft* InitMeshElementRoot(bft* c, PoMeshElement t)
	{
		*(long*)c = (long)(IntPtr)GCHandle.Alloc(t);
		return c;
	}

	/// <summary>
	/// Five further placement-new overloads that return _Where unchanged.
	/// </summary>
	internal unsafe static void* @new(ulong _, void* _Where, cv.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, eb.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, ip.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, ff.__clr_placement_new_t _2)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong _, void* _Where, fe.__clr_placement_new_t _2)
	{
		return _Where;
	}

	/// <summary>
	/// WrapMesh2D, WrapMesh3D and WrapIsovaluesList each forward to a different helper (mme, vul,
	/// vuj), so how each mesh kind is wrapped is decided there, not here.
	/// </summary>
	internal unsafe static SoNetBase WrapMesh2D(PbMesh2D* nativeHandle, Type managedType)
	{
		return mme(nativeHandle, managedType);
	}

	internal unsafe static SoNetBase WrapMesh3D(PbMesh3D* nativeHandle, Type managedType)
	{
		return vul(nativeHandle, managedType);
	}

	internal unsafe static SoNetBase WrapIsovaluesList(PbIsovaluesList* nativeHandle, Type managedType)
	{
		return vuj(nativeHandle, managedType);
	}
}
