/*
 * Wraps a native license-property object as a set of read-only queries: its type as an enum, its
 * expiry state, and several text fields. Every getter makes one native call on the held pointer
 * and keeps the wrapper alive until that call returns. The text getters pass the native result
 * through Module1.bxo and build a new managed string from it, so each call returns a fresh string.
 */
namespace IXLAVIK.Inventor.Lock
{
  using System;



  using System.Runtime.InteropServices;

  /*
  class SoLicenseProperty : public SoDisposable
  */


  public class SoLicenseProperty : SoDisposable
  {
    

    #region Nested Types

    /// <summary>
    /// GetLicenseType casts the native integer straight to this enum. The numeric values here
    /// therefore decide how each native result is read.
    /// </summary>
    public enum SbLicenseTypes
    {
      SG_FLOATING = 0,

      SG_NODELOCKED = 1,

      SG_HOSTID = 2,

      SG_SNL = 3,

      INVALID_LICENSE = 4,

    }

    #endregion


    #region General Constructors

    protected internal SoLicenseProperty(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// Adopts the native object at obj as its handle. The command c is not used, and no constructor
    /// is public.
    /// </summary>
    protected internal unsafe SoLicenseProperty(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
        {
          {
            IntPtr o;
            global::SoLicenseProperty * oPtr = (global::SoLicenseProperty *)obj.ToPointer();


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


    #region SoLicenseProperty Methods


    public unsafe SoLicenseProperty.SbLicenseTypes GetLicenseType()
    {
      IntPtr constructVar;
      SoLicenseProperty.SbLicenseTypes ret, constructVar1;
      {
          constructVar = UnmanagedHandle;
          // An enum cast does not validate its input, so a native value outside 0 to 4 comes back
          // as an undefined SbLicenseTypes rather than throwing.
          constructVar1 = (SoLicenseProperty.SbLicenseTypes)global::Module1.cdi((global::SoLicenseProperty *)constructVar);
        ret = constructVar1;
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe string GetHostID()
    {
      string ret = null;

      {
        // The native call's result goes through Module1.bxo before the string constructor copies
        // it. The other string getters follow the same two-step path with different native entry
        // points.
        ret = new string(Module1.bxo(global::Module1.cdh((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe string GetInfo()
    {
      string ret = null;

      {
        ret = new string(Module1.bxo(global::Module1.cdg((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsMasterPassword()
    {
      bool constructVar;
      bool ret;
      {
        constructVar = global::Module1.cdl((global::SoLicenseProperty *)UnmanagedHandle);
        ret = constructVar;
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    /// <summary>
    /// The count comes straight from the native call with no range check, so zero or negative
    /// values pass through unchanged.
    /// </summary>
    public unsafe int GetDaysToExpire()
    {
      IntPtr constructVar;
      int ret, constructVar1;
      {
          constructVar = UnmanagedHandle;
          constructVar1 = global::Module1.cdk((global::SoLicenseProperty *)constructVar);
        ret = constructVar1;
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsExpired()
    {
      bool constructVar;
      bool ret;
      {
        constructVar = global::Module1.cdj((global::SoLicenseProperty *)UnmanagedHandle);
        ret = constructVar;
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe string GetCheckSum()
    {
      string ret = null;

      {
        ret = new string(Module1.bxo(global::Module1.cdf((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe string GetProductName()
    {
      string ret = null;

      {
        ret = new string(Module1.bxo(global::Module1.cdb((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    /// <summary>
    /// The user count is returned as text rather than a number, so callers must parse it
    /// themselves.
    /// </summary>
    public unsafe string GetNumUsers()
    {
      string ret = null;

      {
        ret = new string(Module1.bxo(global::Module1.cde((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    /// <summary>
    /// The expiration date is returned as raw text and is not parsed into a DateTime.
    /// </summary>
    public unsafe string GetExpirationDate()
    {
      string ret = null;

      {
        ret = new string(Module1.bxo(global::Module1.cdd((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe string GetProductVersion()
    {
      string ret = null;

      {
        ret = new string(Module1.bxo(global::Module1.cdc((global::SoLicenseProperty *)UnmanagedHandle)));
      }
      
      
      GC.KeepAlive(this);
      
      
      return ret;
    }


  }

  #endregion

}
