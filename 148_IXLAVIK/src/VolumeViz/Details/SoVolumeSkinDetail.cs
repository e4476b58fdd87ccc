/*
 * Wraps a native detail object for managed code. The static constructor sets classInitialized,
 * forces SoNetBase's type initializer to run, and then calls Module1.qmc. Both constructors throw
 * until that flag is set. The pointer constructor adopts an existing native object by storing its
 * handle first and only then building the managed fields.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Details;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.VolumeViz.Details
{
   public class SoVolumeSkinDetail : SoVolumeDetail
   {
      static bool classInitialized; // default = false

      static void NativeDerivedClassInit()
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         Module1.qmc();
      }
      
      protected internal unsafe SoVolumeSkinDetail(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable) 
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
         InitializeManagedFields();
      }

      protected internal SoVolumeSkinDetail(ConstructorCommand c)
         : base(c)
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
      }

      static SoVolumeSkinDetail()
      {
         // Set first so that the guard in NativeDerivedClassInit, called two lines later, passes.
         classInitialized = true;
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
        
   }
   
}
