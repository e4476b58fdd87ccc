/*
 * Wraps a native context-cache object and exposes one flag that is read and written through native
 * calls on the held pointer. Construction uses a guard: a success flag is set last, and if an
 * earlier step throws, the finally block disposes the partly built base before the exception
 * propagates.
 */
namespace IXLAVIK.Inventor.Caches
{
  using System;



  using System.Runtime.InteropServices;

  /*
  class SoBaseContextCache : public SoDisposable
  */
  /// <summary>
  /// This class provides context dependency.
  /// </summary>

  public class SoBaseContextCache : SoDisposable
  {
    

    #region General Constructors

    
    /// <summary>
    /// DontCreateInstance goes to the base, so no native object is made here and only the managed
    /// fields are set up.
    /// </summary>
    protected SoBaseContextCache() : 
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



    protected internal SoBaseContextCache(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// Adopts the native object at obj as this wrapper's handle instead of creating one. The
    /// command argument c is not used.
    /// </summary>
    protected internal unsafe SoBaseContextCache(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
        {
          {
            IntPtr o;
            global::SoBaseContextCache * oPtr = (global::SoBaseContextCache *)obj.ToPointer();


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


    #region SoBaseContextCache Methods


    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsContextDependent()
    {
      bool constructVar;
      bool ret;
      {
        constructVar = global::Module1.caf((global::SoBaseContextCache *)UnmanagedHandle);
        ret = constructVar;
      }
      
      
      // Keeps the wrapper reachable until the native call returns, so it cannot be collected while
      // its handle is still in use.
      GC.KeepAlive(this);
      
      
      return ret;
    }

    public unsafe void SetContextDependent([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        global::Module1.cae((global::SoBaseContextCache *)UnmanagedHandle, flag);


      GC.KeepAlive(this);


    }

    /// <summary>
    /// This overload can only set the flag, so callers who need to clear it must pass false to the
    /// bool overload.
    /// </summary>
    public void SetContextDependent()
    {
        SetContextDependent(true);
    }
    #endregion
  }

}
