/*
 * Binds managed classes to native compressor and scene-state element objects. Each element class
 * keeps a static flag that its static constructor sets first; the constructor then forces
 * SoNetBase's type initializer and registers the native class through Module1, and every
 * constructor and static method throws while the flag is still false. Static Set methods turn the
 * state, node and payload wrappers into native pointers, call Module1 and keep the wrappers
 * reachable until the call returns. Get methods map the returned native pointer back to a managed
 * wrapper, or return null. The NamespaceDoc and NamespaceGroupDoc classes at the end are empty.
 */
namespace IXLAVIK.LDM.Compressors {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using System;
/// <summary>Compressor class dedicated to the jpeg compression.
/// </summary>
public unsafe class @SoJpegDataCompressor : SoDataCompressor {
/// <summary>
/// As with the gzip compressor, c is not forwarded: the base always receives Import, and obj's
/// address, unchanged by the typed cast, becomes the native handle before the managed fields are
/// initialized.
/// </summary>
protected internal @SoJpegDataCompressor(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
        var @__state = (global::SoJpegDataCompressor*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}

protected internal @SoJpegDataCompressor(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
}
    }

}

namespace IXLAVIK.LDM.Elements {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using System;
using System.ComponentModel;
/// <summary>Element containing a SoDataCompositor node.
/// </summary>
public unsafe partial class @SoDataCompositorElement : SoReplacedElement {

/// <summary>
/// This stays false until the static constructor body runs. That body sets it before calling
/// NativeDerivedClassInit, so the check inside that method passes when it is called from there.
/// </summary>
private static bool @classInitialized = false;

/// <summary>
/// Wraps an existing native element. The cast to the typed pointer and the rebuild into an IntPtr
/// keep the same address, which becomes the handle before InitializeManagedFields; c itself never
/// reaches the base.
/// </summary>
protected internal SoDataCompositorElement(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        var @__state = (global::SoDataCompositorElement*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}

/// <summary>
/// Passes c unchanged to the base and adds only the initialization check; no handle is set in this
/// path.
/// </summary>
protected internal SoDataCompositorElement(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
}
    /// <summary>
    /// Internal bridge to the protected SetElt, which stores the compositor in this element.
    /// </summary>
    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(SoDataCompositor @m_dataCompositor)
    {
      // Both native pointers come from the managed wrappers' handles. KeepAlive(this) holds this
      // wrapper reachable until the native call has returned, so it is not collected while its
      // handle is in use.
      global::Module1.SoDataCompositorElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(@m_dataCompositor).ToPointer());
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Gives code in this assembly access to the protected SetElt. Because SetElt is virtual, a
    /// subclass override is what runs.
    /// </summary>
    internal void @CallSetElt(SoDataCompositor @m_dataCompositor)
    {
        SetElt(@m_dataCompositor);
    }

static @SoDataCompositorElement()
{
    @classInitialized = true;
    // Makes sure SoNetBase's type initializer has completed before the native class is registered
    // in the next step, whatever order the runtime would otherwise choose.
    System.Runtime.CompilerServices.RuntimeHelpers.@RunClassConstructor(typeof(IXLAVIK.Inventor.@SoNetBase).@TypeHandle);
    NativeDerivedClassInit();
}

[EditorBrowsable(EditorBrowsableState.@Never)]
[Obsolete("")]
public static int @GetClassStackIndex()
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    // The index comes straight from native code with no conversion. The attributes hide the method
    // from editor completion and mark it obsolete.
    int __retVal = Module1.GetDataCompositorElementClassStackIndex();
    return __retVal;
}
public static void @Set(SoState @state, SoNode @node, SoDataCompositor @name_10355)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        // Each wrapper is reduced to its native handle before the call. The three KeepAlive calls
        // afterwards hold every argument reachable until the native Set has returned.
        var @__state_state = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@state);
        var @__state_node = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@node);
        var @__state_name_10355 = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@name_10355);
    Module1.SetDataCompositorElement((global::SoState*)@__state_state.ToPointer(),(global::SoNode*)@__state_node.ToPointer(),(global::SoDataCompositor*)@__state_name_10355.ToPointer());
    GC.KeepAlive(@state);
    GC.KeepAlive(@node);
    GC.KeepAlive(@name_10355);
}

    static void NativeDerivedClassInit() {
    if(!@classInitialized)
    {
     throw new Exception("Unexpected behavior of static constructors.");
    }
        // Called from the static constructor, which the runtime runs once before any instance or
        // static member of this type is used. The native element class is therefore registered
        // exactly once per process.
        Module1.InitDataCompositorElementClass();
    }
}

}

