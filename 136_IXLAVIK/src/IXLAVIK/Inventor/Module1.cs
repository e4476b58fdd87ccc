/*
 * Maps native Inventor objects to their managed counterparts by keeping a GCHandle value in the
 * first 64 bits of each native struct. For each managed type, one method allocates a handle and
 * writes it into that slot. One or two getters read the slot back and cast the handle's Target,
 * and one release method frees the handle and zeroes the slot, so calls must run in the order
 * allocate, read, release. Node and engine types get weak handles; element and detail types get
 * normal ones. The other members are placement-new overloads, throwing stubs, one-line forwarders
 * and a sensor delete callback.
 */
namespace IXLAVIK.Inventor
{
using System.Security;

    internal partial class Module1
    {
        /// <summary>
        /// Reads the 64-bit value at the start of the czm struct, turns it back into the GCHandle
        /// stored by btps, and returns its Target as a SoCoordinate4. Because btps allocates a weak
        /// handle, the result is null once the managed object has been collected. It is also null
        /// when the slot was filled by the parameterless btps.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoCoordinate4 btpq(czm* nativeHandle)
        {
            
            // The slot must hold a value written by btps. After btpr it holds zero, and converting
            // a zero IntPtr to a GCHandle throws InvalidOperationException.
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            // A Target of any other type makes this cast throw InvalidCastException, while a null
            // Target passes through as null.
            return (IXLAVIK.Inventor.Nodes.SoCoordinate4)handle.Target;
        }
        /// <summary>
        /// Frees the handle that btps stored and writes zero back, so the slot no longer holds the
        /// freed handle's value. A second call on the same struct fails, since the slot then holds
        /// zero and the conversion below throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void btpr(czm* nativeHandle)
        {
            // Indexing element 0 reads the same 64 bits that the getters read by plain
            // dereference.
            global::System.IntPtr ptr = new global::System.IntPtr(((long*)nativeHandle)[0]);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            // Freeing a weak handle releases only the handle; the SoCoordinate4 object itself
            // lives on as long as other references to it exist.
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a weak GCHandle for t and stores its value in the czm slot, returning the same
        /// pointer so the caller can use it directly. The native struct does not keep t alive. The
        /// old slot value is overwritten, not freed, so btpr must run before a filled slot is
        /// reused.
        /// </summary>
        internal static unsafe czm* btps(czm* nativeHandle, IXLAVIK.Inventor.Nodes.SoCoordinate4 t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Fills the slot with a weak handle whose target is null. btpq then finds a valid handle
        /// that resolves to null, instead of a zero slot that would throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe czm* btps(czm* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Placement form of new: returns _Where unchanged and ignores both the size and the tag
        /// argument. No memory is allocated here, and the storage at _Where stays owned by the
        /// caller.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::ww.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Throws System.Exception with the message "Invalid call." on every call and never returns
        /// a value.
        /// </summary>
        internal static global::System.Int32 btqb()
        {
            throw new global::System.Exception("Invalid call.");
        }
        /// <summary>
        /// Reinterprets the CustomSoCoordinateElement pointer as SoElement* without any check and
        /// returns what ctbn reports for that address.
        /// </summary>
        internal static unsafe global::System.Int32 btqc(IXLAVIK.Inventor.Elements.CustomSoCoordinateElement* nativeHandle)
        {
            return ctbn((SoElement*)nativeHandle);
        }
        /// <summary>
        /// Returns the value of ctan unchanged.
        /// </summary>
        internal static global::System.UInt16 btqd()
        {
            return ctan();
        }
        /// <summary>
        /// Passes the SoCoordinateElement pointer as void* together with the requested managed type
        /// to dnvk and returns the SoNetBase it produces.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.SoNetBase btqz(SoCoordinateElement* nativeHandle, global::System.Type managedType)
        {
            return dnvk((void*)nativeHandle, managedType);
        }
        /// <summary>
        /// Reads the czr slot the same way btpq reads czm, but for a SoCoordinateElement. btrd
        /// stores a normal handle here, so the Target stays non-null until btrc frees it, unless
        /// the parameterless btrd filled the slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoCoordinateElement btra(czr* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoCoordinateElement)handle.Target;
        }
        /// <summary>
        /// Same body as btra: both read the same slot and return the same object.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoCoordinateElement btrb(czr* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoCoordinateElement)handle.Target;
        }
        /// <summary>
        /// Frees the normal handle from btrd, ending the strong reference that kept the
        /// SoCoordinateElement alive, then zeroes the slot. Example: after btrd writes handle value
        /// h, btra reads h back; after btrc the slot reads 0 and btra would throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecurityCritical]
        internal static unsafe void btrc(czr* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(((long*)nativeHandle)[0]);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a normal, strong GCHandle, so t cannot be collected while the czr slot holds
        /// it. btrc has to run to let t go.
        /// </summary>
        internal static unsafe czr* btrd(czr* nativeHandle, IXLAVIK.Inventor.Elements.SoCoordinateElement t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a normal handle with a null target, so btra and btrb return null instead of
        /// throwing on a zero slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe czr* btrd(czr* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::mu.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores nativeHandle and returns the current value of tue.
        /// </summary>
        internal static unsafe global::System.Int32 btrn(IXLAVIK.Inventor.Engines.CustomSoCounter* nativeHandle)
        {
            return tue;
        }
        /// <summary>
        /// Returns the SoEngineOutputData** produced by cvud unchanged.
        /// </summary>
        internal static unsafe SoEngineOutputData** btrz()
        {
            return cvud();
        }
        /// <summary>
        /// Returns the SoFieldData** produced by cvuc unchanged.
        /// </summary>
        internal static unsafe SoFieldData** btsa()
        {
            return cvuc();
        }
        /// <summary>
        /// SoCounter lookup from a czx slot. As with the other engine types, the handle is weak, so
        /// the result can be null after the counter has been collected.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoCounter btsf(czx* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoCounter)handle.Target;
        }
        /// <summary>
        /// Same body as btsf: reads the same slot and returns the same object.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoCounter btsg(czx* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoCounter)handle.Target;
        }
        /// <summary>
        /// Frees the czx handle and clears the slot. A second call on the same struct throws,
        /// because the slot then holds zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void btsh(czx* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(((long*)nativeHandle)[0]);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle for a SoCounter, so t's lifetime depends on other managed
        /// references, not on the native struct.
        /// </summary>
        internal static unsafe czx* btsi(czx* nativeHandle, IXLAVIK.Inventor.Engines.SoCounter t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target, so btsf and btsg return null rather than
        /// throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe czx* btsi(czx* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new selected by its tag type; it returns _Where as given.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::mr.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Throws System.Exception on every call and never returns a value.
        /// </summary>
        internal static global::System.Int32 btsr()
        {
            throw new global::System.Exception("Invalid call.");
        }
        /// <summary>
        /// Reinterprets the CustomSoCreaseAngleElement pointer as SoElement* and forwards it to
        /// ctbn, the same route btqc takes.
        /// </summary>
        internal static unsafe global::System.Int32 btss(IXLAVIK.Inventor.Elements.CustomSoCreaseAngleElement* nativeHandle)
        {
            return ctbn((SoElement*)nativeHandle);
        }
        /// <summary>
        /// Forwards ctan's value, like btqd.
        /// </summary>
        internal static global::System.UInt16 btst()
        {
            return ctan();
        }
        /// <summary>
        /// Reads the dac slot as a GCHandle and casts its Target to SoCreaseAngleElement. bttu
        /// stores a normal handle, so the element stays reachable until bttt runs.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoCreaseAngleElement bttr(dac* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoCreaseAngleElement)handle.Target;
        }
        /// <summary>
        /// Same body as bttr, reading the same slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoCreaseAngleElement btts(dac* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoCreaseAngleElement)handle.Target;
        }
        /// <summary>
        /// Frees the handle and sets the slot to zero. This one reads the slot by plain dereference
        /// instead of index 0, but both forms read the same 64 bits.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecurityCritical]
        internal static unsafe void bttt(dac* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a normal handle, which pins the element's lifetime to the dac slot until bttt
        /// frees it.
        /// </summary>
        internal static unsafe dac* bttu(dac* nativeHandle, IXLAVIK.Inventor.Elements.SoCreaseAngleElement t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a normal handle with a null target, giving the getters a null result instead of
        /// an exception.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe dac* bttu(dac* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new: no allocation is made, and _Where comes back as given.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::vi.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoCube pointer and returns tzr.
        /// </summary>
        internal static unsafe global::System.Int32 btud(IXLAVIK.Inventor.Nodes.CustomSoCube* nativeHandle)
        {
            return tzr;
        }
        /// <summary>
        /// Returns the SoFieldData** produced by cvur; unlike the engine groups, there is no
        /// output-data accessor for this node.
        /// </summary>
        internal static unsafe SoFieldData** btvo()
        {
            return cvur();
        }
        /// <summary>
        /// Resolves the SoCube held in a daj slot. The handle from btwr is weak, so a collected
        /// cube yields null.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoCube btwo(daj* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Nodes.SoCube)handle.Target;
        }
        /// <summary>
        /// Same body as btwo, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoCube btwp(daj* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Nodes.SoCube)handle.Target;
        }
        /// <summary>
        /// Frees the daj handle and zeroes the slot, so later reads through btwo or btwp throw
        /// instead of resolving the freed handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void btwq(daj* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(((long*)nativeHandle)[0]);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle to the SoCube; the native struct alone does not keep the cube
        /// alive.
        /// </summary>
        internal static unsafe daj* btwr(daj* nativeHandle, IXLAVIK.Inventor.Nodes.SoCube t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target, so the getters return null for this slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe daj* btwr(daj* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new; the tag type is the only difference from its neighbours.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::mg.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Returns the SoCubeDetail from a dao slot filled by btxg with a normal handle. This group
        /// has no null-target allocator, so the getters need btxg to have run first.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Details.SoCubeDetail btxd(dao* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Details.SoCubeDetail)handle.Target;
        }
        /// <summary>
        /// Same body as btxd, reading the same slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Details.SoCubeDetail btxe(dao* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Details.SoCubeDetail)handle.Target;
        }
        /// <summary>
        /// Frees the strong handle, so the SoCubeDetail becomes collectable once no other
        /// references remain, then clears the slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecurityCritical]
        internal static unsafe void btxf(dao* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a normal handle, keeping the SoCubeDetail alive until btxf frees it.
        /// </summary>
        internal static unsafe dao* btxg(dao* nativeHandle, IXLAVIK.Inventor.Details.SoCubeDetail t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new that returns _Where.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::ak.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoCylinder pointer and returns ufl.
        /// </summary>
        internal static unsafe global::System.Int32 btxp(IXLAVIK.Inventor.Nodes.CustomSoCylinder* nativeHandle)
        {
            return ufl;
        }
        /// <summary>
        /// Returns the SoFieldData** produced by cvvg unchanged.
        /// </summary>
        internal static unsafe SoFieldData** btza()
        {
            return cvvg();
        }
        /// <summary>
        /// Resolves the SoCylinder behind a dav slot through its weak handle, so the result can be
        /// null after collection.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoCylinder buaa(dav* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Nodes.SoCylinder)handle.Target;
        }
        /// <summary>
        /// Same body as buaa, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoCylinder buab(dav* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Nodes.SoCylinder)handle.Target;
        }
        /// <summary>
        /// Frees the dav handle; zeroing the slot afterwards makes a repeated free or a later read
        /// throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void buac(dav* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(((long*)nativeHandle)[0]);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle to the SoCylinder, leaving its lifetime to other managed
        /// references.
        /// </summary>
        internal static unsafe dav* buad(dav* nativeHandle, IXLAVIK.Inventor.Nodes.SoCylinder t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target, so the getters return null rather than
        /// throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe dav* buad(dav* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new selected by its tag type.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::qt.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Returns the SoCylinderDetail from a dba slot. As with SoCubeDetail, the handle is strong
        /// and there is no null-target allocator, so buas must have run first.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Details.SoCylinderDetail buap(dba* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Details.SoCylinderDetail)handle.Target;
        }
        /// <summary>
        /// Same body as buap, reading the same slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Details.SoCylinderDetail buaq(dba* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Details.SoCylinderDetail)handle.Target;
        }
        /// <summary>
        /// Releases the strong handle taken by buas and writes zero to the slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecurityCritical]
        internal static unsafe void buar(dba* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a normal handle, so the SoCylinderDetail stays alive until buar.
        /// </summary>
        internal static unsafe dba* buas(dba* nativeHandle, IXLAVIK.Inventor.Details.SoCylinderDetail t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Placement-new overload that returns _Where; the two overloads after it differ only in
        /// their tag types.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::hg.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::hu.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::rk.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Delete callback entered from native code for a SoDataSensor. data carries the GCHandle
        /// value of the managed sensor, and sensor is the native sensor. Both are resolved under
        /// the PanReferenceManager lock, which is then released before m_deleteCallback runs under
        /// a lock on the SoDataSensor itself. If either lock is busy, that step is skipped rather
        /// than waited for, so the callback may not run.
        /// </summary>
        internal static unsafe void SoDataSensornativeDeleteCallback(void* data, SoSensor* sensor)
        {
            // Both stay null unless the lookup below succeeds, and a null managedSource skips the
            // callback.
            global::IXLAVIK.Inventor.Sensors.SoDataSensor managedSource = null;
            global::IXLAVIK.Inventor.Sensors.SoSensor arg_sensor = null;
            global::System.IntPtr ptr = (global::System.IntPtr)data;
            // A zero pointer never reaches the GCHandle conversion. TryEnter returns at once when
            // another thread holds the manager, and the lookup is then skipped.
            if (global::System.IntPtr.Zero != ptr && global::System.Threading.Monitor.TryEnter(global::IXLAVIK.Inventor.PanReferenceManager.Instance))
            {
                try
                {
                    // Only pointers registered with the manager are turned into a GCHandle, so an
                    // unknown value in data is never converted.
                    if (global::IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(ptr))
                    {
                        global::System.Runtime.InteropServices.GCHandle gcHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr);
                        // IsAllocated and a non-null Target cover the weak-handle case in which
                        // the managed sensor has already been collected.
                        if (gcHandle.IsAllocated && (gcHandle.Target != null))
                        {
                            managedSource = (global::IXLAVIK.Inventor.Sensors.SoDataSensor)gcHandle.Target;
                            // Resolves the native sensor through bomf, asking for a SoSensor, and
                            // casts the result; this happens only in the same branch that sets
                            // managedSource.
                            arg_sensor = (global::IXLAVIK.Inventor.Sensors.SoSensor)IXLAVIK.Inventor.Module1.bomf(sensor, typeof(global::IXLAVIK.Inventor.Sensors.SoSensor));
                        }
                    }
                }
                catch (global::System.Exception)
                {
                    // Rethrows the original exception with its stack trace intact; the finally
                    // block below still releases the manager lock.
                    throw;
                }
                finally
                {
                    // Released before the callback runs, so m_deleteCallback executes without the
                    // manager lock held.
                    global::System.Threading.Monitor.Exit(global::IXLAVIK.Inventor.PanReferenceManager.Instance);
                }
            }
            // Locking the managed sensor instance serializes this callback with other code that
            // locks the same object. When that lock is taken, the callback is skipped.
            if ((object)managedSource != null && global::System.Threading.Monitor.TryEnter(managedSource))
            {
                try
                {
                    // Runs the managed delete handler with the wrapped native sensor.
                    managedSource.m_deleteCallback(arg_sensor);
                }
                finally
                {
                    // Exit runs even if the handler throws, and the exception then propagates back
                    // to the native caller.
                    global::System.Threading.Monitor.Exit(managedSource);
                }
            }
        }
        /// <summary>
        /// Pass-through placement new; the caller owns the storage at _Where.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::afh.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Throws System.Exception on every call and returns nothing.
        /// </summary>
        internal static global::System.Int32 bube()
        {
            throw new global::System.Exception("Invalid call.");
        }
        /// <summary>
        /// Reinterprets the CustomSoDecimationPercentageElement pointer as SoElement* for ctbn,
        /// matching btqc and btss.
        /// </summary>
        internal static unsafe global::System.Int32 bubf(IXLAVIK.Inventor.Elements.CustomSoDecimationPercentageElement* nativeHandle)
        {
            return ctbn((SoElement*)nativeHandle);
        }
        /// <summary>
        /// Returns ctan's value unchanged.
        /// </summary>
        internal static global::System.UInt16 bubg()
        {
            return ctan();
        }
        /// <summary>
        /// Reads the dbw slot and returns its SoDecimationPercentageElement. The normal handle from
        /// buch keeps it non-null until bucg, unless the null-target overload filled the slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoDecimationPercentageElement buce(dbw* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoDecimationPercentageElement)handle.Target;
        }
        /// <summary>
        /// Same body as buce, reading the same slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoDecimationPercentageElement bucf(dbw* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoDecimationPercentageElement)handle.Target;
        }
        /// <summary>
        /// Frees the strong handle from buch and zeroes the slot, so a repeated call throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecurityCritical]
        internal static unsafe void bucg(dbw* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a normal handle tying the element's lifetime to the dbw slot.
        /// </summary>
        internal static unsafe dbw* buch(dbw* nativeHandle, IXLAVIK.Inventor.Elements.SoDecimationPercentageElement t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a normal handle with a null target, so buce and bucf return null.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe dbw* buch(dbw* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new selected by its tag type.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::uw.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Throws System.Exception on every call and never returns a value.
        /// </summary>
        internal static global::System.Int32 bucp()
        {
            throw new global::System.Exception("Invalid call.");
        }
        /// <summary>
        /// Reinterprets the CustomSoDecimationTypeElement pointer as SoElement* and returns ctbn's
        /// result for it.
        /// </summary>
        internal static unsafe global::System.Int32 bucq(IXLAVIK.Inventor.Elements.CustomSoDecimationTypeElement* nativeHandle)
        {
            return ctbn((SoElement*)nativeHandle);
        }
        /// <summary>
        /// Forwards ctan's value unchanged.
        /// </summary>
        internal static global::System.UInt16 bucr()
        {
            return ctan();
        }
        /// <summary>
        /// Reads the dcb slot and returns its SoDecimationTypeElement through the strong handle
        /// stored by budq.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoDecimationTypeElement budn(dcb* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoDecimationTypeElement)handle.Target;
        }
        /// <summary>
        /// Same body as budn, reading the same slot.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoDecimationTypeElement budo(dcb* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Elements.SoDecimationTypeElement)handle.Target;
        }
        /// <summary>
        /// Frees the dcb handle and writes zero, so the getters throw afterwards instead of
        /// resolving a freed handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecurityCritical]
        internal static unsafe void budp(dcb* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Allocates a normal handle, keeping the element alive until budp.
        /// </summary>
        internal static unsafe dcb* budq(dcb* nativeHandle, IXLAVIK.Inventor.Elements.SoDecimationTypeElement t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a normal handle with a null target, so the getters yield null.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Security.SecuritySafeCritical]
        internal static unsafe dcb* budq(dcb* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Two pass-through placement-new overloads follow one another here, differing only in tag
        /// type.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::vk.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::tr.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoDecomposeMatrix pointer and returns urm.
        /// </summary>
        internal static unsafe global::System.Int32 bueb(IXLAVIK.Inventor.Engines.CustomSoDecomposeMatrix* nativeHandle)
        {
            return urm;
        }
        /// <summary>
        /// Returns the SoEngineOutputData** produced by cvyp unchanged.
        /// </summary>
        internal static unsafe SoEngineOutputData** buen()
        {
            return cvyp();
        }
        /// <summary>
        /// Returns the SoFieldData** produced by cvyo unchanged.
        /// </summary>
        internal static unsafe SoFieldData** bueo()
        {
            return cvyo();
        }
        /// <summary>
        /// Resolves the SoDecomposeMatrix behind a dcl slot; with a weak handle, the result is null
        /// once the engine has been collected.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeMatrix buet(dcl* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeMatrix)handle.Target;
        }
        /// <summary>
        /// Same body as buet, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeMatrix bueu(dcl* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeMatrix)handle.Target;
        }
        /// <summary>
        /// Frees the dcl handle and clears the slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void buev(dcl* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle, so the engine's lifetime is left to other managed references.
        /// </summary>
        internal static unsafe dcl* buew(dcl* nativeHandle, IXLAVIK.Inventor.Engines.SoDecomposeMatrix t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target for this slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe dcl* buew(dcl* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new that returns _Where.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::wc.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoDecomposeRotation pointer and returns uus.
        /// </summary>
        internal static unsafe global::System.Int32 bufh(IXLAVIK.Inventor.Engines.CustomSoDecomposeRotation* nativeHandle)
        {
            return uus;
        }
        /// <summary>
        /// Returns cvyv's SoEngineOutputData** unchanged.
        /// </summary>
        internal static unsafe SoEngineOutputData** buft()
        {
            return cvyv();
        }
        /// <summary>
        /// Returns cvyu's SoFieldData** unchanged.
        /// </summary>
        internal static unsafe SoFieldData** bufu()
        {
            return cvyu();
        }
        /// <summary>
        /// Resolves the SoDecomposeRotation behind a dcr slot through its weak handle, so null is
        /// possible after collection.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeRotation bufz(dcr* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeRotation)handle.Target;
        }
        /// <summary>
        /// Same body as bufz, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeRotation buga(dcr* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeRotation)handle.Target;
        }
        /// <summary>
        /// Frees the dcr handle; the zero written afterwards makes a second free throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void bugb(dcr* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle to the rotation engine in the dcr slot.
        /// </summary>
        internal static unsafe dcr* bugc(dcr* nativeHandle, IXLAVIK.Inventor.Engines.SoDecomposeRotation t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target, so the getters return null.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe dcr* bugc(dcr* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new selected by its tag type.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::gc.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoDecomposeVec2f pointer and returns uxh.
        /// </summary>
        internal static unsafe global::System.Int32 bugn(IXLAVIK.Inventor.Engines.CustomSoDecomposeVec2f* nativeHandle)
        {
            return uxh;
        }
        /// <summary>
        /// Returns cvzb's SoEngineOutputData** unchanged.
        /// </summary>
        internal static unsafe SoEngineOutputData** bugz()
        {
            return cvzb();
        }
        /// <summary>
        /// Returns cvza's SoFieldData** unchanged.
        /// </summary>
        internal static unsafe SoFieldData** buha()
        {
            return cvza();
        }
        /// <summary>
        /// Resolves the SoDecomposeVec2f behind a dcx slot; the weak handle yields null after
        /// collection.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec2f buhf(dcx* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeVec2f)handle.Target;
        }
        /// <summary>
        /// Same body as buhf, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec2f buhg(dcx* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeVec2f)handle.Target;
        }
        /// <summary>
        /// Frees the dcx handle and zeroes the slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void buhh(dcx* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle to the engine; buhh must run before this slot is filled again.
        /// </summary>
        internal static unsafe dcx* buhi(dcx* nativeHandle, IXLAVIK.Inventor.Engines.SoDecomposeVec2f t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target for this slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe dcx* buhi(dcx* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::kk.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoDecomposeVec2i32 pointer and returns uzx.
        /// </summary>
        internal static unsafe global::System.Int32 buht(IXLAVIK.Inventor.Engines.CustomSoDecomposeVec2i32* nativeHandle)
        {
            return uzx;
        }
        /// <summary>
        /// Returns cvzh's SoEngineOutputData** unchanged.
        /// </summary>
        internal static unsafe SoEngineOutputData** buif()
        {
            return cvzh();
        }
        /// <summary>
        /// Returns cvzg's SoFieldData** unchanged.
        /// </summary>
        internal static unsafe SoFieldData** buig()
        {
            return cvzg();
        }
        /// <summary>
        /// Resolves the SoDecomposeVec2i32 behind a ddd slot through its weak handle.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec2i32 buil(ddd* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeVec2i32)handle.Target;
        }
        /// <summary>
        /// Same body as buil, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec2i32 buim(ddd* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeVec2i32)handle.Target;
        }
        /// <summary>
        /// Frees the ddd handle and writes zero, so later reads throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void buin(ddd* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle to the engine in the ddd slot.
        /// </summary>
        internal static unsafe ddd* buio(ddd* nativeHandle, IXLAVIK.Inventor.Engines.SoDecomposeVec2i32 t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target, so the getters give null.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe ddd* buio(ddd* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Pass-through placement new selected by its tag type.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::qj.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
        /// <summary>
        /// Ignores the CustomSoDecomposeVec2s pointer and returns vcp.
        /// </summary>
        internal static unsafe global::System.Int32 buiz(IXLAVIK.Inventor.Engines.CustomSoDecomposeVec2s* nativeHandle)
        {
            return vcp;
        }
        /// <summary>
        /// Returns cvzn's SoEngineOutputData** unchanged.
        /// </summary>
        internal static unsafe SoEngineOutputData** bujl()
        {
            return cvzn();
        }
        /// <summary>
        /// Returns cvzm's SoFieldData** unchanged.
        /// </summary>
        internal static unsafe SoFieldData** bujm()
        {
            return cvzm();
        }
        /// <summary>
        /// Resolves the SoDecomposeVec2s behind a ddj slot; the weak handle yields null once the
        /// engine has been collected.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec2s bujr(ddj* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeVec2s)handle.Target;
        }
        /// <summary>
        /// Same body as bujr, reading the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Engines.SoDecomposeVec2s bujs(ddj* nativeHandle)
        {
            
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            return (IXLAVIK.Inventor.Engines.SoDecomposeVec2s)handle.Target;
        }
        /// <summary>
        /// Frees the ddj handle and clears the slot, which makes a second call throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void bujt(ddj* nativeHandle)
        {
            global::System.IntPtr ptr = new global::System.IntPtr(*(long*)nativeHandle);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            handle.Free();
            *(long*)nativeHandle = 0;
        }
        /// <summary>
        /// Stores a weak handle to the engine; bujt must run before the slot is reused.
        /// </summary>
        internal static unsafe ddj* buju(ddj* nativeHandle, IXLAVIK.Inventor.Engines.SoDecomposeVec2s t)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Stores a weak handle with a null target for the ddj slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        internal static unsafe ddj* buju(ddj* nativeHandle)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null, global::System.Runtime.InteropServices.GCHandleType.Weak);
            *(long*)nativeHandle = ptr.ToInt64();
            return nativeHandle;
        }
        /// <summary>
        /// Last pass-through placement new: it allocates nothing and returns _Where.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, global::tc.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }
    }
}
