/*
 * Wraps a native logical-viewport element. The static constructor marks the class ready, runs
 * SoNetBase's class constructor and then Module1.cczk. Get reads the current viewport region for a
 * state out of native memory into a managed SbViewportRegion.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using IXLAVIK.Inventor.Misc;
  public class SoLogicalViewportElement
    : SoElement
  {
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cczk();
    }
    /// <summary>
    /// Takes an existing native pointer as this object's handle. The command argument is not used;
    /// Internal goes to the base instead.
    /// </summary>
    protected unsafe internal SoLogicalViewportElement(IntPtr obj, SoNetBase.ConstructorCommand c):
      base(ConstructorCommand.Internal)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::SoLogicalViewportElement* ptr;
      
      ptr = (global::SoLogicalViewportElement*) obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(ptr));
      InitializeManagedFields();
    }
    protected internal SoLogicalViewportElement(SoNetBase.ConstructorCommand c):
      base(c)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    }
    static SoLogicalViewportElement()
    {
      
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
    public static unsafe SbViewportRegion Get(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      SbViewportRegion ret;
      try {
        // SbUtils.Marshall reads the address returned by Module1.cyjw as an SbViewportRegion over
        // a length of sixteen times SIZEOF_INT32.
        ret = SbUtils.Marshall<SbViewportRegion>((IntPtr)global::Module1.cyjw((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()), Invariant.SIZEOF_INT32 * 16);
      }
      finally {
        // Placed in finally so the state stays reachable until after the native read, even when
        // marshalling throws.
        GC.KeepAlive(state);
      }
      return ret;
    }
    [Obsolete("")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int GetClassStackIndex()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return global::Module1.cyju();
    }
    
  }
}
