/*
 * Links native objects to managed MeshViz node and element objects by storing a GCHandle's 64-bit
 * value in a slot that the caller owns. For each type, an AllocateHandle overload writes a new
 * handle into the slot and returns the same pointer. toCs and toCsOR read the slot back into the
 * managed object, and deleteCs frees the handle and zeroes the slot, so the order is: allocate,
 * look up any number of times, delete once. Node handles are weak, while element handles are
 * normal and keep their object alive until deleteCs runs. The GetValue, getFieldData, Value and
 * getClassTypeId methods forward to shared members of the partial class, and the element initClass
 * methods only throw.
 */
using System;
using IXLAVIK.MeshViz.Nodes;
using System.Diagnostics;
using IXLAVIK.Foundation;
using IXLAVIK.MeshViz.Elements;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static int csPoMeshPropertyGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoMeshProperty* @c) {    
		return poMeshPropertyValue;
	}
	
	/// <summary>
	/// Passes the pointer from PoMeshPropertygetFieldData through unchanged; this method adds no
	/// caching and no null check.
	/// </summary>
	internal static SoFieldData** csPoMeshPropertygetFieldData() {    
		return PoMeshPropertygetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoMeshProperty
	internal static global::IXLAVIK.MeshViz.Nodes.PoMeshProperty csPoMeshPropertytoCs(GcRootPoMeshProperty* @c) {
		// The slot is read as a 64-bit integer whatever the process pointer size, which matches
		// how AllocateHandle writes it. The slot must hold a value that AllocateHandle wrote and
		// deleteCs has not yet cleared.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		// The explicit IntPtr-to-GCHandle conversion throws InvalidOperationException on zero.
		// Since deleteCs leaves zero in the slot, a lookup after delete raises an error instead of
		// returning an object.
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// The handle is weak, so Target becomes null once the object is collected, and the cast
		// then returns null. A live target of another type throws InvalidCastException.
		return (global::IXLAVIK.MeshViz.Nodes.PoMeshProperty)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoMeshProperty
	internal static global::IXLAVIK.MeshViz.Nodes.PoMeshProperty csPoMeshPropertytoCsOR(GcRootPoMeshProperty* @c) { 
		// Same steps as csPoMeshPropertytoCs, so both methods return the same object (or null) for
		// the same slot.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoMeshProperty)(gch.Target);
	}    
	
	/// <summary>
	/// Releases the handle for this slot; call it exactly once per AllocateHandle call on the slot.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoMeshPropertydeleteCs(GcRootPoMeshProperty* @c) {
		// Reading and converting happen before the slot is cleared, because the handle value is
		// needed to free the entry.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// After Free, the old value no longer names a handle, so the slot is set to zero. A second
		// deleteCs or a later toCs then fails at the conversion step instead of using the stale
		// value.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	/// <summary>
	/// The weak handle does not keep t alive. Some other strong reference must hold the object, or
	/// lookups through this slot start returning null after a collection.
	/// </summary>
	internal static GcRootPoMeshProperty* csPoMeshPropertyAllocateHandle(GcRootPoMeshProperty* c, global::IXLAVIK.MeshViz.Nodes.PoMeshProperty t) {
		// Any earlier value in the slot is overwritten without being freed, so a slot that already
		// holds a handle should go through deleteCs first.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		// Returns c itself, so the caller gets back the slot it passed in, now filled.
		return c;
	}
	
	/// <summary>
	/// The null-target overload still creates a real handle entry, so the slot is non-zero and
	/// deleteCs is still needed to release it.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoMeshProperty* csPoMeshPropertyAllocateHandle(GcRootPoMeshProperty* c) {
		// A weak handle to null makes toCs and toCsOR return null for this slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoMiscTextAttrGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoMiscTextAttr* @c) {    
		return poMiscTextAttrValue;
	}
	
	/// <summary>
	/// Hands back PoMiscTextAttrgetFieldData's result as-is.
	/// </summary>
	internal static SoFieldData** csPoMiscTextAttrgetFieldData() {    
		return PoMiscTextAttrgetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoMiscTextAttr
	internal static global::IXLAVIK.MeshViz.Nodes.PoMiscTextAttr csPoMiscTextAttrtoCs(GcRootPoMiscTextAttr* @c) {
		// Reads the 64-bit slot written by csPoMiscTextAttrAllocateHandle; a zero slot makes the
		// next conversion throw.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Yields null once the weakly held PoMiscTextAttr has been collected, and throws
		// InvalidCastException if the target has another type.
		return (global::IXLAVIK.MeshViz.Nodes.PoMiscTextAttr)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoMiscTextAttr
	internal static global::IXLAVIK.MeshViz.Nodes.PoMiscTextAttr csPoMiscTextAttrtoCsOR(GcRootPoMiscTextAttr* @c) { 
		// Same steps as csPoMiscTextAttrtoCs, so both return the same result for one slot.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoMiscTextAttr)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoMiscTextAttrdeleteCs(GcRootPoMiscTextAttr* @c) {
		// Free needs the handle value, so it is read from the slot before the slot is zeroed.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Freeing and then zeroing the slot means a repeated delete throws on conversion instead
		// of freeing the value a second time.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoMiscTextAttr* csPoMiscTextAttrAllocateHandle(GcRootPoMiscTextAttr* c, global::IXLAVIK.MeshViz.Nodes.PoMiscTextAttr t) {
		// Weak allocation: the PoMiscTextAttr must stay reachable elsewhere for the slot to keep
		// resolving to it.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoMiscTextAttr* csPoMiscTextAttrAllocateHandle(GcRootPoMiscTextAttr* c) {
		// Gives the slot a live handle with a null target; toCs returns null, and deleteCs is
		// still required.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	/// <summary>
	/// Every call throws System.Exception with the message "Invalid call.", so no int is ever
	/// returned and callers must not reach this path.
	/// </summary>
	internal static int csPoMiscTextAttrElementinitClass() { 
		throw new System.Exception("Invalid call.");
	}
	
	/// <summary>
	/// The custom element pointer is reinterpreted as SoElement* at the same address with no
	/// adjustment, and the shared SoElementValue result is returned.
	/// </summary>
	internal static int csPoMiscTextAttrElementValue(global::IXLAVIK.MeshViz.Elements.CustomPoMiscTextAttrElement* @c) { 
		return SoElementValue((SoElement*)@c);
	}
	
	/// <summary>
	/// Returns the shared SoElementgetClassTypeId result, so this element type reports the same id
	/// as every other element method here that forwards to it.
	/// </summary>
	internal static ushort csPoMiscTextAttrElementgetClassTypeId() { 
		return SoElementgetClassTypeId();
	}
	
	[global::System.Security.SecuritySafeCritical()]
	internal static global::IXLAVIK.MeshViz.Elements.PoMiscTextAttrElement csPoMiscTextAttrElementtoCs(GcRootPoMiscTextAttrElement* @c) {
		// Same lookup as the node types, but this slot holds a normal handle, so Target stays
		// non-null until deleteCs frees it, unless null was stored.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// A null target (from the one-argument AllocateHandle) returns null; a target of another
		// type throws InvalidCastException.
		return (global::IXLAVIK.MeshViz.Elements.PoMiscTextAttrElement)(gch.Target);
	}    
	
	[global::System.Security.SecuritySafeCritical()]
	internal static global::IXLAVIK.MeshViz.Elements.PoMiscTextAttrElement csPoMiscTextAttrElementtoCsOR(GcRootPoMiscTextAttrElement* @c) { 
		// Same steps as csPoMiscTextAttrElementtoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Elements.PoMiscTextAttrElement)(gch.Target);
	}    
	
	[global::System.Security.SecurityCritical()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoMiscTextAttrElementdeleteCs(GcRootPoMiscTextAttrElement* @c) {
		// Reads the normal handle before it is freed and the slot is cleared.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Until this Free runs, the handle keeps the element alive. Skipping deleteCs therefore
		// keeps the object for the rest of the process.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoMiscTextAttrElement* csPoMiscTextAttrElementAllocateHandle(GcRootPoMiscTextAttrElement* c, global::IXLAVIK.MeshViz.Elements.PoMiscTextAttrElement t) {
		// GCHandle.Alloc without a type argument makes a Normal handle, which differs from the
		// weak handles the node types use. The element therefore cannot be collected while the
		// slot is allocated.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t);
		*(Int64*)(c) = handle.ToInt64();
		// The same slot pointer is returned after the 64-bit handle value is written into it.
		return c;
	}
	
	[global::System.Security.SecuritySafeCritical()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoMiscTextAttrElement* csPoMiscTextAttrElementAllocateHandle(GcRootPoMiscTextAttrElement* c) {
		// A normal handle to null holds no object, but it still takes a handle entry that deleteCs
		// must free.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoNodeGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoNode* @c) {    
		return poNodeValue;
	}
	
	/// <summary>
	/// Forwards PoNodegetFieldData's pointer unchanged.
	/// </summary>
	internal static SoFieldData** csPoNodegetFieldData() {    
		return PoNodegetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNode
	internal static global::IXLAVIK.MeshViz.Nodes.PoNode csPoNodetoCs(GcRootPoNode* @c) {
		// The 64-bit slot must come from csPoNodeAllocateHandle; zero makes the conversion throw
		// InvalidOperationException.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Weak target: this returns null after collection, and a target of another type throws
		// InvalidCastException.
		return (global::IXLAVIK.MeshViz.Nodes.PoNode)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNode
	internal static global::IXLAVIK.MeshViz.Nodes.PoNode csPoNodetoCsOR(GcRootPoNode* @c) { 
		// Identical lookup to csPoNodetoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoNode)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoNodedeleteCs(GcRootPoNode* @c) {
		// Reads the handle value before Free, since the slot is zeroed right after.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Zeroing after Free makes any later lookup or delete on this slot throw instead of using
		// a freed handle.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoNode* csPoNodeAllocateHandle(GcRootPoNode* c, global::IXLAVIK.MeshViz.Nodes.PoNode t) {
		// A weak handle leaves the PoNode's lifetime to other references, so lookups through the
		// slot can start returning null.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoNode* csPoNodeAllocateHandle(GcRootPoNode* c) {
		// Allocates a weak handle with a null target; lookups return null until the slot is freed.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoNonLinearDataMappingGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoNonLinearDataMapping* @c) {    
		return poNonLinearDataMappingValue;
	}
	
	/// <summary>
	/// Returns PoNonLinearDataMappinggetFieldData's pointer unchanged.
	/// </summary>
	internal static SoFieldData** csPoNonLinearDataMappinggetFieldData() {    
		return PoNonLinearDataMappinggetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping
	internal static global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping csPoNonLinearDataMappingtoCs(GcRootPoNonLinearDataMapping* @c) {
		// Reads the slot as 64 bits, matching the write in csPoNonLinearDataMappingAllocateHandle.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Null after the weakly held object is collected; InvalidCastException for a target of
		// another type.
		return (global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping
	internal static global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping csPoNonLinearDataMappingtoCsOR(GcRootPoNonLinearDataMapping* @c) { 
		// Same steps as csPoNonLinearDataMappingtoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoNonLinearDataMappingdeleteCs(GcRootPoNonLinearDataMapping* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Frees the handle, and the slot is zeroed so a repeated delete fails on conversion.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoNonLinearDataMapping* csPoNonLinearDataMappingAllocateHandle(GcRootPoNonLinearDataMapping* c, global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping t) {
		// The weak handle does not root the mapping object.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoNonLinearDataMapping* csPoNonLinearDataMappingAllocateHandle(GcRootPoNonLinearDataMapping* c) {
		// Creates a handle entry with no target; deleteCs must still run on the slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoNonLinearDataMapping2GetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoNonLinearDataMapping2* @c) {    
		return poNonLinearDataMapping2Value;
	}
	
	/// <summary>
	/// Forwards PoNonLinearDataMapping2getFieldData.
	/// </summary>
	internal static SoFieldData** csPoNonLinearDataMapping2getFieldData() {    
		return PoNonLinearDataMapping2getFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2
	internal static global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2 csPoNonLinearDataMapping2toCs(GcRootPoNonLinearDataMapping2* @c) {
		// The slot must be non-zero here, or the conversion below throws.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Returns null if the weak target was collected.
		return (global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2
	internal static global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2 csPoNonLinearDataMapping2toCsOR(GcRootPoNonLinearDataMapping2* @c) { 
		// Same steps as csPoNonLinearDataMapping2toCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoNonLinearDataMapping2deleteCs(GcRootPoNonLinearDataMapping2* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// After Free, the slot is cleared so the stale value cannot be converted again.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoNonLinearDataMapping2* csPoNonLinearDataMapping2AllocateHandle(GcRootPoNonLinearDataMapping2* c, global::IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2 t) {
		// Stores a weak handle, so the caller must keep the object reachable.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoNonLinearDataMapping2* csPoNonLinearDataMapping2AllocateHandle(GcRootPoNonLinearDataMapping2* c) {
		// A null-target weak handle; toCs returns null for it.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoNumericDisplayFormatGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoNumericDisplayFormat* @c) {    
		return poNumericDisplayFormatValue;
	}
	
	/// <summary>
	/// Returns PoNumericDisplayFormatgetFieldData's pointer as-is.
	/// </summary>
	internal static SoFieldData** csPoNumericDisplayFormatgetFieldData() {    
		return PoNumericDisplayFormatgetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat
	internal static global::IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat csPoNumericDisplayFormattoCs(GcRootPoNumericDisplayFormat* @c) {
		// Reads the 64-bit value written by csPoNumericDisplayFormatAllocateHandle.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Weak target: null after collection.
		return (global::IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat
	internal static global::IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat csPoNumericDisplayFormattoCsOR(GcRootPoNumericDisplayFormat* @c) { 
		// Same steps as csPoNumericDisplayFormattoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoNumericDisplayFormatdeleteCs(GcRootPoNumericDisplayFormat* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Frees the handle, and the slot is zeroed right after, as in the other deleteCs methods.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoNumericDisplayFormat* csPoNumericDisplayFormatAllocateHandle(GcRootPoNumericDisplayFormat* c, global::IXLAVIK.MeshViz.Nodes.PoNumericDisplayFormat t) {
		// A weak handle, as for every node type in this file.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoNumericDisplayFormat* csPoNumericDisplayFormatAllocateHandle(GcRootPoNumericDisplayFormat* c) {
		// The slot gets a live handle whose target is null.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	/// <summary>
	/// Always throws "Invalid call.", like csPoMiscTextAttrElementinitClass.
	/// </summary>
	internal static int csPoNumericDisplayFormatElementinitClass() { 
		throw new System.Exception("Invalid call.");
	}
	
	/// <summary>
	/// Reinterprets the custom element pointer as SoElement* and returns the shared SoElementValue
	/// result.
	/// </summary>
	internal static int csPoNumericDisplayFormatElementValue(global::IXLAVIK.MeshViz.Elements.CustomPoNumericDisplayFormatElement* @c) { 
		return SoElementValue((SoElement*)@c);
	}
	
	/// <summary>
	/// Reports the shared SoElementgetClassTypeId value, not a type-specific id.
	/// </summary>
	internal static ushort csPoNumericDisplayFormatElementgetClassTypeId() { 
		return SoElementgetClassTypeId();
	}
	
	[global::System.Security.SecuritySafeCritical()]
	internal static global::IXLAVIK.MeshViz.Elements.PoNumericDisplayFormatElement csPoNumericDisplayFormatElementtoCs(GcRootPoNumericDisplayFormatElement* @c) {
		// The slot holds a normal handle, so the element is still alive here unless null was
		// stored.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// An element stored through the one-argument overload comes back as null.
		return (global::IXLAVIK.MeshViz.Elements.PoNumericDisplayFormatElement)(gch.Target);
	}    
	
	[global::System.Security.SecuritySafeCritical()]
	internal static global::IXLAVIK.MeshViz.Elements.PoNumericDisplayFormatElement csPoNumericDisplayFormatElementtoCsOR(GcRootPoNumericDisplayFormatElement* @c) { 
		// Same steps as csPoNumericDisplayFormatElementtoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Elements.PoNumericDisplayFormatElement)(gch.Target);
	}    
	
	[global::System.Security.SecurityCritical()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoNumericDisplayFormatElementdeleteCs(GcRootPoNumericDisplayFormatElement* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// This Free is what lets the strongly held element be collected, and the slot is cleared
		// right after.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoNumericDisplayFormatElement* csPoNumericDisplayFormatElementAllocateHandle(GcRootPoNumericDisplayFormatElement* c, global::IXLAVIK.MeshViz.Elements.PoNumericDisplayFormatElement t) {
		// A Normal handle, so the element stays reachable through the slot until deleteCs.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Security.SecuritySafeCritical()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoNumericDisplayFormatElement* csPoNumericDisplayFormatElementAllocateHandle(GcRootPoNumericDisplayFormatElement* c) {
		// A normal handle to null; deleteCs is still needed to release it.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoParalCartesianGrid2DGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoParalCartesianGrid2D* @c) {    
		return poParalCartesianGrid2DValue;
	}
	
	/// <summary>
	/// Forwards PoParalCartesianGrid2DgetFieldData.
	/// </summary>
	internal static SoFieldData** csPoParalCartesianGrid2DgetFieldData() {    
		return PoParalCartesianGrid2DgetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D
	internal static global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D csPoParalCartesianGrid2DtoCs(GcRootPoParalCartesianGrid2D* @c) {
		// A zero slot (after deleteCs) throws at the next conversion.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Null once the weakly held grid is collected.
		return (global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D
	internal static global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D csPoParalCartesianGrid2DtoCsOR(GcRootPoParalCartesianGrid2D* @c) { 
		// Same steps as csPoParalCartesianGrid2DtoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoParalCartesianGrid2DdeleteCs(GcRootPoParalCartesianGrid2D* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Free comes before the slot is zeroed, since it needs the handle value that zeroing would
		// erase.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoParalCartesianGrid2D* csPoParalCartesianGrid2DAllocateHandle(GcRootPoParalCartesianGrid2D* c, global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid2D t) {
		// Weak: the 2D grid must be kept alive elsewhere.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoParalCartesianGrid2D* csPoParalCartesianGrid2DAllocateHandle(GcRootPoParalCartesianGrid2D* c) {
		// Null-target weak handle for a slot filled before any object is set.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoParalCartesianGrid3DGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoParalCartesianGrid3D* @c) {    
		return poParalCartesianGrid3DValue;
	}
	
	/// <summary>
	/// Forwards PoParalCartesianGrid3DgetFieldData.
	/// </summary>
	internal static SoFieldData** csPoParalCartesianGrid3DgetFieldData() {    
		return PoParalCartesianGrid3DgetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D
	internal static global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D csPoParalCartesianGrid3DtoCs(GcRootPoParalCartesianGrid3D* @c) {
		// The slot is read as 64 bits, as written by csPoParalCartesianGrid3DAllocateHandle.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Returns null after collection of the weak target.
		return (global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D
	internal static global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D csPoParalCartesianGrid3DtoCsOR(GcRootPoParalCartesianGrid3D* @c) { 
		// Same steps as csPoParalCartesianGrid3DtoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoParalCartesianGrid3DdeleteCs(GcRootPoParalCartesianGrid3D* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Releases the handle; the zero written after it guards against a repeated release.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoParalCartesianGrid3D* csPoParalCartesianGrid3DAllocateHandle(GcRootPoParalCartesianGrid3D* c, global::IXLAVIK.MeshViz.Nodes.PoParalCartesianGrid3D t) {
		// Weak handle: the slot does not keep the 3D grid alive.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoParalCartesianGrid3D* csPoParalCartesianGrid3DAllocateHandle(GcRootPoParalCartesianGrid3D* c) {
		// Stores a handle with a null target.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoPeriodFilterGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoPeriodFilter* @c) {    
		return poPeriodFilterValue;
	}
	
	/// <summary>
	/// Forwards PoPeriodFiltergetFieldData.
	/// </summary>
	internal static SoFieldData** csPoPeriodFiltergetFieldData() {    
		return PoPeriodFiltergetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoPeriodFilter
	internal static global::IXLAVIK.MeshViz.Nodes.PoPeriodFilter csPoPeriodFiltertoCs(GcRootPoPeriodFilter* @c) {
		// A zero slot throws at the next conversion.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Null after the weak target is collected.
		return (global::IXLAVIK.MeshViz.Nodes.PoPeriodFilter)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoPeriodFilter
	internal static global::IXLAVIK.MeshViz.Nodes.PoPeriodFilter csPoPeriodFiltertoCsOR(GcRootPoPeriodFilter* @c) { 
		// Same steps as csPoPeriodFiltertoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoPeriodFilter)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoPeriodFilterdeleteCs(GcRootPoPeriodFilter* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Frees the handle; the slot is zeroed next.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoPeriodFilter* csPoPeriodFilterAllocateHandle(GcRootPoPeriodFilter* c, global::IXLAVIK.MeshViz.Nodes.PoPeriodFilter t) {
		// A weak handle, so the filter needs another strong reference.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoPeriodFilter* csPoPeriodFilterAllocateHandle(GcRootPoPeriodFilter* c) {
		// Null-target weak handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoPeriodIndexFilterGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoPeriodIndexFilter* @c) {    
		return poPeriodIndexFilterValue;
	}
	
	/// <summary>
	/// Forwards PoPeriodIndexFiltergetFieldData.
	/// </summary>
	internal static SoFieldData** csPoPeriodIndexFiltergetFieldData() {    
		return PoPeriodIndexFiltergetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter
	internal static global::IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter csPoPeriodIndexFiltertoCs(GcRootPoPeriodIndexFilter* @c) {
		// Reads the 64-bit handle value from the slot.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Null after collection; InvalidCastException for a target of another type.
		return (global::IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter
	internal static global::IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter csPoPeriodIndexFiltertoCsOR(GcRootPoPeriodIndexFilter* @c) { 
		// Same steps as csPoPeriodIndexFiltertoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoPeriodIndexFilterdeleteCs(GcRootPoPeriodIndexFilter* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Freeing and then zeroing makes a second delete throw on conversion.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoPeriodIndexFilter* csPoPeriodIndexFilterAllocateHandle(GcRootPoPeriodIndexFilter* c, global::IXLAVIK.MeshViz.Nodes.PoPeriodIndexFilter t) {
		// The weak handle does not root the index filter.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoPeriodIndexFilter* csPoPeriodIndexFilterAllocateHandle(GcRootPoPeriodIndexFilter* c) {
		// A live handle with a null target.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoPolarGrid2DGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoPolarGrid2D* @c) {    
		return poPolarGrid2DValue;
	}
	
	/// <summary>
	/// Forwards PoPolarGrid2DgetFieldData.
	/// </summary>
	internal static SoFieldData** csPoPolarGrid2DgetFieldData() {    
		return PoPolarGrid2DgetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoPolarGrid2D
	internal static global::IXLAVIK.MeshViz.Nodes.PoPolarGrid2D csPoPolarGrid2DtoCs(GcRootPoPolarGrid2D* @c) {
		// Requires a non-zero slot from csPoPolarGrid2DAllocateHandle.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Null once the weakly held polar grid is collected.
		return (global::IXLAVIK.MeshViz.Nodes.PoPolarGrid2D)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoPolarGrid2D
	internal static global::IXLAVIK.MeshViz.Nodes.PoPolarGrid2D csPoPolarGrid2DtoCsOR(GcRootPoPolarGrid2D* @c) { 
		// Same steps as csPoPolarGrid2DtoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoPolarGrid2D)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoPolarGrid2DdeleteCs(GcRootPoPolarGrid2D* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Releases the handle, and the slot is cleared next.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoPolarGrid2D* csPoPolarGrid2DAllocateHandle(GcRootPoPolarGrid2D* c, global::IXLAVIK.MeshViz.Nodes.PoPolarGrid2D t) {
		// A weak handle to the polar grid.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoPolarGrid2D* csPoPolarGrid2DAllocateHandle(GcRootPoPolarGrid2D* c) {
		// Null-target weak handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	internal static int csPoProfileGetValue(global::IXLAVIK.MeshViz.Nodes.CustomPoProfile* @c) {    
		return poProfileValue;
	}
	
	/// <summary>
	/// Forwards PoProfilegetFieldData unchanged.
	/// </summary>
	internal static SoFieldData** csPoProfilegetFieldData() {    
		return PoProfilegetFieldData();
	}
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoProfile
	internal static global::IXLAVIK.MeshViz.Nodes.PoProfile csPoProfiletoCs(GcRootPoProfile* @c) {
		// Reads the slot written by csPoProfileAllocateHandle; zero throws at conversion.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Null after the weak target is collected.
		return (global::IXLAVIK.MeshViz.Nodes.PoProfile)(gch.Target);
	}    
	
	/// Return: IXLAVIK.MeshViz.Nodes.PoProfile
	internal static global::IXLAVIK.MeshViz.Nodes.PoProfile csPoProfiletoCsOR(GcRootPoProfile* @c) { 
		// Same steps as csPoProfiletoCs.
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		return (global::IXLAVIK.MeshViz.Nodes.PoProfile)(gch.Target);
	}    
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static unsafe void csPoProfiledeleteCs(GcRootPoProfile* @c) {
		IntPtr handle = new IntPtr(*(Int64*)(@c));
		System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)handle;
		// Frees the profile's handle, and the slot is zeroed so later lookups fail loudly.
		gch.Free();
		*(Int64*)(@c) = 0;
	}	
	
	internal static GcRootPoProfile* csPoProfileAllocateHandle(GcRootPoProfile* c, global::IXLAVIK.MeshViz.Nodes.PoProfile t) {
		// A weak handle, so the profile must be referenced elsewhere to stay resolvable.
		IntPtr handle = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
	
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	internal static GcRootPoProfile* csPoProfileAllocateHandle(GcRootPoProfile* c) {
		// A weak handle to null; deleteCs is still required to release the entry.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(Int64*)(c) = handle.ToInt64();
		return c;
	}
}
