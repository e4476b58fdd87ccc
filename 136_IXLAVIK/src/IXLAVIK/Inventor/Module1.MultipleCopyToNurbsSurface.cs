/*
 * Links native objects to managed IXLAVIK.Inventor wrappers by storing a GCHandle, as a 64-bit
 * value, in the first eight bytes of a native slot and reading it back later. For each wrapper
 * type, one function allocates a handle and writes it into the slot, getters turn the stored value
 * back into a handle and cast its Target, and a release function frees the handle and zeroes the
 * slot. A slot must therefore be written before it is read or released. Node, shape and list-part
 * slots get weak handles that do not keep the wrapper alive, while element, detail and action
 * slots get normal handles that do until released. The remaining functions return placement
 * addresses, forward type and field-data queries to other Module1 members, and pass pointers,
 * counts and allocators through for lists of SoNurbsBoundary and SoNurbsSurface pointers.
 */
namespace IXLAVIK.Inventor
{
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Nodekits;

    internal unsafe partial class Module1
    {
        /// <summary>
        /// Allocates a weak handle for t, so the slot does not keep the SoMultipleCopy alive; once
        /// the collector reclaims it, the handle's Target reads as null. The handle's IntPtr is
        /// written as a long over the first eight bytes of self, and self is returned so the result
        /// can be used like a constructed object.
        /// </summary>
        internal static unsafe fdr* cefn(fdr* self, IXLAVIK.Inventor.Nodes.SoMultipleCopy t)
        {
            // GCHandle.ToIntPtr gives a value that the explicit IntPtr-to-GCHandle cast used by
            // the getters turns back into this same handle.
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Same as the overload above but with a null target: the slot still holds a live handle
        /// that has to be freed, yet any read of its Target returns null.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe fdr* cefn(fdr* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Performs no allocation: returns _Where unchanged and ignores size and tag, so the caller
        /// must already own at least size bytes at _Where. The tag type only selects this overload.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, ct.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static field andl without reading self, so every instance gets the same
        /// value.
        /// </summary>
        internal static unsafe int cefx(CustomSoMultipleInstance* self)
        {
            return andl;
        }

        /// <summary>
        /// Forwards to czou and returns its SoFieldData** unchanged; no field data is built here.
        /// </summary>
        internal static unsafe SoFieldData** cegz()
        {
            return czou();
        }

        /// <summary>
        /// Reads the 64-bit value at self into an IntPtr and casts it to a GCHandle; a zeroed slot,
        /// as cehu leaves it, makes that cast throw InvalidOperationException. A Target that the
        /// weak handle has lost, or that was null, comes back as null, and an object of another
        /// type throws InvalidCastException.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoMultipleInstance cehs(fdy* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoMultipleInstance)gcHandle.Target;
        }

        /// <summary>
        /// Takes the same steps as cehs, so for a given slot both return the same object or both
        /// fail the same way.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoMultipleInstance ceht(fdy* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoMultipleInstance)gcHandle.Target;
        }

        /// <summary>
        /// Frees the handle stored in self, then writes zero over the slot. After this, cehs, ceht
        /// or a second cehu on the slot throw at the cast instead of using a freed handle. Only the
        /// handle is released; the SoMultipleInstance object is not disposed.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void cehu(fdy* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Stores a weak handle to t in self, the same way cefn does for SoMultipleCopy; the target
        /// is not kept alive by this slot.
        /// </summary>
        internal static unsafe fdy* cehv(fdy* self, IXLAVIK.Inventor.Nodes.SoMultipleInstance t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target overload: the slot gets a real handle whose Target is null, and cehu is
        /// still needed to free it.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe fdy* cehv(fdy* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        internal static unsafe void* @new(ulong size, void* _Where, wr.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static angz; self is not read.
        /// </summary>
        internal static unsafe int ceif(CustomSoMultipleInstanceBase* self)
        {
            return angz;
        }

        /// <summary>
        /// Forwards to czpb and returns its pointer unchanged.
        /// </summary>
        internal static unsafe SoFieldData** cejg()
        {
            return czpb();
        }

        /// <summary>
        /// Converts the eight-byte slot back into a handle and casts its Target to
        /// SoMultipleInstanceBase. A zeroed slot throws at the cast, and a collected or null target
        /// returns null.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoMultipleInstanceBase cejz(fef* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoMultipleInstanceBase)gcHandle.Target;
        }

