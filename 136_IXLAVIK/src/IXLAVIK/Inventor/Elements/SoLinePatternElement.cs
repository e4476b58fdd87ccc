/*
 * Wraps a native line pattern element for managed code. The static Set overloads turn the managed
 * SoState and optional SoNode wrappers into unmanaged pointers and pass the pattern and factor to
 * native calls, and the static getters return native defaults. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor to run, then calls
 * NativeDerivedClassInit. The constructors and the other static methods check that flag first and
 * throw if it is not set.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;


  public partial class SoLinePatternElement : SoReplacedElement
  {
    /// <summary>
    /// Only the static constructor sets this, so a false value here means a member ran before
    /// static initialization finished.
    /// </summary>
    private static bool classInitialized;

    /// <summary>
    /// Runs last in the static constructor, after the flag is set, so its own check passes on the
    /// normal path.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

      NativeClassAccess._ccno();

    }

    /// <summary>
    /// Wraps an existing native object. The base gets Disable so that it creates no native object
    /// of its own, and the given pointer becomes this wrapper's handle before the managed fields
    /// are set up. The argument c is not used.
    /// </summary>
    protected internal unsafe SoLinePatternElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable) 
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

      global::SoLinePatternElement *__unmanaged_obj = (global::SoLinePatternElement *)obj.ToPointer();
      IntPtr __inner_obj = (IntPtr)__unmanaged_obj;
      SetUnmanagedHandle(__inner_obj);
      InitializeManagedFields();
    }

    protected internal SoLinePatternElement(ConstructorCommand c) : base(c)
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

    }

    /// <summary>
    /// Internal route to the protected virtual SetElt, so an override in a derived type is the one
    /// that runs.
    /// </summary>
    internal void CallSetElt(ushort pattern, int factor)
    {
      SetElt(pattern, factor);
    }


    public static void Set(SoState state, SoNode name_14315, ushort pattern, int factor)
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
      unsafe
      {
        global::SoState *__state_unmanaged = (global::SoState *)SoNetBase.GetUnmanagedHandle(state).ToPointer();
        global::SoNode *__name_14315_unmanaged = (global::SoNode *)SoNetBase.GetUnmanagedHandle(name_14315).ToPointer();
        NativeClassAccess._cygv(__state_unmanaged, __name_14315_unmanaged, pattern, factor);
      }
      // Keeps both wrappers reachable until the native call returns, so they cannot be finalized
      // while their raw pointers are still in use.
      GC.KeepAlive(state);
      GC.KeepAlive(name_14315);
    }

    public static void Set(SoState state, ushort pattern, int factor)
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
      unsafe
      {
        global::SoState *__state_unmanaged = (global::SoState *)SoNetBase.GetUnmanagedHandle(state).ToPointer();
        NativeClassAccess._cygv(__state_unmanaged, pattern, factor);
      }
      GC.KeepAlive(state);
    }

    /// <summary>
    /// Uses a factor of 1, so Set(state, node, p) behaves like Set(state, node, p, 1).
    /// </summary>
    public static void Set(SoState state, SoNode name_14315, ushort pattern)
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        Set(state, name_14315, pattern, 1);
    }

    public static void Set(SoState state, ushort pattern)
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        Set(state, pattern, 1);
    }

    static SoLinePatternElement()
    {
      // The flag must be set before NativeDerivedClassInit runs, because that method checks it;
      // SoNetBase is initialized before the native setup call.
      classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    public static ushort GetDefault()
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

      return NativeClassAccess._cygw();

    }

    public static ushort GetDefaultPattern()
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

      return NativeClassAccess._cygx();

    }

    public static int GetDefaultScaleFactor()
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

      return NativeClassAccess._cygy();

    }


    /// <summary>
    /// Hidden from editors and marked obsolete with an empty message, so any caller gets a compiler
    /// warning.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("")]
    public static int GetClassStackIndex()
    {
      if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }

      return NativeClassAccess._cyha();
    }


      protected virtual unsafe void SetElt(ushort pattern, int factor)
      {
          global::Module1.SoLinePatternElement_setElt((global::SoLinePatternElement*)UnmanagedHandle.ToPointer(), pattern, factor);
          // Keeps this wrapper alive until the native call that uses its handle returns.
          System.GC.KeepAlive(this);
      }
  }
}
