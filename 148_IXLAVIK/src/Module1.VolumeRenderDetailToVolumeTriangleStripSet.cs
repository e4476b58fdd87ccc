using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Details.SoVolumeRenderDetail" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Details.SoVolumeRenderDetail GetVolumeRenderDetail(OpaqueRecord08* c)
  {
    // The slot holds a GCHandle as a 64-bit value written by StoreVolumeRenderDetail. A slot
    // already zeroed by FreeVolumeRenderDetailHandle makes this conversion throw
    // InvalidOperationException rather than return null.
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Details.SoVolumeRenderDetail) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeVolumeRenderDetailHandle(OpaqueRecord08* c)
  {
    // Frees the handle and then zeroes the slot. A second call on the same slot throws
    // InvalidOperationException instead of freeing a handle twice.
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe OpaqueRecord08* StoreVolumeRenderDetail(OpaqueRecord08* c, IXLAVIK.VolumeViz.Details.SoVolumeRenderDetail t)
  {
    // A normal (strong) handle keeps the detail reachable until it is freed, so each store needs
    // exactly one matching free. The slot is overwritten without being read, so a handle already
    // there must be freed first or it stays allocated.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, dh.__clr_placement_new_t __unnamed002)
  {
    // Returns _Where unchanged, without allocating or constructing anything, and the size argument
    // is not read. The other PlacementNew overloads differ only in the tag type that selects them.
    return _Where;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, bi.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomPhysicalQualityTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeRenderingPhysicalQuality* c)
  {
    // The id comes from a static field, so c is not read and every instance yields the same value.
    return Module1.jkb;
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetPhysicalQualityFieldTable()
  {
    return Module1.sbg();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingPhysicalQuality" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingPhysicalQuality GetPhysicalQualityFromHandle(aqm* c)
  {
    // This slot is filled by WeakStorePhysicalQuality with a weak handle. Target, and so the
    // result, is null once the node has been collected, so callers must allow for null.
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingPhysicalQuality) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingPhysicalQuality GetPhysicalQualityTarget(aqm* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingPhysicalQuality) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  internal static unsafe void FreePhysicalQualityHandle(aqm* c)
  {
    // Zeroing after Free makes a repeated call throw InvalidOperationException instead of freeing
    // twice.
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe aqm* WeakStorePhysicalQuality(aqm* c, IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingPhysicalQuality t)
  {
    // A weak handle does not keep the node alive; the slot only observes it. The handle itself
    // still has to be freed with FreePhysicalQualityHandle.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  internal static unsafe aqm* ClearPhysicalQualityHandle(aqm* c)
  {
    // Stores a real weak handle whose target is null, not a zero slot. The getters return null,
    // and the handle must still be freed.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, bm.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomQualityTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeRenderingQuality* c)
  {
    return Module1.jns;
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetQualityFieldTable()
  {
    return Module1.sbn();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality" />
  /// instance referenced by <paramref name="c" />.
  /// </summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality GetQualityFromHandle(aqv* c)
  {
    // Same weak-handle rule as the physical quality getter: the result is null after the node is
    // collected. The shader, shape, skin, transform and strip set getters below follow it too.
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality GetQualityTarget(aqv* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  internal static unsafe void FreeQualityHandle(aqv* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe aqv* WeakStoreQuality(aqv* c, IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  internal static unsafe aqv* ClearQualityHandle(aqv* c)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, at.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>Throws exceptions due to an invalid call.</summary>
  /// <exception cref="T:System.Exception">Invalid call.</exception>
  internal static int ThrowInvalidCall2()
  {
    // Always throws, so no int is ever returned.
    throw new Exception("Invalid call.");
  }

  /// <summary>Returns the type id of the element.</summary>
  internal static unsafe int GetCustomQualityElementTypeId(IXLAVIK.VolumeViz.Elements.CustomSoVolumeRenderingQualityElement* c)
  {
    // Unlike the node type ids, which read static fields, this id is obtained from the element
    // instance c.
    return Module1.rgx((SoElement*) c);
  }

  /// <summary>The GetClassStackIndex function</summary>
  internal static ushort GetQualityElementId()
  {
    return Module1.rht();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Elements.SoVolumeRenderingQualityElement" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Elements.SoVolumeRenderingQualityElement GetQualityElementFromHandle(OpaqueRecord13* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Elements.SoVolumeRenderingQualityElement) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Elements.SoVolumeRenderingQualityElement GetQualityElementTarget(OpaqueRecord13* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Elements.SoVolumeRenderingQualityElement) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeQualityElementHandle(OpaqueRecord13* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe OpaqueRecord13* StoreQualityElement(OpaqueRecord13* c, IXLAVIK.VolumeViz.Elements.SoVolumeRenderingQualityElement t)
  {
    // Element handles are strong, unlike the weak node handles, so the element stays reachable
    // until FreeQualityElementHandle runs.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe OpaqueRecord13* ClearQualityElementHandle(OpaqueRecord13* c)
  {
    // A normal handle with a null target. It counts as allocated and must be freed like one made
    // by StoreQualityElement.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, ac.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomShaderTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeShader* c)
  {
    return Module1.juc;
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetShaderFieldTable()
  {
    return Module1.scc();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeShader" />
  /// instance referenced by <paramref name="c" />.
  /// </summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeShader GetShaderFromHandle(arl* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeShader) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeShader GetShaderTarget(arl* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeShader) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  internal static unsafe void FreeShaderHandle(arl* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe arl* WeakStoreShader(arl* c, IXLAVIK.VolumeViz.Nodes.SoVolumeShader t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  internal static unsafe arl* ClearShaderHandle(arl* c)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, df.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomShapeTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeShape* c)
  {
    return Module1.jxs;
  }

  /// <summary>Forwards the state and node to the native handler.</summary>
  internal static unsafe void ForwardStateToNode(
    SoState* state,
    SoNode* node,
    [MarshalAs(UnmanagedType.U1)] bool moving)
  {
    // moving crosses as a single byte (U1), matching a one-byte native bool.
    Module1.sct(state, node, moving);
  }

  /// <summary>The getCacheAction function</summary>
  internal static unsafe void HandleActionUnsupported(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeShape* c, SoAction* action)
  {
    // Always throws, whatever action is passed.
    throw new Exception("The method or operation is not implemented.");
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetShapeFieldTable()
  {
    return Module1.sck();
  }

  /// <summary>The GLRender function</summary>
  internal static unsafe void RenderShapeUnsupported(
    IXLAVIK.VolumeViz.Nodes.CustomSoVolumeShape* c,
    SoGLRenderAction* action)
  {
    throw new Exception("The method or operation is not implemented.");
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeShape" />
  /// instance referenced by <paramref name="c" />.
  /// </summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeShape GetShapeFromHandle(ars* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeShape) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeShape GetShapeTarget(ars* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeShape) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  internal static unsafe void FreeShapeHandle(ars* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe ars* WeakStoreShape(ars* c, IXLAVIK.VolumeViz.Nodes.SoVolumeShape t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  internal static unsafe ars* ClearShapeHandle(ars* c)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, ah.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomSkinTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeSkin* c)
  {
    return Module1.kcx;
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetSkinFieldTable()
  {
    return Module1.scv();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeSkin" />
  /// instance referenced by <paramref name="c" />.
  /// </summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeSkin GetSkinFromHandle(arz* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeSkin) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeSkin GetSkinTarget(arz* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeSkin) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  internal static unsafe void FreeSkinHandle(arz* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe arz* WeakStoreSkin(arz* c, IXLAVIK.VolumeViz.Nodes.SoVolumeSkin t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  internal static unsafe arz* ClearSkinHandle(arz* c)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Details.SoVolumeSkinDetail" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Details.SoVolumeSkinDetail GetSkinDetailFromHandle(OpaqueRecord09* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Details.SoVolumeSkinDetail) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Details.SoVolumeSkinDetail GetSkinDetailTarget(OpaqueRecord09* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Details.SoVolumeSkinDetail) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeSkinDetailHandle(OpaqueRecord09* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe OpaqueRecord09* StoreSkinDetail(OpaqueRecord09* c, IXLAVIK.VolumeViz.Details.SoVolumeSkinDetail t)
  {
    // Strong handle, as for volume render details: the detail stays reachable until
    // FreeSkinDetailHandle runs.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, af.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomTransformTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeTransform* c)
  {
    return Module1.kjj;
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetTransformFieldTable()
  {
    return Module1.sdl();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTransform" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeTransform GetTransformFromHandle(asm* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeTransform) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeTransform GetTransformTarget(asm* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeTransform) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  internal static unsafe void FreeTransformHandle(asm* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe asm* WeakStoreTransform(asm* c, IXLAVIK.VolumeViz.Nodes.SoVolumeTransform t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  internal static unsafe asm* ClearTransformHandle(asm* c)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>Throws exceptions due to an invalid call.</summary>
  /// <exception cref="T:System.Exception">Invalid call.</exception>
  internal static int ThrowInvalidTransformCall()
  {
    throw new Exception("Invalid call.");
  }

  /// <summary>Returns the type id of the element.</summary>
  internal static unsafe int GetCustomTransformElementTypeId(IXLAVIK.VolumeViz.Elements.CustomSoVolumeTransformElement* c)
  {
    return Module1.rgx((SoElement*) c);
  }

  /// <summary>The GetClassStackIndex function</summary>
  internal static ushort GetTransformElementId()
  {
    return Module1.rht();
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Elements.SoVolumeTransformElement" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Elements.SoVolumeTransformElement GetTransformElementFromHandle(OpaqueRecord14* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Elements.SoVolumeTransformElement) wrapper.Target;
  }

  /// <summary>The __pin function</summary>
  [SecuritySafeCritical]
  internal static unsafe IXLAVIK.VolumeViz.Elements.SoVolumeTransformElement GetTransformElementTarget(OpaqueRecord14* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Elements.SoVolumeTransformElement) wrapper.Target;
  }

  /// <summary>The __unpin function</summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeTransformElementHandle(OpaqueRecord14* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>The __pin function</summary>
  internal static unsafe OpaqueRecord14* StoreTransformElement(OpaqueRecord14* c, IXLAVIK.VolumeViz.Elements.SoVolumeTransformElement t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>The __pin function</summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe OpaqueRecord14* ClearTransformElementHandle(OpaqueRecord14* c)
  {
    // Same rule as ClearQualityElementHandle: the null-target handle must still be freed.
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Constructs the vector storage from a single allocator argument.</summary>
  internal static unsafe std.rk* ConstructSingleElementVector(std.rk* c, std._One_then_variadic_args_t __unnamed000, std.rl* _Val1)
  {
    Module1.ljv((std.rm*) c);
    return c;
  }

  /// <summary>Returns the allocator unchanged.</summary>
  internal static unsafe std.rl* PassThroughAllocator(std.rl* c, std.rl* _Al)
  {
    return c;
  }

  /// <summary>Assigns from an rvalue memory storage.</summary>
  [SpecialName]
  internal static unsafe std.rl* CopyAllocator(std.rl* c, std.rl* A_0)
  {
    return c;
  }

  /// <summary>Returns the argument unchanged.</summary>
  internal static unsafe std.rl* ForwardAllocator(std.rl* _Arg)
  {
    return _Arg;
  }

  /// <summary>Returns the argument unchanged.</summary>
  internal static unsafe SoVolumeTransform*** ForwardIterator(SoVolumeTransform*** _Arg)
  {
    return _Arg;
  }

  /// <summary>Obtains the current value for a pointer arg.</summary>
  internal static unsafe SoVolumeTransform** DereferenceIterator(SoVolumeTransform*** _It)
  {
    // Reads the 64-bit pointer stored at _It, so _It must point to a readable slot.
    return (SoVolumeTransform**) (*(long*) _It);
  }

  /// <summary>Obtains the current value for a pointer arg.</summary>
  internal static unsafe SoVolumeTransform** DereferenceValue(SoVolumeTransform*** _Val)
  {
    return (SoVolumeTransform**) (*(long*) _Val);
  }

  /// <summary>Converts a memory storage to a resulting unlocked memory storage</summary>
  internal static unsafe std.rl* CastToAllocator(std.rk* c)
  {
    return (std.rl*) c;
  }

  /// <summary>Deallocates any memory allocated to the memory storage</summary>
  internal static unsafe void ReleaseBuffer(std.asw* c)
  {
    // A zero pointer means no buffer was allocated, so ljt is not called for it.
    ulong intPtr1 = (ulong) (*(long*) c);
    if (intPtr1 == 0UL)
      return;
    Module1.ljt(intPtr1);
  }

  /// <summary>Returns the argument unchanged.</summary>
  internal static unsafe SoVolumeTransform*** ForwardIteratorCopy(SoVolumeTransform*** _Arg)
  {
    return _Arg;
  }

  /// <summary>Returns the pointer unchanged.</summary>
  internal static unsafe SoVolumeTransform** ForwardPointer(SoVolumeTransform** _Ptr)
  {
    return _Ptr;
  }

  /// <summary>Does nothing.</summary>
  internal static unsafe void ResetEmptyBlock(std.asx* c)
  {
  }

  /// <summary>Returns the argument unchanged.</summary>
  internal static unsafe SoVolumeTransform** ForwardPointerArg(SoVolumeTransform** _Arg)
  {
    return _Arg;
  }

  /// <summary>Copies the pointer value into the target slot.</summary>
  internal static unsafe void CopyPointerValue(std.rl* __unnamed000, SoVolumeTransform** _Ptr, SoVolumeTransform** c)
  {
    *(long*) _Ptr = (long) (*(long*) c);
  }

  /// <summary>Allocates the number of elements that <paramref name="_Count" /> points to.</summary>
  internal static unsafe SoVolumeTransform** AllocateFromCountPointer(std.rl* _Al, ulong* _Count)
  {
    // The count is read as a 64-bit value and goes through the same bound check as a direct call
    // to AllocateElements.
    return Module1.AllocateElements(_Al, (ulong) (*(long*) _Count));
  }

  /// <summary>Returns the largest number of elements that can be allocated.</summary>
  internal static unsafe ulong GetMaxAllocationCount(std.rl* A_0)
  {
    // 2305843009213693951 is ulong.MaxValue / 8 (2^61 - 1), the largest count of 8-byte pointers
    // whose byte size still fits in a ulong. It must match the bound in AllocateElements.
    return 2305843009213693951UL;
  }

  /// <summary>
  /// Allocates storage for <paramref name="_Count" /> elements; large blocks use the aligned allocator.
  /// </summary>
  internal static unsafe SoVolumeTransform** AllocateElements(std.rl* c, ulong _Count)
  {
    // Above this count, _Count * 8 would not fit in 64 bits, so lba is called before the multiply.
    if (_Count > 2305843009213693951UL)
      Module1.lba();
    // Each element is an 8-byte pointer, so 3 elements need 24 bytes. checked raises
    // OverflowException if the product wraps.
    ulong num = checked (_Count * 8UL);
    void* ptr;
    // A zero count gives a null buffer with no allocation. ReleaseBuffer skips a zero pointer, so
    // such a buffer needs no release call.
    if (num == 0UL)
    {
      ptr = null;
    }
    else
    {
      // Blocks of 4096 bytes or more go through lei and smaller ones through new. For example, 512
      // elements (4096 bytes) take the first path and 511 elements (4088 bytes) the second.
      ptr = num >= 4096UL ? Module1.lei(num) : Module1.@new(num);
    }
    return (SoVolumeTransform**) ptr;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, bk.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The GetClassTypeId function</summary>
  internal static unsafe int GetCustomStripSetTypeId(IXLAVIK.VolumeViz.Nodes.CustomSoVolumeTriangleStripSet* c)
  {
    return Module1.krh;
  }

  /// <summary>The getFields function</summary>
  internal static unsafe SoFieldData** GetStripSetFieldTable()
  {
    return Module1.sek();
  }

  /// <summary>The GLRender function</summary>
  internal static unsafe void RenderStripSet(
    IXLAVIK.VolumeViz.Nodes.CustomSoVolumeTriangleStripSet* c,
    SoGLRenderAction* action,
    SoShapeStyleElement* shapeStyle)
  {
  }

  /// <summary>
  /// Provides access to the <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  /// <param name="c">
  /// Native pointer to the handle that references the
  /// <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance.
  /// </param>
  /// <returns>A reference to the instance.</returns>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet GetStripSetFromHandle(ate* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet) wrapper.Target;
  }

  /// <summary>
  /// The __pin function that provides access to the
  /// <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance referenced by
  /// <paramref name="c" />.
  /// </summary>
  /// <param name="c">
  /// Native pointer to the handle that references the
  /// <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance.
  /// </param>
  /// <returns>A reference to the instance.</returns>
  internal static unsafe IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet GetStripSetTarget(ate* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet) wrapper.Target;
  }

  /// <summary>
  /// The __unpin function that releases the handle referenced by
  /// <paramref name="c" />.
  /// </summary>
  /// <param name="c">
  /// Native pointer to the handle that references the
  /// <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance.
  /// </param>
  [DebuggerStepThrough]
  internal static unsafe void FreeStripSetHandle(ate* c)
  {
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    wrapper.Free();
    *(long*) c = 0L;
  }

  /// <summary>
  /// The __pin function that initializes the specified handle to provide access
  /// to the specified <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance.
  /// </summary>
  /// <param name="c">
  /// Native pointer to the handle that references the
  /// <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" />.
  /// </param>
  /// <param name="t">Reference to a <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" /> instance.</param>
  /// <returns>Native pointer to the handle that references the instance.</returns>
  internal static unsafe ate* WeakStoreStripSet(ate* c, IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet t)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) t, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>
  /// The __pin function that initializes the specified handle to null.
  /// </summary>
  /// <param name="c">
  /// Native pointer to the handle that references the
  /// <see cref="T:IXLAVIK.VolumeViz.Nodes.SoVolumeTriangleStripSet" />.
  /// </param>
  /// <returns>Native pointer to the handle.</returns>
  [DebuggerStepThrough]
  internal static unsafe ate* ClearStripSetHandle(ate* c)
  {
    IntPtr intPtr1 = (IntPtr) GCHandle.Alloc((object) null, GCHandleType.Weak);
    *(long*) c = (long) intPtr1.ToPointer();
    return c;
  }

  /// <summary>Placement new</summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, bs.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>The C++ vector constructor iterator destructor helper function.</summary>
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
  {
    // count is widened from int to ulong and handed to the ulong overload.
    Module1.__ehvec_dtor(ptr, size, (ulong) count, destructor);
  }

  /// <summary>The RaiseModuleLoadExceptionHandlerException</summary>
  internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
  {
    throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
  }

  /// <summary>The RaiseModuleLoadException</summary>
  internal static void ThrowModuleLoadException(string errorMessage)
  {
    throw new b.ModuleLoadException(errorMessage);
  }

  /// <summary>The RaiseModuleLoadException</summary>
  internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException)
  {
    throw new b.ModuleLoadException(errorMessage, innerException);
  }

  /// <summary>The AddToModuleUninitializerList</summary>
  internal static void RegisterModuleUnloadHandler(EventHandler handler)
  {
    b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool __scrt_is_safe_for_managed_code()
  {
    uint num = Module1.__scrt_native_dllmain_reason;
    // Masking with -2 clears bit 0, so reasons 0 and 1 give false and 2 or higher give true. For
    // example, 3 becomes 2 (true) and 1 becomes 0 (false).
    return ((int) num & -2) != 0;
  }

  [SecuritySafeCritical]
  internal static unsafe int KeepAliveCookie(void* cookie)
  {
    GC.KeepAlive((object) int.MaxValue);
    // Always returns 0; the cookie is not read.
    return 0;
  }

  [SecuritySafeCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsNativeStartupPending()
  {
    // True when qvz() holds and kxb is not set. Also true when qwa() holds, kxh is not set and the
    // native startup state is still its zero value.
    return (Module1.qvz() && !Module1.kxb) || (Module1.qwa() && !Module1.kxh && (int) Module1.__scrt_current_native_startup_state == 0);
  }

  /// <summary>The InitializationState.get function.</summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsInitialized()
  {
    return Module1.kwz;
  }

  /// <summary>Resets the registration counter.</summary>
  internal static void ResetRegistrationCount()
  {
    Module1.kxd = 0;
  }

  /// <summary>Resets the unload flag.</summary>
  internal static void ResetUnloadFlag()
  {
    Module1.kwu = 0;
  }

  /// <summary>The loading flag reset function</summary>
  internal static void ClearPendingFlag()
  {
    Module1.kxf = false;
  }

  /// <summary>The loading progress reset function</summary>
  internal static void ResetLoadProgress()
  {
    Module1.kxg = default(b.Progress);
  }

  /// <summary>The loading progress reset function</summary>
  internal static void ResetUnloadProgress()
  {
    Module1.kww = default(b.Progress);
  }

  /// <summary>The loading progress reset function</summary>
  internal static void ResetInitProgress()
  {
    Module1.kxi = default(b.Progress);
  }

  /// <summary>The loading progress reset function</summary>
  internal static void ResetShutdownProgress()
  {
    Module1.kwy = default(b.Progress);
  }

  /// <summary>
  /// Sets the load error message for default appdomain initialization and then
  /// initializes the default appdomain.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* c)
  {
    // The message is stored before qwd runs, so a failure inside qwd is reported with it by
    // LoadModuleSafely.
    Module1.qxb((OpaqueRecord15*) c, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
    Module1.qwd();
  }

  /// <summary>
  /// Sets the load error message for unload event registration and then
  /// registers the unload handler.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* c)
  {
    Module1.qxb((OpaqueRecord15*) c, "The C++ module failed to load during registration for the unload events.\n");
    // As in InitializeDefaultAppDomain, the message is set before the step it describes.
    Module1.RegisterModuleUnloadHandler(new EventHandler(Module1.OnModuleUnloading));
  }

  /// <summary>The C++ Library Unloading Function</summary>
  [SecurityCritical]
  internal static void RunAppExitCallback()
  {
    Module1._app_exit_callback();
  }

  /// <summary>The C++ Library Unloading Function</summary>
  [SecurityCritical]
  internal static unsafe int RunExitCallbacks(void* cookie)
  {
    // The app-level exit callback runs first. _cexit and the startup-state reset run only when kxe
    // is set.
    Module1._exit_callback();
    Module1.kxb = false;
    if (Module1.kxe)
    {
      Module1._cexit();
      Module1.__scrt_current_native_startup_state = default(__scrt_native_startup_state);
      // Clearing kxe stops a later call from running _cexit a second time.
      Module1.kxe = false;
    }
    // kxb and kxh are both cleared here, and IsNativeStartupPending reads them, so after this it
    // can report true again.
    Module1.kxh = false;
    return 0;
  }

  /// <summary>The C++ Library Unloading Function</summary>
  [PrePrepareMethod]
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  internal static void OnModuleUnloading(object A_0, EventArgs A_1)
  {
    // Nothing is done while kxd is zero. The exchange on kwu lets only the first caller through,
    // and later calls return until ResetUnloadFlag sets kwu back to 0.
    if (Module1.kxd == 0 || Interlocked.Exchange(ref Module1.kwu, 1) != 0)
      return;
    // kxc is incremented once per load in LoadModuleSafely. Only the call that brings it to zero
    // goes on to run qwu.
    bool flag = Interlocked.Decrement(ref Module1.kxc) == 0;
    // The app exit callback runs on every pass that gets this far, whether or not this was the
    // last count.
    Module1.RunAppExitCallback();
    if (!flag)
      return;
    Module1.qwu();
  }

  /// <summary>The DomainUnload function</summary>
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void HandleRegistrationFailure(b.LanguageSupport* c, Exception innerException)
  {
    try
    {
      // Undoes the increment made in LoadModuleSafely, with the same last-count rule as
      // OnModuleUnloading.
      bool flag = Interlocked.Decrement(ref Module1.kxc) == 0;
      Module1.RunAppExitCallback();
      if (!flag)
        return;
      Module1.qwu();
    }
    catch (Exception ex)
    {
      Exception nestedException = ex;
      // A failure during cleanup is thrown with the original load failure kept alongside it, so
      // neither is lost.
      Module1.ThrowNestedLoadException(innerException, nestedException);
    }
    catch
    {
      // Reached for thrown objects that are not Exception; the nested exception is then null.
      Module1.ThrowNestedLoadException(innerException, (Exception) null);
    }
  }

  /// <summary>The ProcessDomainProcessDetach function</summary>
  [SecurityCritical]
  internal static unsafe b.LanguageSupport* PrepareModuleLoad(b.LanguageSupport* c)
  {
    Module1.qxd((OpaqueRecord15*) c);
    return c;
  }

  /// <summary>The ModuleUnloadFunction function</summary>
  [SecurityCritical]
  internal static unsafe void FinishModuleLoad(b.LanguageSupport* c)
  {
    Module1.qxc((OpaqueRecord15*) c);
  }

  /// <summary>
  /// Loads the module; any failure is rethrown as a module load exception carrying
  /// the stored load error message.
  /// </summary>
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [DebuggerStepThrough]
  internal static unsafe void LoadModuleSafely(b.LanguageSupport* c)
  {
    // flag records whether kxc was incremented, so the failure path undoes only an increment this
    // call made.
    bool flag = false;
    RuntimeHelpers.PrepareConstrainedRegions();
    try
    {
      // The generic message is stored before anything can fail, so GetLoadErrorMessage has a value
      // even if qwr fails at once.
      Module1.qxb((OpaqueRecord15*) c, "The C++ module failed to load.\n");
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
      }
      finally
      {
        Interlocked.Increment(ref Module1.kxc);
        flag = true;
      }
      // Runs after the increment, so any failure here is undone by HandleRegistrationFailure
      // before the load exception is thrown.
      Module1.qwr(c);
    }
    catch (Exception ex)
    {
      Exception innerException = ex;
      if (flag)
        Module1.HandleRegistrationFailure(c, innerException);
      // If HandleRegistrationFailure throws its nested exception, that exception propagates and
      // this line is not reached.
      Module1.ThrowModuleLoadExceptionWithInner(Module1.GetLoadErrorMessage((OpaqueRecord15*) c), innerException);
    }
    catch
    {
      // The bare catch handles thrown objects that are not Exception, so there is no inner
      // exception to pass on.
      if (flag)
        Module1.HandleRegistrationFailure(c, (Exception) null);
      Module1.ThrowModuleLoadExceptionWithInner(Module1.GetLoadErrorMessage((OpaqueRecord15*) c), (Exception) null);
    }
  }

  /// <summary>Returns the stored load error message.</summary>
  [SecuritySafeCritical]
  internal static unsafe string GetLoadErrorMessage(OpaqueRecord15* c)
  {
    // The record's first 64 bits hold a GCHandle to a string. A zero slot makes the conversion
    // throw InvalidOperationException, and a target that is not a string throws
    // InvalidCastException.
    IntPtr intPtr1 = new IntPtr(*(long*) c);
    GCHandle wrapper = (GCHandle) intPtr1;
    return (string) wrapper.Target;
  }
}
