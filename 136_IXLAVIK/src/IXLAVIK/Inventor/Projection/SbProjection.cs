#define TRACE

namespace IXLAVIK.Inventor.Projection
{
  /// <summary>
  ///  
  ///   The parent class for projection classes.
  ///   
  ///   This class is a base class for classes that stores and processes  
  ///   projection node string parameters and float parameters. 
  ///    
  /// </summary>
  /// <remarks>
  /// <para />
  ///    
  ///   Do not instantiate this class directly, but use one of the 
  ///   available specialized derived classes.
  /// </remarks>
  public class SbProjection: SoNetBase {

    #region SbProjection private members 

    /// <summary>
    /// Shared by every instance of this class. It is the callback used to schedule deletion of the
    /// native object.
    /// </summary>
    private static SoNetBase.DeleteDelegate deleteDelegate;
    #endregion
    #region SbProjection methods


    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) 
    {
      // The native object is deleted only once, and only when this wrapper owns it
      // (DeleteUnmanagedWhenDisposing).
      if (!HasDispose && DeleteUnmanagedWhenDisposing) {
        if (UnmanagedHandleNoThrow != System.IntPtr.Zero) {
          System.IntPtr tmpobj=UnmanagedHandleNoThrow;
          // The delete is queued, not run inline, so a finalizer thread does not call native code
          // directly.
          PanObjectManager.ScheduleDelete(
              deleteDelegate, tmpobj, this.GetType(), disposingManaged);
        }
        else {
          // A zero handle means this wrapper was never bound to a native object. The failure is
          // only traced and nothing is scheduled.
          System.Diagnostics.Trace.Fail(
              string.Format(
                "Attempt to schedule delete of an uninitialized managed object of type {0}",
                GetType().FullName));
        }
      }
      base.DisposeInternal(disposingManaged);
    }


    /* IXLAVIK.Inventor.Projection.SbProjection.Ctor  */
    protected internal SbProjection(SoNetBase.ConstructorCommand c): base(c)
    {
    }


    /* IXLAVIK.Inventor.Projection.SbProjection.Ctor  */
    protected internal unsafe SbProjection(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // Binds to an existing native pointer. The chained Disable constructor allocates nothing.
        global::SbProjection* tmpobj=(global::SbProjection*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        InitializeManagedFields();
      }
    }


    /// <summary>
    ///  
    ///   Sets the number of string parameters that this projection
    ///   uses.
    ///    
    /// </summary>
    public unsafe void SetNumStringParameters(System.Int32 numParameters)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // The count goes to native code unchanged. SbProjectionCoordinates notes that changing
          // this count does not invalidate its cache.
          UnmanagedManager.SbProjection_SetNumStringParameters((global::SbProjection*) thisHandle.ToPointer(), numParameters);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the projection node.
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Nodes.SoProjection GetProjectionNode()
    {
      {
        global::SoProjection* __ret;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __ret=UnmanagedManager.SbProjection_GetProjectionNode((global::SbProjection*) thisHandle.ToPointer());
        }

        unsafe
        {
          // A native null means no node is set, and it is returned as null.
          if (__ret==null) {
            System.GC.KeepAlive(this);
            return null;
          }
          System.Type managedType = typeof(IXLAVIK.Inventor.Nodes.SoProjection);
          SoNetBase __result0 = UnmanagedManager.GetManagedProjectionNode(__ret, managedType);
          System.GC.KeepAlive(this);
          return (IXLAVIK.Inventor.Nodes.SoProjection) __result0;
        }
      }
    }


    /// <summary>
    ///  
    ///   Sets the number of float parameters that this projection
    ///   uses.
    ///    
    /// </summary>
    public unsafe void SetNumFloatParameters(System.Int32 numParameters)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SbProjection_SetNumFloatParameters((global::SbProjection*) thisHandle.ToPointer(), numParameters);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///   Returns the number of string parameters.
    /// </summary>
    public unsafe System.Int32 GetNumStringParameters()
    {
      {
        System.Int32 __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __retres=UnmanagedManager.SbProjection_GetNumStringParameters((global::SbProjection*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///   Returns the number of float parameters.
    /// </summary>
    public unsafe System.Int32 GetNumFloatParameters()
    {
      {
        System.Int32 __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __retres=UnmanagedManager.SbProjection_GetNumFloatParameters((global::SbProjection*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
        return __retres;
      }
    }
    #endregion
  }
}
