/*
 * Abstract wrapper for a native interop buffer object that adds no members beyond construction.
 * Its static constructor sets classInitialized, forces SoNetBase's static constructor to run, and
 * then performs native class setup. Both constructors throw if the flag is still false, and a
 * throwing constructor disposes the base before the exception leaves.
 */
namespace IXLAVIK.Inventor.Devices
{
  using System;





  /*
  class SoInteropBufferObject : public SoBufferObject
  */


  public abstract partial class SoInteropBufferObject : SoBufferObject
  {
    
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");

      Module1.btr();
    }


    #region Class Members

    /// <summary>
    /// Static library initializer for this native class
    /// </summary>
    static SoInteropBufferObject()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    #endregion


    #region General Constructors

    
    protected internal SoInteropBufferObject(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
      var constructVar = false;
      try
      {
        // The base constructor has already run with c, so only the initialization flag is checked.
        // A false flag disposes the base and throws.
        if (classInitialized)
          constructVar = true;
        else
          throw new Exception("Unexpected behavior of static constructors.");
      }
      finally
      {
        if (!constructVar)
        {
          base.Dispose(true);
        }
      }
    }

    
    /// <summary>
    /// Adopts the native object at obj as the handle. The command c is not used.
    /// </summary>
    protected internal unsafe SoInteropBufferObject(IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      var constructVar = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");

        {
          IntPtr o;
          global::SoInteropBufferObject * oPtr = (global::SoInteropBufferObject *)obj.ToPointer();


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


  }

}
