/*
 * Reads a four-component vector from the native modify-logical-viewport element of a state. Get
 * passes the state's raw pointer to Module1.czlj, and SbUtils.Marshall reads the returned address
 * as an SbVec4f. The static constructor sets the guard flag, runs SoNetBase's class constructor
 * and then Module1.cdvi, and every member throws while the flag is unset.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using IXLAVIK.Inventor.Misc;
  public class SoModifyLogicalViewportElement
    : SoElement
  {
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cdvi();
    }
    /// <summary>
    /// The incoming pointer becomes the handle before managed fields are initialized. The command
    /// argument is replaced by Internal.
    /// </summary>
    protected unsafe internal SoModifyLogicalViewportElement(IntPtr obj, SoNetBase.ConstructorCommand c):
      base(ConstructorCommand.Internal)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::SoModifyLogicalViewportElement* ptr;
      
      ptr = (global::SoModifyLogicalViewportElement*) obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(ptr));
      InitializeManagedFields();
    }
    protected internal SoModifyLogicalViewportElement(SoNetBase.ConstructorCommand c):
      base(c)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    }
    static SoModifyLogicalViewportElement()
    {
      
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
    public static unsafe SbVec4f Get(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      SbVec4f __global_result;
      try {
        // The length read is four times SIZEOF_INT32, one unit per vector component.
        __global_result = SbUtils.Marshall<SbVec4f>((IntPtr)global::Module1.czlj((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()), Invariant.SIZEOF_INT32 * 4);
        var ret = __global_result;
        return ret;
      }
      finally {
        // Runs after the return value is computed, so the state stays reachable for the whole
        // native read.
        GC.KeepAlive(state);
      }
    }
    [Obsolete("")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int GetClassStackIndex()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return global::Module1.czlh();
    }
    
  }
}
