/*
 * Wraps a native CPU device context. The public constructor builds a new native context, while
 * GetCurrent looks up an existing one and returns a managed wrapper for it, or null when the
 * native lookup yields nothing.
 */
namespace IXLAVIK.Inventor.Devices
{
  using System;




  /*
  class SoCpuContext : public SoDeviceContext
  */


  public partial class SoCpuContext : SoDeviceContext
  {

    #region General Constructors

    public SoCpuContext() : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
      {
        // CommonConstructor receives null here. If it or the field setup throws, the finally block
        // disposes the base.
        CommonConstructor(null);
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



    protected internal SoCpuContext(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    protected internal unsafe SoCpuContext(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
        {
          {
            IntPtr o;
            global::SoCpuContext * oPtr = (global::SoCpuContext *)obj.ToPointer();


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


    #region SoCpuContext Methods


    public static unsafe SoCpuContext GetCurrent()
    {
      global::SoCpuContext * constructVar;
      SoCpuContext constructVar1 = null;
      SoCpuContext ret;
      {
        // GetCurrent is static and may be the first use of the library, so SoNetBase's static
        // constructor is forced to run before any native call.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

        constructVar = global::Module1.cbj();
        if (constructVar == null)
        {
          ret = null;
        }
        else
        {
          // The native pointer and the target type go to Module1.bsd, and its result is cast to
          // SoCpuContext. The cast throws if that result is of another type.
          constructVar1 = (SoCpuContext)global::Module1.bsd(constructVar, typeof(SoCpuContext));
          ret = constructVar1;
        }
      }
      
      
      return ret;
    }

  }
  #endregion

}
