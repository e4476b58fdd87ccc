/*
 * Bridges native structures and managed IXLAVIK wrapper objects for a range of Inventor node and
 * element types. Each bridged type has a set of helpers, and each helper treats the first 8 bytes
 * at a native pointer as a slot holding a GCHandle value. The allocating helpers write a new
 * handle into that slot, the reading helpers cast the handle's Target back to the managed type,
 * and the freeing helpers release the handle and zero the slot. Node wrappers are held through
 * weak handles, while SoInput and the element wrappers are held through normal handles. The file
 * also holds placement-new overloads, forwarders to other Module1 members, and pointer, allocator
 * and buffer helpers for a container of SoInteractiveComplexity pointers.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Allocates a weak GCHandle for obj and writes its 64-bit value into the first 8 bytes of
    /// root, so the native side can later find the managed SoIndexedPointSet. The slot stays valid
    /// until it is released; each allocation creates a new handle, so writing twice without a free
    /// loses the earlier handle.
    /// </summary>
    internal static unsafe ecz* bzxz(ecz* root, IXLAVIK.Inventor.Nodes.SoIndexedPointSet obj)
    {
        // A weak handle does not keep obj alive, so once the wrapper is collected, a later read of
        // Target through this slot yields null instead of the object.
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        // Returning root lets the caller use the initialised slot straight away, in the manner of
        // a constructor that returns this.
        return root;
    }

    /// <summary>
    /// Fills the slot with a weak handle whose Target is null, so the slot holds a real, freeable
    /// handle before any wrapper is attached.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ecz* bzxz(ecz* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    /// <summary>
    /// Placement-new overload: the memory at pointer is already supplied, so the size in num is
    /// ignored and the same address is returned for construction in place; the placement argument
    /// only selects this overload.
    /// </summary>
    internal unsafe static void* @new(ulong num, void* pointer, aca.__clr_placement_new_t placement)
    {
        return pointer;
    }

    /// <summary>
    /// Ignores node and returns the value of the static member afge.
    /// </summary>
    internal unsafe static int bzyj(IXLAVIK.Inventor.Nodes.CustomSoIndexedQuadMesh* node)
    {
        return afge;
    }

    /// <summary>
    /// Forwards to cxqy and returns its SoFieldData** unchanged.
    /// </summary>
    internal unsafe static SoFieldData** caba()
    {
        return cxqy();
    }

    /// <summary>
    /// Rebuilds the GCHandle from the 8-byte slot at root and casts its Target to
    /// SoIndexedQuadMesh; this needs a handle stored there earlier by cabz.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedQuadMesh cabw(edg* root)
    {
        // Converting a zero IntPtr to GCHandle throws InvalidOperationException, so reading a slot
        // that was never set, or was zeroed by caby, fails here.
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        // Because the handle is weak, Target is null after the wrapper is collected or when the
        // slot came from the null overload of cabz; a null Target casts to null without an error.
        return (IXLAVIK.Inventor.Nodes.SoIndexedQuadMesh)handle.Target;
    }

    /// <summary>
    /// Reads the same slot in the same way as cabw and gives the same result.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedQuadMesh cabx(edg* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedQuadMesh)handle.Target;
    }

    /// <summary>
    /// Releases the handle stored at root and then writes 0 into the slot, so the handle can't be
    /// reused through this slot; a second call throws when the zero is converted back to a
    /// GCHandle.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void caby(edg* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Same slot protocol as bzxz, for SoIndexedQuadMesh held through a weak handle.
    /// </summary>
    internal unsafe static edg* cabz(edg* root, IXLAVIK.Inventor.Nodes.SoIndexedQuadMesh obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static edg* cabz(edg* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, tq.__clr_placement_new_t placement)
    {
        return pointer;
    }

    /// <summary>
    /// Ignores node and returns the static member afln.
    /// </summary>
    internal unsafe static int cacj(IXLAVIK.Inventor.Nodes.CustomSoIndexedShape* node)
    {
        return afln;
    }

    internal unsafe static void caei(IXLAVIK.Inventor.Nodes.CustomSoIndexedShape* node, SoAction* action)
    {
        throw new Exception("The method or operation is not implemented.");
    }

    internal unsafe static SoFieldData** cafa()
    {
        return cxrj();
    }

    /// <summary>
    /// Reads the edn slot written by cafz and casts its Target to SoIndexedShape; a zero slot
    /// throws, and a collected wrapper gives null.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedShape cafw(edn* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedShape)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedShape cafx(edn* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedShape)handle.Target;
    }

    /// <summary>
    /// Frees the SoIndexedShape handle and zeroes its slot, after which the cafw and cafx readers
    /// can no longer be used on it.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void cafy(edn* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    internal unsafe static edn* cafz(edn* root, IXLAVIK.Inventor.Nodes.SoIndexedShape obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static edn* cafz(edn* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, aga.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static int cagj(IXLAVIK.Inventor.Nodes.CustomSoIndexedTexture2* node)
    {
        return afqu;
    }

    internal unsafe static SoFieldData** cahn()
    {
        return cxrp();
    }

    /// <summary>
    /// Reads the SoIndexedTexture2 handle from the edu slot; cahv does exactly the same.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTexture2 cahu(edu* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTexture2)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTexture2 cahv(edu* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTexture2)handle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static void cahw(edu* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Stores a weak handle to the SoIndexedTexture2 wrapper in the edu slot; it must be released
    /// once with cahw.
    /// </summary>
    internal unsafe static edu* cahx(edu* root, IXLAVIK.Inventor.Nodes.SoIndexedTexture2 obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static edu* cahx(edu* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, ln.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static int caih(IXLAVIK.Inventor.Nodes.CustomSoIndexedTriangleFanSet* node)
    {
        return afur;
    }

    internal unsafe static SoFieldData** cakz()
    {
        return cxry();
    }

    /// <summary>
    /// Reads the eeb slot for SoIndexedTriangleFanSet; the slot must hold a handle written by caly.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTriangleFanSet calv(eeb* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTriangleFanSet)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTriangleFanSet calw(eeb* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTriangleFanSet)handle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static void calx(eeb* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Weak-handle slot writer for SoIndexedTriangleFanSet, paired with calx for release.
    /// </summary>
    internal unsafe static eeb* caly(eeb* root, IXLAVIK.Inventor.Nodes.SoIndexedTriangleFanSet obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static eeb* caly(eeb* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, agb.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static int cami(IXLAVIK.Inventor.Nodes.CustomSoIndexedTriangleSet* node)
    {
        return agan;
    }

    internal unsafe static SoFieldData** capa()
    {
        return cxsl();
    }

    /// <summary>
    /// Reads the eej slot for SoIndexedTriangleSet, filled by caqa and released by capz.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTriangleSet capx(eej* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTriangleSet)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTriangleSet capy(eej* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTriangleSet)handle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static void capz(eej* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    internal unsafe static eej* caqa(eej* root, IXLAVIK.Inventor.Nodes.SoIndexedTriangleSet obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static eej* caqa(eej* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, uj.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static int caqk(IXLAVIK.Inventor.Nodes.CustomSoIndexedTriangleStripSet* node)
    {
        return aggf;
    }

    internal unsafe static SoFieldData** catc()
    {
        return cxsx();
    }

    /// <summary>
    /// Reads the eeq slot for SoIndexedTriangleStripSet, filled by caub and released by caua.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTriangleStripSet caty(eeq* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTriangleStripSet)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoIndexedTriangleStripSet catz(eeq* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoIndexedTriangleStripSet)handle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static void caua(eeq* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    internal unsafe static eeq* caub(eeq* root, IXLAVIK.Inventor.Nodes.SoIndexedTriangleStripSet obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static eeq* caub(eeq* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, rh.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static int caul(IXLAVIK.Inventor.Nodes.CustomSoInfo* node)
    {
        return aglq;
    }

    internal unsafe static SoFieldData** cavp()
    {
        return cxtj();
    }

    /// <summary>
    /// Reads the eex slot for SoInfo, filled by cavz and released by cavy.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoInfo cavw(eex* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoInfo)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoInfo cavx(eex* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoInfo)handle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static void cavy(eex* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    internal unsafe static eex* cavz(eex* root, IXLAVIK.Inventor.Nodes.SoInfo obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static eex* cavz(eex* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, pj.__clr_placement_new_t placement)
    {
        return pointer;
    }

    /// <summary>
    /// Passes the directory list straight to cxva.
    /// </summary>
    internal unsafe static void caws(SbStringList* dir)
    {
        cxva(dir);
    }

    /// <summary>
    /// Forwards the file pointer and both output pointers to cxvq and returns its int; the size and
    /// compression flag are written by cxvq through the pointers.
    /// </summary>
    internal unsafe static int cawv(_iobuf* file, long* fileSize, int* isCompressed)
    {
        return cxvq(file, fileSize, isCompressed);
    }

    /// <summary>
    /// Byte-pair overload that returns cxvq(byte1, byte2) unchanged.
    /// </summary>
    internal static int cawv(byte byte1, byte byte2)
    {
        return cxvq(byte1, byte2);
    }

    /// <summary>
    /// Reads the SoInput wrapper from the efc slot; unlike the node slots, this one is filled with
    /// a normal handle, so the object stays reachable until caya runs.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.SoInput caxy(efc* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.SoInput)handle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.SoInput caxz(efc* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.SoInput)handle.Target;
    }

    /// <summary>
    /// Frees the SoInput handle and zeroes the slot; this is the only point where the normal handle
    /// from cayb stops keeping the wrapper alive.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void caya(efc* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// GCHandle.Alloc without a type creates a normal handle, so the SoInput wrapper is kept alive
    /// for as long as the handle is in the slot, and only a matching caya call releases it.
    /// </summary>
    internal unsafe static efc* cayb(efc* root, IXLAVIK.Inventor.SoInput obj)
    {
        GCHandle handle = GCHandle.Alloc(obj);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, go.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static void* @new(ulong num, void* pointer, rq.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static void* @new(ulong num, void* pointer, aev.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static void* @new(ulong num, void* pointer, hk.__clr_placement_new_t placement)
    {
        return pointer;
    }

    /// <summary>
    /// Throws on every call and never returns a value.
    /// </summary>
    internal static int cayl()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Views the custom element as an SoElement and returns what ctbn reports for it.
    /// </summary>
    internal unsafe static int caym(IXLAVIK.Inventor.Elements.CustomSoInt32Element* element)
    {
        return ctbn((SoElement*)element);
    }

    /// <summary>
    /// Returns ctan() unchanged as a ushort.
    /// </summary>
    internal static ushort cayn()
    {
        return ctan();
    }

    /// <summary>
    /// Reads the SoInt32Element wrapper from the efx slot; with a normal handle, Target is null
    /// only when the slot was filled by the null overload of cazm.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInt32Element cazj(efx* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInt32Element)handle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInt32Element cazk(efx* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInt32Element)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void cazl(efx* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Stores a normal handle to the SoInt32Element wrapper, which keeps it alive until cazl frees
    /// the slot.
    /// </summary>
    internal unsafe static efx* cazm(efx* root, IXLAVIK.Inventor.Elements.SoInt32Element obj)
    {
        GCHandle handle = GCHandle.Alloc(obj);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    /// <summary>
    /// Fills the efx slot with a normal handle to null so that it holds a valid handle that cazl
    /// can free.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static efx* cazm(efx* root)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, adx.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal static int cazt()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Same pattern as caym: the element pointer is cast to SoElement* and ctbn gives the result.
    /// </summary>
    internal unsafe static int cazu(IXLAVIK.Inventor.Elements.CustomSoInt32ListElement* element)
    {
        return ctbn((SoElement*)element);
    }

    internal static ushort cazv()
    {
        return ctan();
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInt32ListElement cbar(egc* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInt32ListElement)handle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInt32ListElement cbas(egc* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInt32ListElement)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void cbat(egc* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Normal-handle slot writer for SoInt32ListElement, paired with cbat.
    /// </summary>
    internal unsafe static egc* cbau(egc* root, IXLAVIK.Inventor.Elements.SoInt32ListElement obj)
    {
        GCHandle handle = GCHandle.Alloc(obj);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static egc* cbau(egc* root)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, bv.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal static int cbbc()
    {
        throw new Exception("Invalid call.");
    }

    internal unsafe static int cbbd(IXLAVIK.Inventor.Elements.CustomSoInteractionElement* element)
    {
        return ctbn((SoElement*)element);
    }

    internal static ushort cbbe()
    {
        return ctan();
    }

    /// <summary>
    /// Reads the SoInteractionElement wrapper from the egh slot written by cbce.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInteractionElement cbcb(egh* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInteractionElement)handle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInteractionElement cbcc(egh* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInteractionElement)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void cbcd(egh* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Normal-handle slot writer for SoInteractionElement; the handle keeps the wrapper reachable
    /// until cbcd runs.
    /// </summary>
    internal unsafe static egh* cbce(egh* root, IXLAVIK.Inventor.Elements.SoInteractionElement obj)
    {
        GCHandle handle = GCHandle.Alloc(obj);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static egh* cbce(egh* root)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, aap.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal unsafe static void* @new(ulong num, void* pointer, vj.__clr_placement_new_t placement)
    {
        return pointer;
    }

    /// <summary>
    /// Ignores node and returns the static member ahba.
    /// </summary>
    internal unsafe static int cbco(IXLAVIK.Inventor.Nodes.CustomSoInteractiveComplexity* node)
    {
        return ahba;
    }

    internal unsafe static SoFieldData** cbdr()
    {
        return cxwv();
    }

    /// <summary>
    /// Returns cxxc's result for field unchanged.
    /// </summary>
    internal unsafe static int cbds(SoField* field)
    {
        return cxxc(field);
    }

    /// <summary>
    /// Sensor callback shape that passes data and sensor straight to cxxi.
    /// </summary>
    internal unsafe static void cbdv(void* data, SoSensor* sensor)
    {
        cxxi(data, sensor);
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoInteractiveComplexity cbei(egu* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoInteractiveComplexity)handle.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoInteractiveComplexity cbej(egu* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Nodes.SoInteractiveComplexity)handle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static void cbek(egu* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// The SoInteractiveComplexity node wrapper is held weakly, like the other node wrappers, so
    /// Target read through cbei or cbej can become null after collection.
    /// </summary>
    internal unsafe static egu* cbel(egu* root, IXLAVIK.Inventor.Nodes.SoInteractiveComplexity obj)
    {
        GCHandle handle = GCHandle.Alloc(obj, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    internal unsafe static egu* cbel(egu* root)
    {
        GCHandle handle = GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    internal unsafe static void* @new(ulong num, void* pointer, aak.__clr_placement_new_t placement)
    {
        return pointer;
    }

    internal static int cbev()
    {
        throw new Exception("Invalid call.");
    }

    internal unsafe static int cbew(IXLAVIK.Inventor.Elements.CustomSoInteractiveComplexityElement* element)
    {
        return ctbn((SoElement*)element);
    }

    internal static ushort cbex()
    {
        return ctan();
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInteractiveComplexityElement cbgc(eha* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInteractiveComplexityElement)handle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInteractiveComplexityElement cbgd(eha* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        return (IXLAVIK.Inventor.Elements.SoInteractiveComplexityElement)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void cbge(eha* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)root);
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// The SoInteractiveComplexityElement wrapper is held by a normal handle, like the other
    /// element wrappers, until cbge frees it.
    /// </summary>
    internal unsafe static eha* cbgf(eha* root, IXLAVIK.Inventor.Elements.SoInteractiveComplexityElement obj)
    {
        GCHandle handle = GCHandle.Alloc(obj);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static eha* cbgf(eha* root)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)root = ((IntPtr)handle).ToInt64();
        return root;
    }

    /// <summary>
    /// Initialises pair by passing it to cxxl viewed as an ehf*; the tag and _Val1 are not used,
    /// and pair itself is returned.
    /// </summary>
    internal unsafe static std.ehc* cbgg(std.ehc* pair, std._One_then_variadic_args_t _One_then_variadic_args, std.ehd* _Val1)
    {
        cxxl((std.ehf*)pair);
        return pair;
    }

    /// <summary>
    /// Returns the target allocator unchanged; _Al is not read.
    /// </summary>
    internal unsafe static std.ehd* cbgh(std.ehd* allocator, std.ehd* _Al)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the target allocator unchanged; source is not read or copied.
    /// </summary>
    [SpecialName]
    internal unsafe static std.ehd* cbgi(std.ehd* allocator, std.ehd* source)
    {
        return allocator;
    }

    internal unsafe static std.ehd* cbgj(std.ehd* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns its argument unchanged; cbgs, cbgt and cbha do the same for their pointer types.
    /// </summary>
    internal unsafe static SoInteractiveComplexity*** cbgk(SoInteractiveComplexity*** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences the iterator once to give the current element pointer; cbgn does the same.
    /// </summary>
    internal unsafe static SoInteractiveComplexity** cbgm(SoInteractiveComplexity*** _It)
    {
        return *_It;
    }

    internal unsafe static SoInteractiveComplexity** cbgn(SoInteractiveComplexity*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Has an empty body, so nothing is done for any element in the range from _First to _Last, and
    /// _Al is not used.
    /// </summary>
    internal unsafe static void cbgo(SoInteractiveComplexity** _First, SoInteractiveComplexity** _Last, std.ehd* _Al)
    {
    }

    /// <summary>
    /// Treats the start of the pair as its ehd, so the returned pointer has the same address as
    /// pair; dnvs does the same.
    /// </summary>
    internal unsafe static std.ehd* cbgp(std.ehc* pair)
    {
        return (std.ehd*)pair;
    }

    /// <summary>
    /// Reads the 8-byte value at the start of guard and passes it to cxxk only when it is nonzero,
    /// so a guard holding 0 causes no call.
    /// </summary>
    internal unsafe static void cbgq(std.ehg* guard)
    {
        // The first 8 bytes of guard are read as a signed long and reinterpreted as an unsigned
        // address, so every bit pattern other than zero counts as set.
        ulong address = (ulong)(*(long*)guard);
        if (address != 0)
        {
            cxxk(address);
        }
    }

    internal unsafe static SoInteractiveComplexity*** cbgs(SoInteractiveComplexity*** _Arg)
    {
        return _Arg;
    }

    internal unsafe static SoInteractiveComplexity** cbgt(SoInteractiveComplexity** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Has an empty body, so value is left untouched.
    /// </summary>
    internal unsafe static void cbgx(std.ehh* value)
    {
    }

    internal unsafe static std.ehd* dnvs(std.ehc* pair)
    {
        return (std.ehd*)pair;
    }

    internal unsafe static SoInteractiveComplexity** cbha(SoInteractiveComplexity** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer held at _Val into the element at _Ptr; the allocator takes no part.
    /// </summary>
    internal unsafe static void cbhb(std.ehd* _Al, SoInteractiveComplexity** _Ptr, SoInteractiveComplexity** _Val)
    {
        *_Ptr = *_Val;
    }

    /// <summary>
    /// Dereferences the count and delegates to cbhe, so the size check and allocation rules there
    /// apply.
    /// </summary>
    internal unsafe static SoInteractiveComplexity** cbhc(std.ehd* _Al, ulong* _Count)
    {
        return cbhe(_Al, *_Count);
    }

    /// <summary>
    /// Returns the same limit that cbhe checks: 2305843009213693951 is the largest count whose byte
    /// size, count * 8, still fits in a ulong.
    /// </summary>
    internal unsafe static ulong cbhd(std.ehd* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static SoInteractiveComplexity** cbhe(std.ehd* allocator, ulong count)
    {
        // 2305843009213693951 * 8 = 18446744073709551608 fits in a ulong, but one more element
        // would wrap past 2^64, so larger counts are diverted to bnxx before the multiplication.
        if (count > 2305843009213693951uL)
        {
            bnxx();
        }
        // Example: count 3 gives 24 bytes, count 512 gives 4096 bytes.
        ulong size = count * 8;
        void* result;
        // A zero count yields 0 bytes and a null buffer, with no allocation call at all.
        if (size == 0)
        {
            result = null;
        }
        else if (size >= 4096)
        {
            // Sizes of 4096 bytes and up, for example 512 pointers or more, go through boag.
            result = boag(size);
        }
        else
        {
            // Sizes from 8 to 4088 bytes, for example 3 pointers = 24 bytes, use @new with the
            // byte count.
            result = @new(size);
        }
        return (SoInteractiveComplexity**)result;
    }

    /// <summary>
    /// Another placement-new overload that returns pointer unchanged and ignores num.
    /// </summary>
    internal unsafe static void* @new(ulong num, void* pointer, wm.__clr_placement_new_t placement)
    {
        return pointer;
    }

    /// <summary>
    /// Ignores node and returns the static member ahje.
    /// </summary>
    internal unsafe static int cbhn(IXLAVIK.Inventor.Nodes.CustomSoInteractiveSwitch* node)
    {
        return ahje;
    }

    /// <summary>
    /// Returns cxxz's SoFieldData** unchanged.
    /// </summary>
    internal unsafe static SoFieldData** cbiq()
    {
        return cxxz();
    }
}