namespace IXLAVIK.LDM.Elements {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Fields.ReaderWriter;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.VV;
using System;
using System.ComponentModel;
/// <summary>Element containing the SoDataSetId.
/// </summary>
public unsafe class @SoDataSetIdElement : SoReplacedElement {

private static bool @classInitialized = false;

/// <summary>
/// Passes c unchanged to the base after the initialization check; unlike the pointer-taking
/// constructor, this one sets no native handle.
/// </summary>
protected internal SoDataSetIdElement(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
}

protected internal SoDataSetIdElement(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        // The native object at obj is adopted as this wrapper's handle before its managed fields
        // are initialized.
        var @__state = (global::SoDataSetIdElement*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}

static @SoDataSetIdElement()
{
    @classInitialized = true;
    // SoNetBase's static setup is forced to finish here, between setting the flag and registering
    // the native class.
    System.Runtime.CompilerServices.RuntimeHelpers.@RunClassConstructor(typeof(IXLAVIK.Inventor.@SoNetBase).@TypeHandle);
    NativeDerivedClassInit();
}
public static SoDataSetId @Get(SoState @state)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    SoDataSetId __retVal;
    global::SoDataSetId* _ret;

      SoDataSetId __ptrToRetVal = null;

        var @__state_state = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@state);
    _ret = Module1.GetDataSetIdElement((global::SoState*)@__state_state.ToPointer());
    // state only has to stay reachable through the native call, so it is kept alive right after
    // that call and before the result is wrapped.
    GC.KeepAlive(@state);
    // A null native pointer means no data set id is available and gives null. Otherwise
    // Module1.GetNetBaseForDataSetId supplies the managed wrapper for that pointer, cast to
    // SoDataSetId.
    if(_ret == null)
    {
        __retVal = null;
    }
    else
    {
        __ptrToRetVal = (SoDataSetId)Module1.GetNetBaseForDataSetId(_ret, typeof(SoDataSetId));
        __retVal = (SoDataSetId)__ptrToRetVal;
    }
    return __retVal;
}
public static void @Set(SoState @state, SoDataSetId @dsId)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        var @__state_state = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@state);
        var @__state_dsId = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@dsId);
    // Unlike the Set methods that take a node, this one sends only the state and the id's handle
    // to native code. Both wrappers are kept alive until the call returns.
    Module1.SetDataSetIdElement((global::SoState*)@__state_state.ToPointer(),(global::SoDataSetId*)@__state_dsId.ToPointer());
    GC.KeepAlive(@state);
    GC.KeepAlive(@dsId);
}
[Obsolete("")]
[EditorBrowsable(EditorBrowsableState.@Never)]
public static int @GetClassStackIndex()
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    int __retVal = Module1.GetDataSetIdElementClassStackIndex();
    return __retVal;
}

    static void NativeDerivedClassInit() {
    if(!@classInitialized)
    {
     throw new Exception("Unexpected behavior of static constructors.");
    }
        // Registers the native class once, from the static constructor, after the flag has been
        // set.
        Module1.InitDataSetIdElementClass();
    }
}

}

namespace IXLAVIK.LDM.Elements {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using System;
using System.ComponentModel;
/// <summary>Element containing SoGeometryPriority node.
/// </summary>
public unsafe partial class @SoGeometryPriorityElement : SoReplacedElement {

private static bool @classInitialized = false;

protected internal SoGeometryPriorityElement(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        // Same adoption path as the other elements: obj's address becomes the handle, and c does
        // not reach the base.
        var @__state = (global::SoGeometryPriorityElement*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}

protected internal SoGeometryPriorityElement(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
}
    /// <summary>
    /// Internal bridge to the protected SetElt, which stores the geometry priority node.
    /// </summary>
    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(SoGeometryPriority @m_geometryPriorityNode)
    {
      // The priority node's native handle is handed to this element's native object.
      // KeepAlive(this) keeps this wrapper from being collected before that call returns.
      global::Module1.SoGeometryPriorityElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(@m_geometryPriorityNode).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void @CallSetElt(SoGeometryPriority @m_geometryPriorityNode)
    {
        // Reaches the protected virtual SetElt for callers inside this assembly, dispatching to
        // any override.
        SetElt(@m_geometryPriorityNode);
    }

static @SoGeometryPriorityElement()
{
    @classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.@RunClassConstructor(typeof(IXLAVIK.Inventor.@SoNetBase).@TypeHandle);
    NativeDerivedClassInit();
}
[Obsolete("")]
[EditorBrowsable(EditorBrowsableState.@Never)]
public static int @GetClassStackIndex()
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    int __retVal = Module1.GetGeometryPriorityElementClassStackIndex();
    return __retVal;
}
public static void @Set(SoState @state, SoNode @node, SoGeometryPriority @m_geometryPriorityNode)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        var @__state_state = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@state);
        var @__state_node = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@node);
        var @__state_m_geometryPriorityNode = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@m_geometryPriorityNode);
    // state, node and the priority node are passed as native pointers in that order. All three are
    // kept alive after the call so none can be collected while native code reads them.
    Module1.SetGeometryPriorityElement((global::SoState*)@__state_state.ToPointer(),(global::SoNode*)@__state_node.ToPointer(),(global::SoGeometryPriority*)@__state_m_geometryPriorityNode.ToPointer());
    GC.KeepAlive(@state);
    GC.KeepAlive(@node);
    GC.KeepAlive(@m_geometryPriorityNode);
}

    static void NativeDerivedClassInit() {
    if(!@classInitialized)
    {
     throw new Exception("Unexpected behavior of static constructors.");
    }
        // Native registration for this element class, reached only through the static constructor.
        Module1.InitGeometryPriorityElementClass();
    }
}

}

