/*
 * Wraps a native stereo camera built on the perspective camera, and exposes offset, balance,
 * balanceNearFrac and absoluteAdjustments through getters that throw after disposal. It redeclares
 * the parameterless GetEyeOffset and UpdateStereoAdjustments and the one-argument
 * SetBalanceAdjustment. Each of these forwards to the inherited full overload with a null state or
 * with false for nearFrac. The static constructor uses the same flag-then-native-setup order as
 * its bases.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Nodes
{
   public class SoStereoCamera : SoPerspectiveCamera
   {
      protected internal SoStereoCamera(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoStereoCamera(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // This class declares no InitializeManagedFields, so the call goes to
         // SoPerspectiveCamera's version, which binds heightAngle and then the SoCamera fields.
         SetUnmanagedHandle((System.IntPtr)(global::SoStereoCamera*)obj.ToPointer(), true);
         InitializeManagedFields();
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat offset
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_offset;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat balance
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_balance;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFBool balanceNearFrac
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_balanceNearFrac;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFBool absoluteAdjustments
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_absoluteAdjustments;
          }
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          Module1.clsz();
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected System.Single GetEyeOffset()
      {
          // Hides SoCamera's identical forwarding method, so the compile-time type picks which one
          // runs, with the same result.
          return GetEyeOffset(null);
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected void UpdateStereoAdjustments()
      {
          UpdateStereoAdjustments(null);
      }
      private static bool classInitialized;
      static SoStereoCamera()
      {
          // The flag is set before NativeDerivedClassInit, which throws while it is false.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      IXLAVIK.Inventor.Fields.SoSFBool m_absoluteAdjustments;
      IXLAVIK.Inventor.Fields.SoSFBool m_balanceNearFrac;
      IXLAVIK.Inventor.Fields.SoSFFloat m_offset;
      IXLAVIK.Inventor.Fields.SoSFFloat m_balance;
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      [System.Obsolete("Obsolete since Open Inventor 9.7.0.0. Use balance and balanceNearFrac fields instead.")]
      public unsafe void SetBalanceAdjustment(System.Single adjustment)
      {
          // Hides SoCamera's one-argument overload and calls the inherited two-argument
          // SetBalanceAdjustment with nearFrac set to false.
          SetBalanceAdjustment(adjustment, false);
      }
   }
}
