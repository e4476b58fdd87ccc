/*
 * Connects native scene-graph objects to their managed counterparts by storing a GCHandle as a
 * 64-bit value inside a native slot and turning it back into the object on demand. Each wrapped
 * type gets a set of helpers: getters read the slot and return the handle's target, an allocator
 * writes a new handle into the slot and returns the same slot pointer, and a release method frees
 * the handle and zeroes the slot, so allocation comes before lookup and release comes last. Nodes,
 * the manipulator and the drawer get weak handles, while elements and the intersection action get
 * normal ones that keep their target alive. Two callbacks for intersection detection resolve their
 * action from user data under PanReferenceManager.Instance and then call into it while holding a
 * lock on the action itself. The remaining members are placement-new overloads that return the
 * given address and thin pass-throughs to other members of this class.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Collision;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Drawers;

internal partial class Module1
{
    /// <summary>
    /// Reads the first 8 bytes at a as a GCHandle pointer and returns the handle's target. Because
    /// the handle is weak (see cbjn), the result is null once the switch has been collected, and
    /// also when the slot was filled by the parameterless cbjn.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoInteractiveSwitch cbjk(eho* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoInteractiveSwitch)th.Target;
    }

    /// <summary>
    /// Performs the same slot-to-target conversion as cbjk, with the same null results for a
    /// collected or empty target.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoInteractiveSwitch cbjl(eho* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoInteractiveSwitch)th.Target;
    }

    /// <summary>
    /// Frees the handle stored in the slot and writes zero back, so the slot no longer holds the
    /// freed value. It should run once per allocation from cbjn, and the getters should only be
    /// used while a handle is stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbjm(eho* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a weak handle to t, stores its pointer value in the slot and returns a, so the
    /// call can be chained with construction. The weak handle does not stop t from being collected,
    /// and the handle itself stays allocated until cbjm frees it.
    /// </summary>
    internal unsafe static eho* cbjn(eho* a, IXLAVIK.Inventor.Nodes.SoInteractiveSwitch t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Fills the slot with a weak handle whose target is null, so getters on this slot return null.
    /// The handle still has to be released with cbjm.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static eho* cbjn(eho* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Placement-new overload that returns _Where unchanged, so construction happens in memory the
    /// caller already owns. The size and the tag value are ignored; the tag's type only selects the
    /// overload.
    /// </summary>
    internal unsafe static void* @new(ulong __unnamed000, void* _Where, om.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Throws on every call, so any path that reaches it ends in an exception instead of a value.
    /// </summary>
    internal static int cbjw()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Reinterprets the custom element pointer as its SoElement base and forwards it to ctbn,
    /// returning ctbn's result unchanged.
    /// </summary>
    internal unsafe static int cbjx(CustomSoInteractiveSwitchElement* a)
    {
        return ctbn((SoElement*)a);
    }

    /// <summary>
    /// Forwards to ctan and returns its value unchanged.
    /// </summary>
    internal static ushort cbjy()
    {
        return ctan();
    }

    /// <summary>
    /// Does the same slot-to-target conversion as the switch getters. Here the handle is a normal
    /// one from cbkx, so the element stays alive while the slot holds it, and the result is null
    /// only when the slot was filled without a target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInteractiveSwitchElement cbku(eht* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoInteractiveSwitchElement)th.Target;
    }

    /// <summary>
    /// Reads the slot the same way as cbku and returns the element.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoInteractiveSwitchElement cbkv(eht* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoInteractiveSwitchElement)th.Target;
    }

    /// <summary>
    /// Frees the normal handle and zeroes the slot. Until this runs, the element cannot be
    /// collected because the handle roots it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void cbkw(eht* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a normal handle rather than the weak kind used for nodes, so t stays reachable
    /// until cbkw frees it. Returns a for chaining.
    /// </summary>
    internal unsafe static eht* cbkx(eht* a, IXLAVIK.Inventor.Elements.SoInteractiveSwitchElement t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Stores a normal handle with a null target. Getters on this slot return null, and cbkw is
    /// still needed to free the handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static eht* cbkx(eht* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Another placement-new overload; each tag type selects its own overload, and all of them
    /// return _Where without touching memory.
    /// </summary>
    internal unsafe static void* @new(ulong __unnamed000, void* _Where, tv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, ael.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, xa.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, ao.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, gv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, sm.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, lh.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, aei.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Handles the filter step of intersection detection. userData carries the GCHandle pointer of
    /// the managed action, and p1 and p2 are native paths that are wrapped before they reach the
    /// action's filter delegate. The method returns 1 when the delegate returns true and 0
    /// otherwise, including when the action cannot be resolved or either lock cannot be taken at
    /// once.
    /// </summary>
    internal unsafe static int SoIntersectionDetectionActionnativeFilterCallback(void* userData, SoPath* p1, SoPath* p2)
    {
        IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction actionObj;
        IntPtr weakRef;
        IXLAVIK.Inventor.SoPath path1;
        IXLAVIK.Inventor.SoPath lpPath0;
        bool retVal = false;
        actionObj = null;
        lpPath0 = null;
        path1 = null;
        // userData is treated as a handle pointer. Zero skips the lookup, which leaves actionObj
        // null and the result 0.
        weakRef = (IntPtr)userData;
        if (IntPtr.Zero != weakRef)
        {
            // TryEnter does not wait. If another thread holds the reference manager, the lookup is
            // skipped and the callback returns 0 without consulting the filter.
            if (Monitor.TryEnter(PanReferenceManager.Instance))
            {
                try
                {
                    // The pointer is checked against the manager's registered handles before
                    // FromIntPtr runs, so a pointer that is not registered is never converted into
                    // a GCHandle.
                    if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(weakRef))
                    {
                        System.Runtime.InteropServices.GCHandle h = System.Runtime.InteropServices.GCHandle.FromIntPtr((IntPtr)weakRef);
                        // A registered handle can still have a collected target. In that case
                        // nothing is wrapped and the result stays 0.
                        if ((h.IsAllocated) && (h.Target != null))
                        {
                            actionObj = (IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction)h.Target;
                            Type path1Type = typeof(IXLAVIK.Inventor.SoPath);
                            // bogk produces the managed object for the native path when given the
                            // requested type. The as cast leaves path1 null if that object is not
                            // an SoPath, and that null is passed to the filter.
                            SoNetBase ob7 = bogk(p1, path1Type);
                            path1 = (ob7 as IXLAVIK.Inventor.SoPath);
                            Type lpPath0Type = typeof(IXLAVIK.Inventor.SoPath);
                            SoNetBase ob8 = bogk(p2, lpPath0Type);
                            lpPath0 = (ob8 as IXLAVIK.Inventor.SoPath);
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows the exception unchanged, while the finally block below still
                    // releases the manager lock.
                    throw;
                }
                finally
                {
                    Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
                }
            }
        }
        // The manager lock has already been released at this point, so the user delegate runs
        // without holding PanReferenceManager.Instance.
        if ((null != actionObj))
        {
            // The action is locked for the call, again without waiting. If another thread holds
            // actionObj, the callback returns 0 without calling the filter.
            if (Monitor.TryEnter(actionObj))
            {
                try
                {
                    // m_filterCallback is invoked directly. If it is null, a
                    // NullReferenceException propagates, and the finally block still releases the
                    // action's lock.
                    retVal = actionObj.m_filterCallback(path1, lpPath0);
                }
                finally
                {
                    Monitor.Exit(actionObj);
                }
            }
        }
        return retVal ? 1 : 0;
    }

    /// <summary>
    /// Handles each intersecting pair of primitives. It resolves the action from userData the same
    /// way as the filter callback, copies both native primitives into managed values, and lets the
    /// action's raise_Intersection choose the response.
    /// </summary>
    internal unsafe static SoIntersectionDetectionAction.Resp SoIntersectionDetectionActionnativeIntersectionCallback(void* userData, SoIntersectingPrimitive* name_0, SoIntersectingPrimitive* name_1)
    {
        IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction actionObj;
        IntPtr weakRef;
        // NEXT_PRIMITIVE is the default response. It is kept whenever the action is not resolved
        // or its lock is busy.
        IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction.Resps retVal = IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction.Resps.NEXT_PRIMITIVE;
        actionObj = null;
        weakRef = (IntPtr)userData;
        if (IntPtr.Zero != weakRef)
        {
            // The lock on the manager is not waited for; if it is held, actionObj stays null and
            // NEXT_PRIMITIVE is returned.
            if (Monitor.TryEnter(PanReferenceManager.Instance))
            {
                try
                {
                    // Registration is checked before the pointer is turned into a GCHandle, as in
                    // the filter callback.
                    if (IXLAVIK.Inventor.PanReferenceManager.Instance.ContainsWeakReference(weakRef))
                    {
                        System.Runtime.InteropServices.GCHandle h = System.Runtime.InteropServices.GCHandle.FromIntPtr((IntPtr)weakRef);
                        if ((h.IsAllocated) && (h.Target != null))
                        {
                            actionObj = (IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction)h.Target;
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
                }
            }
        }
        // Both primitives are marshalled with the same size argument before the action check, so
        // the copies are made even when no action will receive them.
        IntPtr i0Ptr = new IntPtr(name_0);
        IXLAVIK.Inventor.SoIntersectingPrimitive intersectingPrimitive0 = IXLAVIK.Inventor.SbUtils.Marshall<IXLAVIK.Inventor.SoIntersectingPrimitive>(i0Ptr, 0x58);
        IntPtr i1Ptr = new IntPtr(name_1);
        IXLAVIK.Inventor.SoIntersectingPrimitive intersectingPrimitive1 = IXLAVIK.Inventor.SbUtils.Marshall<IXLAVIK.Inventor.SoIntersectingPrimitive>(i1Ptr, 0x58);
        if ((null != actionObj))
        {
            if (Monitor.TryEnter(actionObj))
            {
                try
                {
                    // raise_Intersection receives the copies by reference, and its return value
                    // becomes the response. Changes it makes to the copies are not written back to
                    // name_0 or name_1 here.
                    retVal = actionObj.raise_Intersection(ref intersectingPrimitive0, ref intersectingPrimitive1);
                }
                finally
                {
                    Monitor.Exit(actionObj);
                }
            }
        }
        // The cast keeps the underlying integer, so each Resps member must have the same value as
        // its Resp counterpart for the native side to read the intended response.
        return (SoIntersectionDetectionAction.Resp)retVal;
    }

    /// <summary>
    /// Returns the action stored in the slot. The handle is normal (see cbmi), so the action stays
    /// alive while the slot holds it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction cbmf(eji* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction)th.Target;
    }

    /// <summary>
    /// Reads the slot the same way as cbmf.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction cbmg(eji* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction)th.Target;
    }

    /// <summary>
    /// Frees the action's handle and zeroes the slot, which ends the rooting started by cbmi.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbmh(eji* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Stores a normal handle to the action, rooting it until cbmh frees the handle, and returns a
    /// for chaining.
    /// </summary>
    internal unsafe static eji* cbmi(eji* a, IXLAVIK.Inventor.Collision.SoIntersectionDetectionAction t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, aaj.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, acz.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, lo.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, hd.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of ahvz; the pointer argument is not read.
    /// </summary>
    internal unsafe static int cbmu(CustomSoJackManip* a)
    {
        return ahvz;
    }

    /// <summary>
    /// Forwards to cxzt and returns the SoFieldData double pointer it yields.
    /// </summary>
    internal static unsafe SoFieldData** cbnx()
    {
        return cxzt();
    }

    /// <summary>
    /// Returns the manipulator behind the weak handle in the slot, or null once it has been
    /// collected or when the slot was filled without a target.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Manips.SoJackManip cboj(ekd* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Manips.SoJackManip)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Manips.SoJackManip cbok(ekd* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Manips.SoJackManip)th.Target;
    }

    /// <summary>
    /// Frees the manipulator's weak handle and zeroes the slot; freeing does not affect the
    /// manipulator object itself.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbol(ekd* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a weak handle, so the slot does not keep the manipulator alive. Returns a for
    /// chaining.
    /// </summary>
    internal unsafe static ekd* cbom(ekd* a, IXLAVIK.Inventor.Manips.SoJackManip t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Fills the slot with a weak handle to null; it must still be freed with cbol.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static ekd* cbom(ekd* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, hv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, afy.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of ahzu and ignores a.
    /// </summary>
    internal unsafe static int cbow(CustomSoLOD* a)
    {
        return ahzu;
    }

    /// <summary>
    /// Forwards to cyad and returns its field-data pointer unchanged.
    /// </summary>
    internal static unsafe SoFieldData** cbqa()
    {
        return cyad();
    }

    /// <summary>
    /// Returns the SoLOD behind the weak handle, or null after collection.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoLOD cbqu(eko* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLOD)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoLOD cbqv(eko* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLOD)th.Target;
    }

    /// <summary>
    /// Frees the SoLOD slot's handle and writes zero back.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbqw(eko* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a weak handle for the SoLOD and stores it in the slot; cbqw must release it later.
    /// </summary>
    internal unsafe static eko* cbqx(eko* a, IXLAVIK.Inventor.Nodes.SoLOD t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static eko* cbqx(eko* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, agv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of aiea; a is not read.
    /// </summary>
    internal unsafe static int cbrh(CustomSoLabel* a)
    {
        return aiea;
    }

    internal static unsafe SoFieldData** cbsl()
    {
        return cyar();
    }

    /// <summary>
    /// Returns the label behind the weak handle, or null after collection or for a slot filled
    /// without a target.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoLabel cbss(ekw* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLabel)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoLabel cbst(ekw* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLabel)th.Target;
    }

    /// <summary>
    /// Frees the label slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbsu(ekw* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak allocation for labels, released through cbsu.
    /// </summary>
    internal unsafe static ekw* cbsv(ekw* a, IXLAVIK.Inventor.Nodes.SoLabel t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static ekw* cbsv(ekw* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, io.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of aihu; a is not read.
    /// </summary>
    internal unsafe static int cbtf(CustomSoLassoScreenDrawer* a)
    {
        return aihu;
    }

    internal static unsafe SoFieldData** cbuq()
    {
        return cyav();
    }

    /// <summary>
    /// Returns the lasso drawer behind the weak handle, or null once it is gone.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Drawers.SoLassoScreenDrawer cbvf(eld* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Drawers.SoLassoScreenDrawer)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Drawers.SoLassoScreenDrawer cbvg(eld* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Drawers.SoLassoScreenDrawer)th.Target;
    }

    /// <summary>
    /// Frees the drawer slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbvh(eld* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak allocation for the drawer, released through cbvh.
    /// </summary>
    internal unsafe static eld* cbvi(eld* a, IXLAVIK.Inventor.Drawers.SoLassoScreenDrawer t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static eld* cbvi(eld* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, pl.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Throws on every call, like the other members with this body.
    /// </summary>
    internal static int cbvr()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the lazy element to its SoElement base and returns ctbn's result for it.
    /// </summary>
    internal unsafe static int cbvs(CustomSoLazyElement* a)
    {
        return ctbn((SoElement*)a);
    }

    internal static ushort cbvt()
    {
        return ctan();
    }

    /// <summary>
    /// Forwards to cybu and returns its value unchanged.
    /// </summary>
    internal static int cbwg()
    {
        return cybu();
    }

    /// <summary>
    /// Returns the lazy element from a normal handle, which keeps it alive until cbwv runs.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoLazyElement cbwt(elk* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoLazyElement)th.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoLazyElement cbwu(elk* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoLazyElement)th.Target;
    }

    /// <summary>
    /// Frees the lazy element's normal handle and zeroes the slot, so the element can then be
    /// collected.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbwv(elk* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a normal handle for the lazy element and returns a for chaining.
    /// </summary>
    internal unsafe static elk* cbww(elk* a, IXLAVIK.Inventor.Elements.SoLazyElement t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Stores a normal handle with a null target; getters return null and cbwv must still free it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static elk* cbww(elk* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, aan.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of aioa; a is not read.
    /// </summary>
    internal unsafe static int cbxf(CustomSoLevelOfDetail* a)
    {
        return aioa;
    }

    internal static unsafe SoFieldData** cbym()
    {
        return cydg();
    }

    /// <summary>
    /// Returns the SoLevelOfDetail behind the weak handle, or null after collection.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoLevelOfDetail cbza(elr* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLevelOfDetail)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoLevelOfDetail cbzb(elr* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLevelOfDetail)th.Target;
    }

    /// <summary>
    /// Frees the SoLevelOfDetail slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void cbzc(elr* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak allocation for SoLevelOfDetail, released through cbzc.
    /// </summary>
    internal unsafe static elr* cbzd(elr* a, IXLAVIK.Inventor.Nodes.SoLevelOfDetail t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static elr* cbzd(elr* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, vh.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of aise; a is not read.
    /// </summary>
    internal unsafe static int cbzn(CustomSoLevelOfSimplification* a)
    {
        return aise;
    }

    internal static unsafe SoFieldData** ccaq()
    {
        return cydo();
    }

    /// <summary>
    /// Returns the SoLevelOfSimplification behind the weak handle, or null after collection.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoLevelOfSimplification ccbk(elz* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLevelOfSimplification)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoLevelOfSimplification ccbl(elz* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLevelOfSimplification)th.Target;
    }

    /// <summary>
    /// Frees the SoLevelOfSimplification slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ccbm(elz* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak allocation for SoLevelOfSimplification, released through ccbm.
    /// </summary>
    internal unsafe static elz* ccbn(elz* a, IXLAVIK.Inventor.Nodes.SoLevelOfSimplification t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static elz* ccbn(elz* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, rv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the value of aivs; a is not read.
    /// </summary>
    internal unsafe static int ccbx(CustomSoLight* a)
    {
        return aivs;
    }

    /// <summary>
    /// Passes the native light pointer to cydy and returns the Members pointer it gives back.
    /// </summary>
    internal static unsafe SoLight.Members* ccda(SoLight* sg)
    {
        return cydy(sg);
    }

    internal static unsafe SoFieldData** ccdc()
    {
        return cydu();
    }

    /// <summary>
    /// Returns the light behind the weak handle, or null once it has been collected.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.Nodes.SoLight ccdj(emg* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLight)th.Target;
    }

    internal unsafe static IXLAVIK.Inventor.Nodes.SoLight ccdk(emg* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Nodes.SoLight)th.Target;
    }

    /// <summary>
    /// Frees the light slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ccdl(emg* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Weak allocation for lights, released through ccdl.
    /// </summary>
    internal unsafe static emg* ccdm(emg* a, IXLAVIK.Inventor.Nodes.SoLight t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static emg* ccdm(emg* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, hl.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Throws on every call.
    /// </summary>
    internal static int ccdv()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the attenuation element to SoElement and returns ctbn's result.
    /// </summary>
    internal unsafe static int ccdw(CustomSoLightAttenuationElement* a)
    {
        return ctbn((SoElement*)a);
    }

    internal static ushort ccdx()
    {
        return ctan();
    }

    /// <summary>
    /// Returns the attenuation element from a normal handle, which keeps it alive until ccev runs.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoLightAttenuationElement ccet(eml* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoLightAttenuationElement)th.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoLightAttenuationElement cceu(eml* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoLightAttenuationElement)th.Target;
    }

    /// <summary>
    /// Frees the attenuation element's handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ccev(eml* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a normal handle for the attenuation element and returns a.
    /// </summary>
    internal unsafe static eml* ccew(eml* a, IXLAVIK.Inventor.Elements.SoLightAttenuationElement t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static eml* ccew(eml* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    internal unsafe static void* @new(ulong __unnamed000, void* _Where, dk.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Throws on every call.
    /// </summary>
    internal static int ccfe()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the light element to SoElement and returns ctbn's result.
    /// </summary>
    internal unsafe static int ccff(CustomSoLightElement* a)
    {
        return ctbn((SoElement*)a);
    }

    internal static ushort ccfg()
    {
        return ctan();
    }

    /// <summary>
    /// Returns the light element from a normal handle; null only for a slot filled without a
    /// target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoLightElement ccgg(emr* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoLightElement)th.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static IXLAVIK.Inventor.Elements.SoLightElement ccgh(emr* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        return (IXLAVIK.Inventor.Elements.SoLightElement)th.Target;
    }

    /// <summary>
    /// Frees the light element's normal handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void ccgi(emr* a)
    {
        IntPtr p = new IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle th = (System.Runtime.InteropServices.GCHandle)p;
        th.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a normal handle for the light element, rooting it until ccgi runs.
    /// </summary>
    internal unsafe static emr* ccgj(emr* a, IXLAVIK.Inventor.Elements.SoLightElement t)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal unsafe static emr* ccgj(emr* a)
    {
        IntPtr p = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)p.ToPointer();
        return a;
    }

    /// <summary>
    /// Initialises the object at a by passing it, reinterpreted as std.emw*, to cyen. The tag and
    /// _Val1 are not used, and a is returned for chaining.
    /// </summary>
    internal unsafe static std.emt* ccgk(std.emt* a, std._One_then_variadic_args_t __unnamed000, std.emu* _Val1)
    {
        cyen((std.emw*)a);
        return a;
    }

    /// <summary>
    /// Returns a as is; _Al is not read.
    /// </summary>
    internal unsafe static std.emu* ccgl(std.emu* a, std.emu* _Al)
    {
        return a;
    }

}