        /// <summary>
        /// Same steps and results as cejz for the same slot.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoMultipleInstanceBase ceka(fef* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoMultipleInstanceBase)gcHandle.Target;
        }

        /// <summary>
        /// Frees the handle in a fef slot and zeroes it, so any later read or release of that slot
        /// throws at the cast.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void cekb(fef* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Placement form: the storage at _Where is returned as is.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, bd.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Throws an Exception with the message "Invalid call." on every call and never returns a
        /// value.
        /// </summary>
        internal static int cekj()
        {
            throw new Exception("Invalid call.");
        }

        /// <summary>
        /// Reinterprets the custom element pointer as SoElement* and returns what ctbn computes
        /// from it.
        /// </summary>
        internal static unsafe int cekk(CustomSoMultipleInstanceElement* self)
        {
            return ctbn((SoElement*)self);
        }

        /// <summary>
        /// Returns ctan's result unchanged.
        /// </summary>
        internal static ushort cekl()
        {
            return ctan();
        }

        /// <summary>
        /// Element slots are written by cell with a normal handle, which keeps the target
        /// reachable. A slot written by cell therefore yields null here only when it was allocated
        /// with a null target, and a zeroed slot throws at the cast.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoMultipleInstanceElement celi(fel* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoMultipleInstanceElement)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as celi; both give the same element for a given slot.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoMultipleInstanceElement celj(fel* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoMultipleInstanceElement)gcHandle.Target;
        }

        /// <summary>
        /// Freeing the normal handle is what lets the SoMultipleInstanceElement be collected,
        /// because the handle held it until now. The slot is then zeroed so the freed handle cannot
        /// be read through it again.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void celk(fel* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// GCHandle.Alloc without a handle type creates a normal handle, which keeps t reachable
        /// until celk frees it; a slot never passed to celk keeps its element in memory.
        /// </summary>
        internal static unsafe fel* cell(fel* self, IXLAVIK.Inventor.Elements.SoMultipleInstanceElement t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Writes a normal handle with a null target; celi and celj will return null for it, and
        /// celk must still free it.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecuritySafeCritical]
        internal static unsafe fel* cell(fel* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form: returns _Where and allocates nothing.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, ik.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Always throws "Invalid call." instead of returning a value.
        /// </summary>
        internal static int cels()
        {
            throw new Exception("Invalid call.");
        }

        /// <summary>
        /// Casts self to SoElement* and returns ctbn's result for it.
        /// </summary>
        internal static unsafe int celt(CustomSoNeighborToleranceElement* self)
        {
            return ctbn((SoElement*)self);
        }

        /// <summary>
        /// Returns ctan's result unchanged.
        /// </summary>
        internal static ushort celu()
        {
            return ctan();
        }

        /// <summary>
        /// Recovers the SoNeighborToleranceElement held by a normal handle in the slot. A zeroed
        /// slot throws InvalidOperationException, and a target of another type throws
        /// InvalidCastException.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoNeighborToleranceElement cems(feq* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoNeighborToleranceElement)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cems.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoNeighborToleranceElement cemt(feq* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoNeighborToleranceElement)gcHandle.Target;
        }

        /// <summary>
        /// Releases the normal handle, which ends the slot's hold on the element, and zeroes the
        /// eight bytes.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void cemu(feq* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Normal handle: t stays alive at least until cemu frees this slot.
        /// </summary>
        internal static unsafe feq* cemv(feq* self, IXLAVIK.Inventor.Elements.SoNeighborToleranceElement t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant; reads return null and cemu is still required.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecuritySafeCritical]
        internal static unsafe feq* cemv(feq* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, adh.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static anpa regardless of self.
        /// </summary>
        internal static unsafe int cene(CustomSoNode* self)
        {
            return anpa;
        }

        /// <summary>
        /// Calls cume; nothing is returned.
        /// </summary>
        internal static void ceof()
        {
            cume();
        }

        /// <summary>
        /// Returns cumd's value unchanged.
        /// </summary>
        internal static int ceoi()
        {
            return cumd();
        }

        /// <summary>
        /// Forwards to czqo.
        /// </summary>
        internal static unsafe SoFieldData** ceok()
        {
            return czqo();
        }

        /// <summary>
        /// Passes index unchanged to czrn.
        /// </summary>
        internal static void ceol(int index)
        {
            czrn(index);
        }

        /// <summary>
        /// Reads back a weak SoNode handle. Because ceov allocates weak handles, this can return
        /// null once the node has been collected, so callers have to handle null.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNode ceos(fex* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNode)gcHandle.Target;
        }

        /// <summary>
        /// Same steps as ceos.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNode ceot(fex* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNode)gcHandle.Target;
        }

        /// <summary>
        /// Frees the SoNode handle and zeroes the slot; freeing a weak handle has no effect on the
        /// node's lifetime.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void ceou(fex* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Weak handle: the slot alone does not keep the SoNode alive.
        /// </summary>
        internal static unsafe fex* ceov(fex* self, IXLAVIK.Inventor.Nodes.SoNode t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant of ceov.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe fex* ceov(fex* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, aet.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, yt.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Detail slots use normal handles (see cepm), so the SoNodeKitDetail stays reachable while
        /// the slot holds the handle.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Details.SoNodeKitDetail cepj(ffj* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Details.SoNodeKitDetail)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cepj.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Details.SoNodeKitDetail cepk(ffj* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Details.SoNodeKitDetail)gcHandle.Target;
        }

        /// <summary>
        /// Frees the detail handle, allowing collection, and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void cepl(ffj* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Creates a normal handle to t; no null-target overload exists for this slot type, so
        /// every slot is written from a given object.
        /// </summary>
        internal static unsafe ffj* cepm(ffj* self, IXLAVIK.Inventor.Details.SoNodeKitDetail t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, fm.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static anum; self is not read.
        /// </summary>
        internal static unsafe int cepv(CustomSoNodeKitListPart* self)
        {
            return anum;
        }

        /// <summary>
        /// Forwards to czsh.
        /// </summary>
        internal static unsafe SoFieldData** ceqz()
        {
            return czsh();
        }

        /// <summary>
        /// Converts a weak handle back into the SoNodeKitListPart; a collected target yields null,
        /// and a zeroed slot throws at the cast.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodekits.SoNodeKitListPart ceri(ffq* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodekits.SoNodeKitListPart)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as ceri.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodekits.SoNodeKitListPart cerj(ffq* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodekits.SoNodeKitListPart)gcHandle.Target;
        }

        /// <summary>
        /// Frees the list-part handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void cerk(ffq* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Weak handle: the list part is not kept alive by this slot.
        /// </summary>
        internal static unsafe ffq* cerl(ffq* self, IXLAVIK.Inventor.Nodekits.SoNodeKitListPart t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant of cerl.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe ffq* cerl(ffq* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, wd.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, nv.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, ve.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Always runs czun on self first, then frees the memory only when bit 0 of flags is set.
        /// For example, flags 1 or 3 call delete with self and 32, while flags 0 or 2 leave the
        /// memory in place. self is returned in both cases, but after a delete it points to freed
        /// memory and must not be dereferenced.
        /// </summary>
        internal static unsafe void* cerr(SoNodekitCatalog* self, uint flags)
        {
            czun(self);
            // Only the lowest bit is tested; all other bits of flags are ignored here.
            if ((flags & 1u) != 0u)
            {
                delete((void*)self, 32uL);
            }
            return (void*)self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, tp.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static anyk; self is not read.
        /// </summary>
        internal static unsafe int cery(CustomSoNonIndexedShape* self)
        {
            return anyk;
        }

        internal static unsafe void cetx(CustomSoNonIndexedShape* self, SoAction* action)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Forwards to czut.
        /// </summary>
        internal static unsafe SoFieldData** ceup()
        {
            return czut();
        }

        /// <summary>
        /// Reads the weak SoNonIndexedShape handle back; the result is null once the shape has been
        /// collected.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNonIndexedShape cevl(fgl* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNonIndexedShape)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cevl.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNonIndexedShape cevm(fgl* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNonIndexedShape)gcHandle.Target;
        }

        /// <summary>
        /// Frees the shape handle and zeroes the slot so it cannot be read again.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void cevn(fgl* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Weak handle: the slot does not keep the shape alive.
        /// </summary>
        internal static unsafe fgl* cevo(fgl* self, IXLAVIK.Inventor.Nodes.SoNonIndexedShape t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant of cevo.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe fgl* cevo(fgl* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, vt.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static aodu; self is not read.
        /// </summary>
        internal static unsafe int cevy(CustomSoNormal* self)
        {
            return aodu;
        }

        /// <summary>
        /// Forwards to czuy.
        /// </summary>
        internal static unsafe SoFieldData** cexc()
        {
            return czuy();
        }

        /// <summary>
        /// Recovers the SoNormal from its weak handle; the result can be null after collection.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNormal cexj(fgs* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNormal)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cexj.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNormal cexk(fgs* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNormal)gcHandle.Target;
        }

        /// <summary>
        /// Frees the SoNormal handle and writes zero over the slot.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void cexl(fgs* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Weak handle to t, written over the first eight bytes of self.
        /// </summary>
        internal static unsafe fgs* cexm(fgs* self, IXLAVIK.Inventor.Nodes.SoNormal t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant of cexm.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe fgs* cexm(fgs* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, cc.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Returns the static aohb; self is not read.
        /// </summary>
        internal static unsafe int cexw(CustomSoNormalBinding* self)
        {
            return aohb;
        }

        /// <summary>
        /// Forwards to czvh.
        /// </summary>
        internal static unsafe SoFieldData** ceza()
        {
            return czvh();
        }

        /// <summary>
        /// Recovers the SoNormalBinding from its weak handle; the result can be null after
        /// collection.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNormalBinding cezh(fgz* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNormalBinding)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cezh.
        /// </summary>
        internal static unsafe IXLAVIK.Inventor.Nodes.SoNormalBinding cezi(fgz* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Nodes.SoNormalBinding)gcHandle.Target;
        }

        /// <summary>
        /// Frees the SoNormalBinding handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void cezj(fgz* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Weak handle to t; the binding node is not kept alive by the slot.
        /// </summary>
        internal static unsafe fgz* cezk(fgz* self, IXLAVIK.Inventor.Nodes.SoNormalBinding t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant of cezk.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe fgz* cezk(fgz* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null, GCHandleType.Weak));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, bh.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Always throws "Invalid call.".
        /// </summary>
        internal static int cezt()
        {
            throw new Exception("Invalid call.");
        }

        /// <summary>
        /// Casts self to SoElement* and returns ctbn's result.
        /// </summary>
        internal static unsafe int cezu(CustomSoNormalBindingElement* self)
        {
            return ctbn((SoElement*)self);
        }

        /// <summary>
        /// Returns ctan's result unchanged.
        /// </summary>
        internal static ushort cezv()
        {
            return ctan();
        }

        /// <summary>
        /// Reads the normal handle written by cfau and casts its Target to SoNormalBindingElement.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoNormalBindingElement cfar(fhe* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoNormalBindingElement)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cfar.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoNormalBindingElement cfas(fhe* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoNormalBindingElement)gcHandle.Target;
        }

        /// <summary>
        /// Frees the normal handle, releasing the element to the collector, and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void cfat(fhe* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Normal handle: t stays reachable until cfat frees this slot.
        /// </summary>
        internal static unsafe fhe* cfau(fhe* self, IXLAVIK.Inventor.Elements.SoNormalBindingElement t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant; cfat must still free it.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecuritySafeCritical]
        internal static unsafe fhe* cfau(fhe* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, acs.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, tg.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Always throws "Invalid call.".
        /// </summary>
        internal static int cfbc()
        {
            throw new Exception("Invalid call.");
        }

        /// <summary>
        /// Casts self to SoElement* and returns ctbn's result.
        /// </summary>
        internal static unsafe int cfbd(CustomSoNormalElement* self)
        {
            return ctbn((SoElement*)self);
        }

        /// <summary>
        /// Returns ctan's result unchanged.
        /// </summary>
        internal static ushort cfbe()
        {
            return ctan();
        }

        /// <summary>
        /// Passes the native SoNormalElement pointer and the requested managed Type to dnvu and
        /// returns the SoNetBase it produces.
        /// </summary>
        internal static unsafe SoNetBase cfca(SoNormalElement* nativeHandle, Type managedType)
        {
            return dnvu(nativeHandle, managedType);
        }

        /// <summary>
        /// Reads the normal handle written by cfce and casts its Target to SoNormalElement.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoNormalElement cfcb(fhn* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoNormalElement)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cfcb.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Elements.SoNormalElement cfcc(fhn* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Elements.SoNormalElement)gcHandle.Target;
        }

        /// <summary>
        /// Frees the element handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void cfcd(fhn* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Normal handle: t stays reachable until cfcd runs.
        /// </summary>
        internal static unsafe fhn* cfce(fhn* self, IXLAVIK.Inventor.Elements.SoNormalElement t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Null-target variant of cfce.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecuritySafeCritical]
        internal static unsafe fhn* cfce(fhn* self)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)null));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Placement form returning _Where.
        /// </summary>
        internal static unsafe void* @new(ulong size, void* _Where, agh.__clr_placement_new_t tag)
        {
            return _Where;
        }

        /// <summary>
        /// Reads the normal handle written by cfdj and casts its Target to SoNurbsBREPAction.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Actions.SoNurbsBREPAction cfdg(fhu* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Actions.SoNurbsBREPAction)gcHandle.Target;
        }

        /// <summary>
        /// Same conversion as cfdg.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe IXLAVIK.Inventor.Actions.SoNurbsBREPAction cfdh(fhu* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            return (IXLAVIK.Inventor.Actions.SoNurbsBREPAction)gcHandle.Target;
        }

        /// <summary>
        /// Frees the action handle, letting the action be collected, and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void cfdi(fhu* self)
        {
            IntPtr handle = new IntPtr(*(long*)self);
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Free();
            *(long*)self = 0L;
        }

        /// <summary>
        /// Normal handle to t; this slot type has no null-target overload.
        /// </summary>
        internal static unsafe fhu* cfdj(fhu* self, IXLAVIK.Inventor.Actions.SoNurbsBREPAction t)
        {
            IntPtr num = (IntPtr)(void*)GCHandle.ToIntPtr(GCHandle.Alloc((object)t));
            *(long*)self = (long)num;
            return self;
        }

        /// <summary>
        /// Ignores tag and _Val1; it only passes self, reinterpreted as std.fid*, to czwr and
        /// returns self.
        /// </summary>
        internal static unsafe std.fhx* cfdk(std.fhx* self, std._One_then_variadic_args_t tag, std.fhy* _Val1)
        {
            czwr((std.fid*)self);
            return self;
        }

        /// <summary>
        /// Ignores tag and _Val1; it passes self, reinterpreted as std.fif*, to czws and returns
        /// self.
        /// </summary>
        internal static unsafe std.fhz* cfdl(std.fhz* self, std._One_then_variadic_args_t tag, std.fia* _Val1)
        {
            czws((std.fif*)self);
            return self;
        }

        /// <summary>
        /// Returns self and reads nothing from _Al.
        /// </summary>
        internal static unsafe std.fhy* cfdm(std.fhy* self, std.fhy* _Al)
        {
            return self;
        }

        internal static unsafe std.fia* cfdn(std.fia* self, std.fia* _Al)
        {
            return self;
        }

        /// <summary>
        /// Assignment-style helper that changes nothing and returns self.
        /// </summary>
        [SpecialName]
        internal static unsafe std.fhy* cfdo(std.fhy* self, std.fhy* other)
        {
            return self;
        }

        /// <summary>
        /// Assignment-style helper that changes nothing and returns self.
        /// </summary>
        [SpecialName]
        internal static unsafe std.fia* cfdp(std.fia* self, std.fia* other)
        {
            return self;
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        internal static unsafe std.fhy* cfdq(std.fhy* _Arg)
        {
            return _Arg;
        }

        internal static unsafe SoNurbsBoundary*** cfdr(SoNurbsBoundary*** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Dereferences the iterator: returns the SoNurbsBoundary** stored at _It.
        /// </summary>
        internal static unsafe SoNurbsBoundary** cfdt(SoNurbsBoundary*** _It)
        {
            return *_It;
        }

        /// <summary>
        /// Returns the pointer stored at _Val, the same way cfdt reads an iterator.
        /// </summary>
        internal static unsafe SoNurbsBoundary** cfdu(SoNurbsBoundary*** _Val)
        {
            return *_Val;
        }

        internal static unsafe std.fia* cfdv(std.fia* _Arg)
        {
            return _Arg;
        }

        internal static unsafe SoNurbsSurface*** cfdw(SoNurbsSurface*** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Dereferences the iterator and returns the SoNurbsSurface** stored at _It.
        /// </summary>
        internal static unsafe SoNurbsSurface** cfdy(SoNurbsSurface*** _It)
        {
            return *_It;
        }

        /// <summary>
        /// Returns the pointer stored at _Val.
        /// </summary>
        internal static unsafe SoNurbsSurface** cfdz(SoNurbsSurface*** _Val)
        {
            return *_Val;
        }

        internal static unsafe void cfea(SoNurbsBoundary** _First, SoNurbsBoundary** _Last, std.fhy* _Al)
        {
        }

        internal static unsafe void cfeb(SoNurbsSurface** _First, SoNurbsSurface** _Last, std.fia* _Al)
        {
        }

        /// <summary>
        /// Returns the same address, typed as std.fhy*.
        /// </summary>
        internal static unsafe std.fhy* cfec(std.fhx* self)
        {
            return (std.fhy*)self;
        }

        /// <summary>
        /// Reads the first 64 bits of self and calls czwp only when they are nonzero; a slot
        /// holding 0 skips the call, while any other value is passed to czwp unchanged.
        /// </summary>
        internal static unsafe void cfed(std.fie* self)
        {
            ulong num = (ulong)(*(long*)self);
            if (num != 0L)
            {
                czwp(num);
            }
        }

        /// <summary>
        /// Returns the same address, typed as std.fia*.
        /// </summary>
        internal static unsafe std.fia* cfee(std.fhz* self)
        {
            return (std.fia*)self;
        }

        /// <summary>
        /// Reads the first 64 bits of self and calls czwq only when they are nonzero; a zero slot
        /// skips the call.
        /// </summary>
        internal static unsafe void cfef(std.fig* self)
        {
            ulong num = (ulong)(*(long*)self);
            if (num != 0L)
            {
                czwq(num);
            }
        }

        internal static unsafe SoNurbsBoundary*** cfei(SoNurbsBoundary*** _Arg)
        {
            return _Arg;
        }

        internal static unsafe SoNurbsBoundary** cfej(SoNurbsBoundary** _Ptr)
        {
            return _Ptr;
        }

        internal static unsafe SoNurbsSurface*** cfem(SoNurbsSurface*** _Arg)
        {
            return _Arg;
        }

        internal static unsafe SoNurbsSurface** cfen(SoNurbsSurface** _Ptr)
        {
            return _Ptr;
        }

        internal static unsafe void cfer(std.fii* self)
        {
        }

        internal static unsafe void cfeu(std.fih* self)
        {
        }

        /// <summary>
        /// Returns the same address as std.fhy*, with the same result as cfec.
        /// </summary>
        internal static unsafe std.fhy* dnvv(std.fhx* self)
        {
            return (std.fhy*)self;
        }

        /// <summary>
        /// Returns the same address as std.fia*, with the same result as cfee.
        /// </summary>
        internal static unsafe std.fia* dnvw(std.fhz* self)
        {
            return (std.fia*)self;
        }

        internal static unsafe SoNurbsBoundary** cfex(SoNurbsBoundary** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Copies the eight-byte pointer stored at value into _Ptr. The allocator is not used, and
        /// the SoNurbsBoundary it points to is neither copied nor touched.
        /// </summary>
        internal static unsafe void cfey(std.fhy* allocator, SoNurbsBoundary** _Ptr, SoNurbsBoundary** value)
        {
            *(long*)_Ptr = *(long*)value;
        }

        internal static unsafe SoNurbsSurface** cffa(SoNurbsSurface** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Copies the eight-byte SoNurbsSurface pointer from value into _Ptr without using the
        /// allocator.
        /// </summary>
        internal static unsafe void cffb(std.fia* allocator, SoNurbsSurface** _Ptr, SoNurbsSurface** value)
        {
            *(long*)_Ptr = *(long*)value;
        }

        /// <summary>
        /// Reads the count at _Count as a 64-bit value and passes it with _Al to cffg, returning
        /// cffg's pointer; _Count itself is not changed here.
        /// </summary>
        internal static unsafe SoNurbsBoundary** cffc(std.fhy* _Al, ulong* _Count)
        {
            return cffg(_Al, (ulong)(*(long*)_Count));
        }
    }
}
