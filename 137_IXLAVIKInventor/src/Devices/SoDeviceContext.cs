/*
 * Wraps a native device context so it can be placed in, and queried for, a shared group and a
 * sharable flag. Each method turns its wrapper arguments into native pointers with
 * SoNetBase.GetUnmanagedHandle and makes one native call. It then keeps every wrapper involved
 * alive until that call returns. A constructor step that fails disposes the partly built base
 * before the exception leaves.
 */
namespace IXLAVIK.Inventor.Devices
{
  using System;



  using System.Runtime.InteropServices;

  /*
  class SoDeviceContext : public SoDisposable
  */


  public class SoDeviceContext : SoDisposable
  {
    

    #region General Constructors

    
    /// <summary>
    /// Only derived classes can reach this constructor, and it makes no native object.
    /// </summary>
    protected SoDeviceContext() : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
        {
          InitializeManagedFields();

          constructVar = true;
        }
        finally
        {
          if (!constructVar)
        {
            base.Dispose(true);
          }
        }
      
    }



    protected internal SoDeviceContext(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    protected internal unsafe SoDeviceContext(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
        {
          {
            IntPtr o;
            global::SoDeviceContext * oPtr = (global::SoDeviceContext *)obj.ToPointer();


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


    #region SoDeviceContext Methods


    /// <summary>
    /// The bool result is marshalled as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetSharedGroup(SoDeviceContextSharedGroup sharedGroup)
    {
      bool constructVar;
      IntPtr sharedGroup_Raw;
      bool ret;
      {
        // The group's native handle is read first, and the native call's result is returned
        // unchanged.
        sharedGroup_Raw = SoNetBase.GetUnmanagedHandle(sharedGroup);
        constructVar = global::Module1.ccf((global::SoDeviceContext *)UnmanagedHandle, (global::SoDeviceContextSharedGroup *)sharedGroup_Raw);
        ret = constructVar;
      }
      
      
      // Both the group and this context stay reachable until the native call has finished with
      // their handles.
      GC.KeepAlive(sharedGroup);
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe SoDeviceContextSharedGroup GetSharedGroup()
    {
      global::SoDeviceContextSharedGroup * constructVar;
      SoDeviceContextSharedGroup constructVar1 = null;
      SoDeviceContextSharedGroup ret;
      {
        // A null native result yields null. Otherwise Module1.bpx builds the wrapper, which is
        // cast to SoDeviceContextSharedGroup.
        constructVar = global::Module1.cce((global::SoDeviceContext *)UnmanagedHandle);
        if (constructVar == null)
        {
          GC.KeepAlive(this);
          ret = null;
        }
        else
        {
          constructVar1 = (SoDeviceContextSharedGroup)global::Module1.bpx(constructVar, typeof(SoDeviceContextSharedGroup));
          GC.KeepAlive(this);
          ret = constructVar1;
        }
      }
      
      
      return ret;
    }

    public unsafe void SetSharable([MarshalAs(UnmanagedType.U1)] bool sharable)
    {
        global::Module1.ccc((global::SoDeviceContext *)UnmanagedHandle, sharable);


      GC.KeepAlive(this);


    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsSharable()
    {
      bool constructVar;
      bool ret;
      {
        constructVar = global::Module1.ccd((global::SoDeviceContext *)UnmanagedHandle);
        ret = constructVar;
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }


  }

  #endregion

}
