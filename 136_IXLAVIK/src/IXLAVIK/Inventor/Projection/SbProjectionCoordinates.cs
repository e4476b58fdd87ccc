#define TRACE

namespace IXLAVIK.Inventor.Projection
{
  /// <summary>
  ///  
  ///   Storage class for projection coordinates.
  ///   
  ///   This structure stores projection coordinates in a projection 
  ///   node. It does quick validity caching against a node and 
  ///   projection that can be used to store converted coordinated in 
  ///   memory as a performance optimization. 
  ///    
  /// </summary>
  /// <remarks>
  /// <para />
  ///   If the table of number of projection string parameters is
  /// changed by some nodes, the cache is not invalidated. For example,
  ///   after instantiating an SoDEMTerrain node with a predefined
  ///   projection, you can set the number of string parameters to 4,
  ///   and the cache is not invalid. To ensure accurate behavior,
  ///   either always set strings and params to the proper numbers, or
  ///   call ResetCache after calling another node's 
  ///   SoProjection::SetNumStringParameters(), for example
  ///   SoProjection::SetNumStringParameters().
  ///    
  /// </remarks>
  public class SbProjectionCoordinates: SoNetBase {

    #region SbProjectionCoordinates private members 

    /// <summary>
    /// Shared by every instance of this class. It is the callback used to schedule deletion of the
    /// native cache object.
    /// </summary>
    private static SoNetBase.DeleteDelegate deleteDelegate;
    #endregion
    #region SbProjectionCoordinates methods


    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) 
    {
      // The native delete is scheduled once, and only when this wrapper owns the native object.
      if (!HasDispose && DeleteUnmanagedWhenDisposing) {
        if (UnmanagedHandleNoThrow != System.IntPtr.Zero) {
          System.IntPtr tmpobj=UnmanagedHandleNoThrow;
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


    /* IXLAVIK.Inventor.Projection.SbProjectionCoordinates.Ctor  */
    protected internal SbProjectionCoordinates(SoNetBase.ConstructorCommand c): base(c)
    {
    }


    /* IXLAVIK.Inventor.Projection.SbProjectionCoordinates.Ctor  */
    protected internal unsafe SbProjectionCoordinates(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // Binds to an existing native coordinate store. No native object is created here.
        global::SbProjectionCoordinates* tmpobj=(global::SbProjectionCoordinates*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        InitializeManagedFields();
      }
    }


    /// <summary>
    ///  
    ///   Initializes coordinates for use with a node. 
    ///    
    /// </summary>
    public unsafe void InitCoordinates(IXLAVIK.Inventor.Nodes.SoNode node, System.Int32 size)
    {
      {
        System.IntPtr tmp1;
        System.IntPtr thisHandle;
        tmp1=GetUnmanagedHandle((SoNetBase) node);
        thisHandle=UnmanagedHandle;
        unsafe {
          // size is passed to native code unchecked. The node's native pointer is used directly.
          UnmanagedManager.SbProjectionCoordinates_InitCoordinates((global::SbProjectionCoordinates*) thisHandle.ToPointer(), (global::SoNode *) tmp1.ToPointer(), size);
        }

        // Keeps the node's wrapper alive during the call, so its native node cannot be deleted
        // while the pointer is in use.
        System.GC.KeepAlive(node);
        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns TRUE if the coordinate cache is valid for the given
    ///   node according to the node's update count. 
    ///    
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe System.Boolean CacheIsValid(IXLAVIK.Inventor.Nodes.SoNode node)
    {
      {
        System.Boolean __retres;
        System.IntPtr tmp1;
        System.IntPtr thisHandle;
        tmp1=GetUnmanagedHandle((SoNetBase) node);
        thisHandle=UnmanagedHandle;
        int tmp2;
        unsafe {
          // The native result is an integer flag: 0 means invalid, and any other value means
          // valid.
          if (UnmanagedManager.SbProjectionCoordinates_CacheIsValid((global::SbProjectionCoordinates*) thisHandle.ToPointer(), (global::SoNode *) tmp1.ToPointer()) == 0)
            tmp2=0;
          else
            tmp2=1;
        }

        __retres=tmp2!=0;
        System.GC.KeepAlive(node);
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Invalidates cache if the node does not match the node specified 
    ///   in the last call to ValidateCache(). 
    ///    
    /// </summary>
    public unsafe void ResetCache(IXLAVIK.Inventor.Nodes.SoNode node)
    {
      {
        System.IntPtr tmp1;
        System.IntPtr thisHandle;
        // The node is compared on the native side with the node last recorded there. The cache is
        // invalidated only on a mismatch.
        tmp1=GetUnmanagedHandle((SoNetBase) node);
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SbProjectionCoordinates_ResetCache((global::SbProjectionCoordinates*) thisHandle.ToPointer(), (global::SoNode *) tmp1.ToPointer());
        }

        System.GC.KeepAlive(node);
        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Invalidates cache if the specified projection is different than
    ///   the projection specified in the last call to ValidateCache.
    ///    
    /// </summary>
    public unsafe void SetProjection(IXLAVIK.Inventor.Nodes.SoProjection projection)
    {
      {
        System.IntPtr tmp1;
        System.IntPtr thisHandle;
        tmp1=GetUnmanagedHandle((SoNetBase) projection);
        thisHandle=UnmanagedHandle;
        unsafe {
          // Invalidates the cache only if this projection differs from the last one recorded.
          // Passing the same projection again keeps cached coordinates.
          UnmanagedManager.SbProjectionCoordinates_SetProjection((global::SbProjectionCoordinates*) thisHandle.ToPointer(), (global::SoProjection *) tmp1.ToPointer());
        }

        System.GC.KeepAlive(projection);
        System.GC.KeepAlive(this);
      }
    }
    #endregion
  }
}
