/*
 * Wraps a native engine output and forwards queries for its containing engine, its connection
 * count and its enabled state to Module1 calls. Each call keeps the wrapper alive until the native
 * call has returned. Disposal does not free the native object directly. Instead it hands the
 * handle and a shared static delegate to PanObjectManager.ScheduleDelete, which later leads to
 * InternalDelete and the native delete.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor;

namespace IXLAVIK.Inventor.Engines
{
  /// <summary>
  /// Class SoEngineOutput defines output connections from an engine.
  /// </summary>
  /// <remarks>
  /// Every engine has a bunch of outputs, each of which can be routed into fields, multi-fields, or other engine inputs.
  /// </remarks>
  public partial class SoEngineOutput : SoNetBase
  {
    /// <summary>
    /// A single static delegate instance serves every scheduled delete of this type.
    /// </summary>
    private static SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(SoEngineOutput.InternalDelete);

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.I1)] bool disposingManaged)
    {
      // Scheduling happens only on the first dispose and only when DeleteUnmanagedWhenDisposing is
      // set. A zero handle raises a trace failure instead of scheduling. The base dispose runs in
      // every case.
      if(!HasDispose)
      {
        if (DeleteUnmanagedWhenDisposing)
        {
          if (UnmanagedHandleNoThrow != IntPtr.Zero)
          {
            IntPtr handle = UnmanagedHandleNoThrow;
            PanObjectManager.ScheduleDelete(deleteDelegate, handle, GetType(), disposingManaged);

          }
          else
          {
            System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
          }
        }
      }
      base.DisposeInternal(disposingManaged);
    }
    
    /// <summary>
    /// Adopts the given native pointer as the handle without allocating a new object, then
    /// initializes the managed fields.
    /// </summary>
    unsafe protected internal SoEngineOutput(IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.DoNotCreateUnmanagedObject)
    {
      IntPtr unmanagedHandle;
      global::SoEngineOutput *pObjTmp;
      
      pObjTmp = (global::SoEngineOutput *)((obj).ToPointer());
      unmanagedHandle = new IntPtr((void *) pObjTmp);
      SetUnmanagedHandle(unmanagedHandle);
      InitializeManagedFields();
    }
    
    protected internal SoEngineOutput(ConstructorCommand c)
    : base(c)
    {

    }

    unsafe public IXLAVIK.Inventor.Engines.SoEngine GetContainer()
    {
      global::SoEngine *res;
      IXLAVIK.Inventor.Engines.SoEngine ret;
      IntPtr handle = UnmanagedHandle;
      res = Module1.cwkp((global::SoEngineOutput *)(handle.ToPointer()));
      if (res == null)
      {
        GC.KeepAlive(this);
        return null;
      }
      else
      {
        // Module1.bogr takes the native engine pointer and the requested Type, and the result is
        // cast to SoEngine.
        ret = (IXLAVIK.Inventor.Engines.SoEngine)(Module1.bogr(res, typeof(IXLAVIK.Inventor.Engines.SoEngine)));
        GC.KeepAlive(this);
        return ret;
      }
    }
   
    unsafe public int GetNumConnections()
    {
      IntPtr handle = UnmanagedHandle;
      int ret = Module1.cwkq((global::SoEngineOutput *)(handle.ToPointer()));
      GC.KeepAlive(this);
      return ret;
    }
    
    unsafe public bool IsEnabled()
    {
      bool ret;
      IntPtr handle = UnmanagedHandle;
      // The native call returns an integer; any nonzero value reads as true.
      ret = (Module1.cwko((global::SoEngineOutput *)(handle.ToPointer()))) != 0;
      GC.KeepAlive(this);
      return ret;
    }
    
    unsafe public void Enable([MarshalAs(UnmanagedType.I1)] bool flag)
    {
      IntPtr handle = UnmanagedHandle;
      // The bool is passed to the native side as 1 or 0.
      Module1.cwkw((global::SoEngineOutput *)(handle.ToPointer()), (flag ? 1 : 0));
      GC.KeepAlive(this);
    }


      /// <summary>
      /// Static and handle-based, so the scheduled delete needs only the raw pointer and not the
      /// managed wrapper.
      /// </summary>
      private static unsafe void InternalDelete(IntPtr handle)
      {
        global::Module1.SoEngineOutput_delete((global::SoEngineOutput*)handle.ToPointer());
      }
  }
}
