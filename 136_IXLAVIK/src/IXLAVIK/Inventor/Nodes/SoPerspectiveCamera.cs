/*
 * Wraps a native perspective camera and adds a heightAngle field to the inherited camera fields;
 * it is also the base of SoStereoCamera. The public constructor creates the native object by name.
 * The helper constructor binds heightAngle and then SoCamera's fields. The parameterless
 * GetViewVolume hides the base one and forwards aspect 0 to the same virtual overload.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Nodes
{
   public partial class SoPerspectiveCamera : SoCamera
   {
      protected internal SoPerspectiveCamera(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoPerspectiveCamera(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // The handle is stored before the field lookups, which read UnmanagedHandle.
         SetUnmanagedHandle((System.IntPtr)(global::SoPerspectiveCamera*)obj.ToPointer(), true);
         InitializeManagedFields();
      }

      protected new unsafe void InitializeManagedFields()
      {
         // heightAngle is bound here. SoStereoCamera declares no InitializeManagedFields of its
         // own, so its call to that method reaches this version.
         m_heightAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "heightAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      public unsafe SoPerspectiveCamera() : this(new IntPtr(global::Module1.NewNativeObject("SoPerspectiveCamera")), SoNetBase.ConstructorCommand.CreateInstance) { }
      /// <summary>
      /// Hides SoCamera.GetViewVolume() without new; the reference type picks which version runs,
      /// and both forward aspect 0 to the virtual overload.
      /// </summary>
      public SbViewVolume GetViewVolume()
      {
          return GetViewVolume(0f);
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat heightAngle
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_heightAngle;
          }
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          Module1.cgug();
      }
      private static bool classInitialized;
      static SoPerspectiveCamera()
      {
          // The flag is set before NativeDerivedClassInit, which throws while it is false.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      IXLAVIK.Inventor.Fields.SoSFFloat m_heightAngle;
   }
}
