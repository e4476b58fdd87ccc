/*
 * Wraps a native geometry element. The pointer constructor binds an existing native object through
 * SetUnmanagedHandle, and each getter passes that handle to a Module1 function and turns the
 * native result into a managed node, ROI, matrix or float. Disposal releases the GCHandle kept for
 * a delegate and hands the native object to PanObjectManager for deletion. TRACE is defined so the
 * Trace.Fail call in disposal is compiled in, since System.Diagnostics.Trace calls are dropped
 * when it is not defined.
 */
#define TRACE
using System;
using System.Runtime.InteropServices;
using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM
{
  using IXLAVIK.Inventor.SbLinear;
  using IXLAVIK.Inventor.Actions;
  using IXLAVIK.Inventor.Devices;
  using IXLAVIK.Inventor.Geom;
  using IXLAVIK.Inventor.Details;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.Inventor.Lists;
  using IXLAVIK.Inventor.Misc;
  using IXLAVIK.Inventor.Engines;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.LDM.Actions;
  using IXLAVIK.LDM.Elements;
  using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.UI;

  /// <summary>
  /// This class is deprecated and will be removed in a future release.<br />
  /// Element used by visitors to traverse ldm geometry.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.SoLDMGeomElement</title>
  [System.Obsolete("See documentation for more details")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public class SoLDMGeomElement : IXLAVIK.Inventor.SoNetBase
  {

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal(global::System.Boolean disposingManaged)
    {
      // HasDispose guards against a second dispose freeing the handle or scheduling deletion
      // twice; base.DisposeInternal is still called either way.
      if (!base.HasDispose)
      {
        // GCHandle.Free throws on a handle that was never allocated, so IsAllocated is checked
        // first; freeing it drops this strong root on the delegate.
        if (m_setGeometry_action_StrongReference.IsAllocated)
          m_setGeometry_action_StrongReference.Free();
        // When this is false, only the managed side is torn down and no deletion of the native
        // object is scheduled.
        if (DeleteUnmanagedWhenDisposing)
        {
          if (UnmanagedHandleNoThrow != global::System.IntPtr.Zero)
          {
            global::System.IntPtr native = UnmanagedHandleNoThrow;
            PanObjectManager.ScheduleDelete(deleteDelegate, native, GetType(), disposingManaged);
          }
          else
          {
            // A zero handle means no native object was bound to this wrapper, so Trace.Fail
            // reports it instead of scheduling a delete of address zero.
            System.Diagnostics.Trace.Fail($"Attempt to schedule delete of an uninitialized managed object of type {GetType().FullName}");
          }
        }
      }

      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Constructs a geometry element.
    /// </summary>
    protected SoLDMGeomElement(IXLAVIK.LDM.SoLDMGeometry geometry) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // Each constructor checks the flag set by the static constructor at the end of the file and
      // throws if it is still false.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      global::System.IntPtr inst = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(geometry);
      System.GC.KeepAlive(geometry);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLDMGeomElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// Constructs a geometry element.
    /// </summary>
    protected internal unsafe SoLDMGeomElement(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      global::System.IntPtr pObject = default;
      // The pointer is cast to the native element type and wrapped back into an IntPtr, which
      // leaves the address unchanged.
      global::SoLDMGeomElement* tmp = (global::SoLDMGeomElement*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      // Binds this wrapper to the native object at ptr; InitializeManagedFields follows it, the
      // same order used by every pointer constructor in this document.
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Returns node for geometry.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public unsafe IXLAVIK.Inventor.Nodes.SoNode GetNode()
    {
      IXLAVIK.Inventor.Nodes.SoNode __retVal = default;
      IXLAVIK.Inventor.Nodes.SoNode __tmpRetVal = default;
      // NOLINTNEXTLINE
      global::System.IntPtr pSoLDMGeomElement0 = UnmanagedHandle;
      // Asks the native element for its node through Module1.mut; a null native pointer becomes a
      // null return rather than a wrapper.
      global::SoNode* tmpUMe__tmpSoNode3 = Module1.mut(((global::SoLDMGeomElement*)pSoLDMGeomElement0.ToPointer()));
      if (tmpUMe__tmpSoNode3 == null)
      {
        __retVal = null;
      }
      else
      {
        // Otherwise the native pointer and the SoNode type are passed to Module1.ptb, and its
        // result is what the method returns.
        IXLAVIK.Inventor.Nodes.SoNode tmpMExpOut;
        IXLAVIK.Inventor.Nodes.SoNode tmpMExpOut5 = null;
        // NOLINTNEXTLINE
        tmpMExpOut5 = Module1.ptb(((global::SoNode*)tmpUMe__tmpSoNode3), typeof(IXLAVIK.Inventor.Nodes.SoNode));
        tmpMExpOut = tmpMExpOut5;
        __tmpRetVal = tmpMExpOut;
        __retVal = __tmpRetVal;
      }

      return __retVal;
    }

    /// <summary>
    /// Returns transformation matrix for geometry.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public unsafe IXLAVIK.Inventor.SbMatrix GetMatrix()
    {
      // SbUtils.Marshall reads the SbMatrix from the address that Module1.muu returns, with 64
      // passed as the size argument.
      IXLAVIK.Inventor.SbMatrix __retVal = default;
      // NOLINTNEXTLINE
      global::System.IntPtr pSoLDMGeomElement1 = UnmanagedHandle;
      // NOLINTNEXTLINE
      __retVal = IXLAVIK.Inventor.SbUtils.Marshall<IXLAVIK.Inventor.SbMatrix>((global::System.IntPtr)(void*)Module1.muu(((global::SoLDMGeomElement*)pSoLDMGeomElement1.ToPointer())), 64);
      return __retVal;
    }

    /// <summary>
    /// Returns region of interest for geometry.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public unsafe IXLAVIK.LDM.Nodes.SoROI GetROI()
    {
      IXLAVIK.LDM.Nodes.SoROI __retVal = default;
      IXLAVIK.LDM.Nodes.SoROI __tmpRetVal = default;
      // NOLINTNEXTLINE
      global::System.IntPtr pSoLDMGeomElement4 = UnmanagedHandle;
      // Null handling is the same as in GetNode: a null native ROI gives null, otherwise the
      // pointer and the SoROI type go to Module1.klb, whose result is returned.
      global::SoROI* tmpUMe__tmpSoROI6 = Module1.mus(((global::SoLDMGeomElement*)pSoLDMGeomElement4.ToPointer()));
      if (tmpUMe__tmpSoROI6 == null)
      {
        __retVal = null;
      }
      else
      {
        // NOLINTNEXTLINE
        __retVal = Module1.klb(((global::SoROI*)tmpUMe__tmpSoROI6), typeof(IXLAVIK.LDM.Nodes.SoROI));
        __tmpRetVal = __retVal;
        __retVal = __tmpRetVal;
      }

      return __retVal;
    }

    /// <summary>
    /// Returns priority weight of geometry.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public unsafe float GetWeight()
    {
      // The weight comes back from Module1.mur as a float and is returned without conversion.
      float __retVal = default;
      float tmpMExpOut;
      // NOLINTNEXTLINE
      global::System.IntPtr pSoLDMGeomElement2 = UnmanagedHandle;
      // NOLINTNEXTLINE
      tmpMExpOut = Module1.mur(((global::SoLDMGeomElement*)pSoLDMGeomElement2.ToPointer()));
      __retVal = tmpMExpOut;
      return __retVal;
    }

      /// <summary>
      /// Strong reference to the SetGeometry action delegate, released when the object is disposed.
      /// </summary>
      private System.Runtime.InteropServices.GCHandle m_setGeometry_action_StrongReference;

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      private static bool classInitialized;

      /// <summary>
      /// Only sets the flag the constructors check; unlike the ClassInit parts of the other types
      /// here, it runs no base static constructor and no native hook.
      /// </summary>
      static SoLDMGeomElement()
      {
        classInitialized = true;
      }
  }
}
