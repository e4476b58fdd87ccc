/*
 * Wraps a native color-index node whose only exposed field is a multi-valued Int32 index list,
 * returned by a getter that throws after disposal. The class has two protected internal
 * constructors. The static constructor sets the class flag, runs SoNetBase's static constructor,
 * and then runs native class setup.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Nodes
{
   public class SoColorIndex : SoNode
   {
      protected internal SoColorIndex(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoColorIndex(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // The handle is stored before the call to InitializeManagedFields; this class declares no
         // version of that method, so the call goes to the inherited one.
         SetUnmanagedHandle((System.IntPtr)(global::SoColorIndex*)obj.ToPointer(), true);
         InitializeManagedFields();
      }
      public IXLAVIK.Inventor.Fields.SoMFInt32 index
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_index;
          }
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          Module1.bsiu();
      }
      private static bool classInitialized;
      static SoColorIndex()
      {
          // The flag is set first, because NativeDerivedClassInit throws while it is false.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      IXLAVIK.Inventor.Fields.SoMFInt32 m_index;
   }
}
