/*
 * Wraps a native group of device contexts. Contexts can be added and removed, membership can be
 * tested for a context or a context cache, the group carries an integer id, and its primary
 * context can be fetched. Every method resolves its wrapper arguments to native pointers and makes
 * a single native call. It then keeps the arguments and the group alive until that call returns.
 * There is no public constructor.
 */
namespace IXLAVIK.Inventor.Devices
{
  using System;



  using System.Runtime.InteropServices;

  /*
  class SoDeviceContextSharedGroup : public SoDisposable
  */


  public class SoDeviceContextSharedGroup : SoDisposable
  {
    

    #region General Constructors

    
    protected internal SoDeviceContextSharedGroup(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// Adopts the native object at obj as the handle. The command c is ignored, and the base is
    /// told not to create an instance.
    /// </summary>
    protected internal unsafe SoDeviceContextSharedGroup(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
        {
          {
            IntPtr o;
            global::SoDeviceContextSharedGroup * oPtr = (global::SoDeviceContextSharedGroup *)obj.ToPointer();


            o = new IntPtr((void *)oPtr);
            SetUnmanagedHandle(o, true);
            InitializeManagedFields();


            constructVar = true;
          }
      }
      finally
      {
        if (!constructVar)
        {
            base.Dispose(true);
        }
      }

    }

    #endregion


    #region SoDeviceContextSharedGroup Methods


    public unsafe void Add(SoDeviceContext ctx)
    {
      IntPtr ctx_Raw;
      IntPtr constructVar;
      {
        // Add and Remove have the same shape and differ only in their native entry point, cch
        // versus cci.
        ctx_Raw = SoNetBase.GetUnmanagedHandle(ctx);
        constructVar = UnmanagedHandle;
        global::Module1.cch((global::SoDeviceContextSharedGroup *)constructVar, (global::SoDeviceContext *)ctx_Raw);


      }
      
      GC.KeepAlive(ctx);
      GC.KeepAlive(this);
      
      
    }

    public unsafe void Remove(SoDeviceContext ctx)
    {
      IntPtr ctx_Raw;
      IntPtr constructVar;
      {
        ctx_Raw = SoNetBase.GetUnmanagedHandle(ctx);
        constructVar = UnmanagedHandle;
        global::Module1.cci((global::SoDeviceContextSharedGroup *)constructVar, (global::SoDeviceContext *)ctx_Raw);


      }
      
      GC.KeepAlive(ctx);
      GC.KeepAlive(this);
      
      
    }

    /// <summary>
    /// The id is forwarded unchanged, and GetId reads it back through a separate native call.
    /// </summary>
    public unsafe void SetId(int id)
    {
        global::Module1.ccj((global::SoDeviceContextSharedGroup *)UnmanagedHandle, id);


      GC.KeepAlive(this);


    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Contains(IXLAVIK.Inventor.Caches.SoBaseContextCache @object)
    {
      bool constructVar;
      IntPtr @object_Raw;
      IntPtr constructVar1;
      bool ret;
      {
        @object_Raw = SoNetBase.GetUnmanagedHandle(@object);
        constructVar1 = UnmanagedHandle;
        // Both Contains overloads call the same native entry point, ccm. Here the argument pointer
        // is cast to the cache type; the other overload casts it to the context type.
        constructVar = global::Module1.ccm((global::SoDeviceContextSharedGroup *)constructVar1, (global::SoBaseContextCache *)@object_Raw);


        ret = constructVar;
      }
      
      
      GC.KeepAlive(@object);
      GC.KeepAlive(this);
      
      
      return ret;
    }

    /// <summary>
    /// Like the cache overload, both the group and ctx are kept alive for the call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Contains(SoDeviceContext ctx)
    {
      bool constructVar;
      IntPtr ctx_Raw;
      IntPtr constructVar1;
      bool ret;
      {
        ctx_Raw = SoNetBase.GetUnmanagedHandle(ctx);
        constructVar1 = UnmanagedHandle;
        constructVar = global::Module1.ccm((global::SoDeviceContextSharedGroup *)constructVar1, (global::SoDeviceContext *)ctx_Raw);
        // In this overload ctx's keep-alive follows the call directly, which still holds ctx past
        // its native use.
        GC.KeepAlive(ctx);


        ret = constructVar;
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe int GetId()
    {
      int constructVar;
      IntPtr constructVar1;
      int ret, constructVar2;
      {
          constructVar1 = UnmanagedHandle;
          constructVar2 = global::Module1.cck((global::SoDeviceContextSharedGroup *)constructVar1);
        ret = constructVar2;
      }
      
      
      GC.KeepAlive(this);
      
      
      constructVar = ret;
      return constructVar;
    }

    public unsafe SoDeviceContext GetPrimaryContext()
    {
      global::SoDeviceContext * constructVar;
      SoDeviceContext constructVar1 = null;
      SoDeviceContext ret;
      {
        // A null native result gives null. Any other pointer is wrapped through Module1.bqu, with
        // SoDeviceContext as the requested type.
        constructVar = global::Module1.ccl((global::SoDeviceContextSharedGroup *)UnmanagedHandle);
        if (constructVar == null)
        {
          // The keep-alive appears in both branches, so it follows the native call on either path.
          GC.KeepAlive(this);
          ret = null;
        }
        else
        {
          constructVar1 = (SoDeviceContext)global::Module1.bqu(constructVar, typeof(SoDeviceContext));
          GC.KeepAlive(this);
          ret = constructVar1;
        }
      }
      
      
      return ret;
    }

  }
  #endregion

}
