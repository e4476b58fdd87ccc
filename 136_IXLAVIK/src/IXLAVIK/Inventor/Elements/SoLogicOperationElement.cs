/*
 * Wraps a native logic-operation element. The static constructor sets a guard flag, forces
 * SoNetBase's class constructor and then calls Module1.ccyc, and each member throws while that
 * flag is unset. Set passes the state's raw pointer, the enable flag and the operation to
 * Module1.cyjj.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using IXLAVIK.Inventor.Misc;
  public class SoLogicOperationElement
    : SoElement
  {
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.ccyc();
    }
    /// <summary>
    /// Adopts an existing native object. The passed command is ignored and Internal goes to the
    /// base, and managed fields are initialized only after the pointer is attached as the handle.
    /// </summary>
    protected unsafe internal SoLogicOperationElement(IntPtr obj, SoNetBase.ConstructorCommand c):
      base(ConstructorCommand.Internal)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      global::SoLogicOperationElement* ptr;
      
      ptr = (global::SoLogicOperationElement*) obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(ptr));
      InitializeManagedFields();
    }
    protected internal SoLogicOperationElement(SoNetBase.ConstructorCommand c):
      base(c)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    }
    static SoLogicOperationElement()
    {
      
      // The flag must be set before NativeDerivedClassInit runs, because that method checks it and
      // would otherwise throw.
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
    [Obsolete("")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int GetClassStackIndex()
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      return global::Module1.cyji();
    }
    public static unsafe void Set(SoState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean enable, SoLogicOperationElement.LogicOperations operation)
    {
      if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
      
      global::Module1.cyjj((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), enable, (global::SoLogicOperationElement.LogicOperation)operation);
      GC.KeepAlive(state);
    }
    
    /// <summary>
    /// Values reach native code by plain numeric cast, so each number must keep its place; for
    /// example, XOR is passed as 12.
    /// </summary>
    public enum LogicOperations
    {
      NOOP = 0,
      CLEAR = 1,
      SET = 2,
      COPY = 3,
      COPY_INVERTED = 4,
      INVERT = 5,
      AND = 6,
      NAND = 7,
      AND_REVERSE = 8,
      AND_INVERTED = 9,
      OR = 10,
      NOR = 11,
      XOR = 12,
      OR_REVERSE = 13,
      OR_INVERTED = 14,
      EQUIV = 15,
    }
  }
}