namespace IXLAVIK.LDM.Elements {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using System;
using System.ComponentModel;
/// <summary>Element containing the SoROI.
/// </summary>
public unsafe partial class @SoROIElement : SoReplacedElement {

private static bool @classInitialized = false;

protected internal SoROIElement(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        var @__state = (global::SoROIElement*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}

protected internal SoROIElement(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
}
    /// <summary>
    /// Internal bridge to the protected SetElt, which stores the ROI node.
    /// </summary>
    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(SoROI @ROINode)
    {
      // Stores the ROI node's native handle in this element's native object. this is kept alive
      // until the call completes.
      global::Module1.SoROIElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(@ROINode).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void @CallSetElt(SoROI @ROINode)
    {
        SetElt(@ROINode);
    }

[EditorBrowsable(EditorBrowsableState.@Never)]
[Obsolete("")]
public static int @GetClassStackIndex()
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    int __retVal = Module1.GetROIElementClassStackIndex();
    return __retVal;
}
/// <summary>
/// Looks up the ROI recorded in state for dataSetId. A null native pointer gives null; otherwise
/// Module1.GetNetBaseForROI returns the managed wrapper for it, cast to SoROI.
/// </summary>
public static SoROI @Get(SoState @state, int dataSetId)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    SoROI __retVal;
    global::SoROI* __retVal_;

      SoROI __ptrToRetVal = null;

        var @__state_state = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@state);
    __retVal_ = Module1.GetROIElement((global::SoState*)@__state_state.ToPointer(),@dataSetId);
    if(__retVal_ == null)
    {
        __retVal = null;
    }
    else
    {
        GC.KeepAlive(@state);
        __ptrToRetVal = (SoROI)Module1.GetNetBaseForROI(__retVal_, typeof(SoROI));
        __retVal = (SoROI)__ptrToRetVal;
    }
    return __retVal;
}
public static SoROI @Get(SoState @state)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }
    // Defaults the data set id to 0, so Get(state) behaves exactly like Get(state, 0), including
    // the null result.
    SoROI __retVal = Get(@state,0);
    return __retVal;
}

static @SoROIElement()
{
    @classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.@RunClassConstructor(typeof(IXLAVIK.Inventor.@SoNetBase).@TypeHandle);
    NativeDerivedClassInit();
}
public static void @Set(SoState @state, SoNode @node, SoROI @ROINode)
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

        var @__state_state = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@state);
        var @__state_node = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@node);
        var @__state_ROINode = IXLAVIK.Inventor.@SoNetBase.@GetUnmanagedHandle(@ROINode);
    // state, node and the ROI node are passed as native pointers, and each wrapper is kept alive
    // after the call.
    Module1.SetROIElement((global::SoState*)@__state_state.ToPointer(),(global::SoNode*)@__state_node.ToPointer(),(global::SoROI*)@__state_ROINode.ToPointer());
    GC.KeepAlive(@state);
    GC.KeepAlive(@node);
    GC.KeepAlive(@ROINode);
}

    static void NativeDerivedClassInit() {
    if(!@classInitialized)
    {
     throw new Exception("Unexpected behavior of static constructors.");
    }
        // Registers the native ROI element class, once, from the static constructor.
        Module1.InitROIElementClass();
    }
}

}

namespace IXLAVIK.LDM.Compressors {
using System;

    /// <summary>
    /// An empty class with only a public parameterless constructor. The same pair, NamespaceDoc and
    /// NamespaceGroupDoc, is declared again for each namespace below, each in its own namespace so
    /// the names do not clash.
    /// </summary>
    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Compressors {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Converters {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Converters {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Elements {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Elements {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Fields {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Fields {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Manips {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Manips {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Nodes {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Nodes {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Readers {
using System;

    public class NamespaceDoc {
      public NamespaceDoc() {
      }
    }
}

namespace IXLAVIK.LDM.Readers {
using System;

    public class NamespaceGroupDoc {
      public NamespaceGroupDoc() {
      }
    }
}
