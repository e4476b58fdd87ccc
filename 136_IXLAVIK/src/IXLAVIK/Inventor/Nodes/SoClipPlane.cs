/*
 * Wraps a native clip-plane node and exposes its plane and on fields as managed wrappers that are
 * bound by name after the native handle is stored. The public constructor creates the native
 * object by name and passes the pointer to the helper constructor. The static constructor must
 * finish first so that instance constructors pass their class-flag check.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Nodes
{
   public class SoClipPlane : SoNode
   {
      protected internal SoClipPlane(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoClipPlane(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // The handle is stored before InitializeManagedFields because the field lookups read
         // UnmanagedHandle.
         SetUnmanagedHandle((System.IntPtr)(global::SoClipPlane*)obj.ToPointer(), true);
         InitializeManagedFields();
      }

      /// <summary>
      /// This version is called both by this class's helper constructor and by SoClipPlaneManip's
      /// InitializeManagedFields, which relies on it to bind plane and on before moving on to
      /// SoNode.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         m_plane = new IXLAVIK.Inventor.Fields.SoSFPlane(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "plane")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_on = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      /// <summary>
      /// "SoClipPlane" is the native type name used to create the object, and CreateInstance marks
      /// it as newly created.
      /// </summary>
      public unsafe SoClipPlane() : this(new IntPtr(global::Module1.NewNativeObject("SoClipPlane")), SoNetBase.ConstructorCommand.CreateInstance) { }
      public IXLAVIK.Inventor.Fields.SoSFPlane plane
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_plane;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFBool on
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_on;
          }
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          Module1.bsbo();
      }
      private static bool classInitialized;
      static SoClipPlane()
      {
          // The flag is set before NativeDerivedClassInit, which checks it and throws otherwise.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      IXLAVIK.Inventor.Fields.SoSFPlane m_plane;
      IXLAVIK.Inventor.Fields.SoSFBool m_on;
   }
}
