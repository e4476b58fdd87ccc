#define TRACE
using System;
using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Actions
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
  /// Action used be readers to receive notification valuation node modifications.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.Actions.SoLdmValuationActionInterface</title>
  public class SoLdmValuationActionInterface : IXLAVIK.Inventor.SoNetBase
  {
    /// <summary>
    /// Called when the object is disposed.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal(global::System.Boolean disposingManaged)
    {
      // The native object is deleted only when this wrapper owns it and has not been disposed yet.
      if (!base.HasDispose && DeleteUnmanagedWhenDisposing)
      {
        if (UnmanagedHandleNoThrow != global::System.IntPtr.Zero)
        {
          global::System.IntPtr native = UnmanagedHandleNoThrow;
          // The delete is queued with the object's type and disposal mode rather than run inline.
          PanObjectManager.ScheduleDelete(deleteDelegate, native, GetType(), disposingManaged);
        }
        else
        {
          // A zero handle is reported, and no delete is queued for it.
          System.Diagnostics.Trace.Fail($"Attempt to schedule delete of an uninitialized managed object of type {GetType().FullName}");
        }
      }

      // The base disposal always runs.
      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoLdmValuationActionInterface(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
      // Throws if the static constructor did not run first; native registration depends on it.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoLdmValuationActionInterface(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      global::System.IntPtr pObject = default;
      // Wraps the native action interface at the given pointer.
      global::SoLdmValuationActionInterface* tmp = (global::SoLdmValuationActionInterface*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      private static bool classInitialized;

      static SoLdmValuationActionInterface()
      {
        classInitialized = true;
      }
  }
}
