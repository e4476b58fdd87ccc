/*
 * Wraps a native clip-plane manipulator in a managed node that extends the clip-plane wrapper with
 * a draggerPosition field and manipulator operations. The static constructor sets the class flag,
 * forces SoNetBase's static constructor to run, and then runs native class setup; instance
 * constructors throw until that flag is set. The public constructor creates the native object by
 * name and passes its pointer to the helper constructor. The helper constructor stores the handle
 * and builds field wrappers for this class and then its bases. Each method here that makes a
 * native call ends with GC.KeepAlive, so the wrapper stays reachable until the native call
 * returns.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Manips
{
   public class SoClipPlaneManip : IXLAVIK.Inventor.Nodes.SoClipPlane
   {
      protected internal SoClipPlaneManip(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoClipPlaneManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // The handle has to be stored before InitializeManagedFields, because every field lookup
         // there goes through UnmanagedHandle; the c argument is not used, and the base always
         // receives ALREADY_CONSTRUCTED.
         SetUnmanagedHandle((System.IntPtr)(global::SoClipPlaneManip*)obj.ToPointer(), true);
         InitializeManagedFields();
      }

      /// <summary>
      /// This method hides the base version instead of overriding it, so the base fields (plane and
      /// on) are bound only because this version calls base.InitializeManagedFields after binding
      /// its own field.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         // The field is looked up by its name string, so "draggerPosition" must match the native
         // field name; the wrapper is created once here and then returned by the getter.
         m_draggerPosition = new IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "draggerPosition")), SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      public unsafe SoClipPlaneManip() : this(new IntPtr(global::Module1.NewNativeObject("SoClipPlaneManip")), SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Sets the plane through the center of box with the given normal, and sizes the dragger
      /// to box scaled by draggerScaleFactor.
      /// </summary>
      public unsafe void SetValue(SbBox3f box, SbVec3f planeNormal, float draggerScaleFactor)
      {
         // box and planeNormal are by-value copies, so the native side receives addresses of this
         // method's copies and the caller's values are not changed.
         Module1.SoClipPlaneManip_setValue((global::SoClipPlaneManip*)UnmanagedHandle.ToPointer(), &box, &planeNormal, draggerScaleFactor);
         GC.KeepAlive(this);
      }
      public unsafe IXLAVIK.Inventor.Draggers.SoDragger GetDragger()
      {
          var unmanagedValue = Module1.cvki((global::SoClipPlaneManip*)UnmanagedHandle);
          // A null native dragger returns null without creating a wrapper, and the object is still
          // kept alive on this path.
          if (unmanagedValue == null)
          {
              System.GC.KeepAlive(this);
              return null;
          }
          // Module1.brxb receives the native pointer together with the SoDragger type, and its
          // result is cast to SoDragger.
          var returnValue = (IXLAVIK.Inventor.Draggers.SoDragger)Module1.brxb(unmanagedValue, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
          System.GC.KeepAlive(this);
          return returnValue;
      }
      public IXLAVIK.Inventor.Fields.SoSFVec3f draggerPosition
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_draggerPosition;
          }
      }
      public unsafe System.Boolean ReplaceManip(SoPath p, IXLAVIK.Inventor.Nodes.SoClipPlane newOne)
      {
          // The path and the replacement node are passed as their native handles; any nonzero
          // native result becomes true.
          var returnValue = (Module1.cvkm((global::SoClipPlaneManip*)UnmanagedHandle, (global::SoPath*)SoNetBase.GetUnmanagedHandle((SoNetBase)p).ToPointer(), (global::SoClipPlane*)SoNetBase.GetUnmanagedHandle((SoNetBase)newOne).ToPointer()) == 0 ? false : true);
          System.GC.KeepAlive(p);
          System.GC.KeepAlive(newOne);
          System.GC.KeepAlive(this);
          return returnValue;
      }
      public unsafe System.Boolean ReplaceNode(SoPath p)
      {
          var returnValue = (Module1.cvkl((global::SoClipPlaneManip*)UnmanagedHandle, (global::SoPath*)SoNetBase.GetUnmanagedHandle((SoNetBase)p).ToPointer()) == 0 ? false : true);
          System.GC.KeepAlive(p);
          System.GC.KeepAlive(this);
          return returnValue;
      }
      //! Exposed C++ protected method
      internal System.Boolean CallReadChildren(SoInput @in)
      {
          // ReadChildren is virtual, so code in the assembly that calls this reaches a subclass
          // override if one exists.
          return ReadChildren(@in);
      }

      /// <summary>
      /// U1 marshals the returned bool as a single byte.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      protected virtual unsafe bool ReadChildren(SoInput @in)
      {
          bool result = global::Module1.SoClipPlaneManip_readChildren((global::SoClipPlaneManip*)UnmanagedHandle.ToPointer(), (global::SoInput*)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) != 0;
          GC.KeepAlive(@in);
          GC.KeepAlive(this);
          return result;
      }
      public IXLAVIK.Inventor.Nodes.SoNode Copy()
      {
          // Forwards to the one-argument Copy overload with false.
          return Copy(false);
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          Module1.bsfi();
      }
      private static bool classInitialized;
      static SoClipPlaneManip()
      {
          // The flag must be set before NativeDerivedClassInit, which throws while it is still
          // false.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      IXLAVIK.Inventor.Fields.SoSFVec3f m_draggerPosition;
   }
}
