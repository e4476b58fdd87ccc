/*
 * Exposes a native material-binding element through static methods. Each method turns a state
 * wrapper into a raw native pointer, calls a Module1 function, and casts between the managed
 * Faces/Bindings enums and their native counterparts by number. Get and Set work on the binding,
 * GetFace and SetFace on the face, and GetDefault and GetDefaultFace ask native code for defaults
 * without any state. The static constructor sets the guard flag before running SoNetBase's class
 * constructor and Module1.cdml, and every member throws while the flag is unset.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
  public class SoMaterialBindingElement
    : SoElement
  {
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cdml();
    }
    /// <summary>
    /// Adopts a native pointer as the handle before managed fields are initialized. The passed
    /// command is ignored in favor of Internal.
    /// </summary>
    protected unsafe internal SoMaterialBindingElement(IntPtr obj, SoNetBase.ConstructorCommand c):
      base(ConstructorCommand.Internal)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::SoMaterialBindingElement* ptr;
      
      ptr = (global::SoMaterialBindingElement*) obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(ptr));
      InitializeManagedFields();
    }
    protected internal SoMaterialBindingElement(SoNetBase.ConstructorCommand c):
      base(c)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    }
    [Obsolete("")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int GetClassStackIndex()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return global::Module1.czhg();
    }
    static SoMaterialBindingElement()
    {
      
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
    public static unsafe SoMaterialBindingElement.Faces GetFace(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      // The native Face result is cast to Faces by value, so FRONT, BACK and FRONT_AND_BACK must
      // stay 1, 2 and 3.
      global::SoMaterialBindingElement.Face ret = global::Module1.czhj((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
      GC.KeepAlive(state);
      return (SoMaterialBindingElement.Faces) ret;
    }
    public static SoMaterialBindingElement.Bindings GetDefault()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return (SoMaterialBindingElement.Bindings) global::Module1.czhd();
    }
    public static SoMaterialBindingElement.Faces GetDefaultFace()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return (SoMaterialBindingElement.Faces) global::Module1.czhe();
    }
    public static unsafe SoMaterialBindingElement.Bindings Get(SoState state)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      global::SoMaterialBindingElement.Binding ret = global::Module1.czhi((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
      GC.KeepAlive(state);
      return (SoMaterialBindingElement.Bindings) ret;
    }
    /// <summary>
    /// Both Set overloads call Module1.czhc. This one also passes the node's native handle and
    /// keeps the node alive until the call returns.
    /// </summary>
    public static unsafe void Set(SoState state, SoNode node, SoMaterialBindingElement.Bindings binding)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      global::Module1.czhc((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), (global::SoMaterialBindingElement.Binding)binding);
      GC.KeepAlive(state);
      GC.KeepAlive(node);
    }
    public static unsafe void Set(SoState state, SoMaterialBindingElement.Bindings binding)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      // Uses the same native entry point with no node argument, so only the state and the binding
      // are passed.
      global::Module1.czhc((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoMaterialBindingElement.Binding)binding);
      GC.KeepAlive(state);
    }
    public static unsafe void SetFace(SoState state, SoMaterialBindingElement.Faces face)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      global::Module1.czhh((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoMaterialBindingElement.Face)face);
      GC.KeepAlive(state);
    }
    
    public enum Faces
    {
      FRONT = 1,
      BACK = 2,
      FRONT_AND_BACK = 3,
    }
    
    /// <summary>
    /// OVERALL, DEFAULT and NONE all share the value 2, so a native binding of 2 cast back to
    /// Bindings cannot tell them apart. For example, Set with NONE passes 2, exactly as OVERALL
    /// does.
    /// </summary>
    public enum Bindings
    {
      OVERALL = 2,
      PER_PART = 3,
      PER_PART_INDEXED = 4,
      PER_FACE = 5,
      PER_FACE_INDEXED = 6,
      PER_VERTEX = 7,
      PER_VERTEX_INDEXED = 8,
      DEFAULT = 2,
      NONE = 2,
    }
  }
}
