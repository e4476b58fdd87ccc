/*
 * Exposes global VolumeViz switches and a hardware capability query as static methods that forward
 * to native functions. Each method first makes sure the SoNetBase type initializer has run. It
 * then converts its arguments, booleans to 0 or 1 and enums to int, calls the matching Module
 * function, and converts the result back, with any nonzero int becoming true. The flags read and
 * written by the Get and Set pairs live on the native side, and this class keeps no managed copy
 * of them.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.Inventor.Fields;
  using global::System.Runtime.CompilerServices;
  using global::System.Runtime.InteropServices;
  using global::System.ComponentModel;
  using global::System;
  using global::System.Collections.Generic;

  /// <summary>
  /// Useful methods to request information or change VolumeViz global behavior.
  /// </summary>
  public class SoVolumeRendering : SoNetBase
  {
    /// <summary>
    /// HW_Features defines.
    /// </summary>
    public enum HW_Features
    {
      /// <summary>
      /// 3D related texture feature.
      /// </summary>
      HW_3DTEXMAP,
      /// <summary>
      /// Color related texture feature.
      /// </summary>
      HW_TEXCOLORMAP,
      /// <summary>
      /// Compression related texture feature.
      /// </summary>
      HW_TEXCOMPRESSION,
    }
    /// <summary>
    /// HW_SupportStatus defines.
    /// </summary>
    public enum HW_SupportStatus
    {
      /// <summary>
      /// The hardware does not support the feature.
      /// </summary>
      NO,
      /// <summary>
      /// The hardware supports the feature.
      /// </summary>
      YES,
      /// <summary>
      /// The hardware can not infers support for this feature (eg. before GL context creation).
      /// </summary>
      UNKNOWN,
    }

    private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

    /// <summary>
    /// Passes the construction command unchanged to SoNetBase, with no guard and no field setup.
    /// </summary>
    protected internal SoVolumeRendering(SoNetBase.ConstructorCommand c)
      : base(c) { }

    /// <summary>
    /// Adopts an existing native object: the pointer is copied into a new IntPtr, set as the
    /// unmanaged handle and then used to build the base field wrappers.
    /// </summary>
    protected internal unsafe SoVolumeRendering(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      global::System.IntPtr localFromUnmanaged0 = new global::System.IntPtr(obj.ToPointer());
      base.SetUnmanagedHandle(localFromUnmanaged0);
      base.InitializeManagedFields();
    }

    internal unsafe SoVolumeRendering(void* copyFrom)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      // The new native block from Module.@new becomes this object's handle before the base fields
      // are set up.
      global::System.IntPtr localFromUnmanaged0 = new global::System.IntPtr(Module.@new(1UL));
      base.SetUnmanagedHandle(localFromUnmanaged0);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This method is obsolete.
    /// </summary>
    /// <remarks>Obsolete since Open Inventor 9.0.0.0. This is now automaticaly done only if necessary.</remarks>
    [Obsolete("Obsolete since Open Inventor 9.0.0.0. This is now automaticaly done only if necessary.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void SetDelayedRendering([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      // The SoNetBase type initializer must have run before any native call, and
      // RunClassConstructor does nothing if it already has.
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      int localFromManaged3;
      // Turns false into 0 and true into 1 for the native setter.
      if (!flag)
      {
        localFromManaged3 = 0;
      }
      else
      {
        localFromManaged3 = 1;
      }
      Module.SoVolumeRendering_setDelayedRendering(localFromManaged3);
    }

    /// <summary>
    /// The feature passes as its int value: HW_3DTEXMAP 0, HW_TEXCOLORMAP 1, HW_TEXCOMPRESSION 2.
    /// </summary>
    public static SoVolumeRendering.HW_SupportStatus IsSupported(SoVolumeRendering.HW_Features feature)
    {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      SoVolumeRendering.HW_SupportStatus result;
      int localFromManaged1 = (int) feature;
      // The cast has no range check, so 0, 1 and 2 become NO, YES and UNKNOWN, and any other
      // number becomes an unnamed enum value.
      result = (SoVolumeRendering.HW_SupportStatus) Module.SoVolumeRendering_isSupported(localFromManaged1);
      return result;
    }

    /// <summary>
    /// Reads the native write alternate representation flag and returns it as a bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool GetWriteAlternateRep()
    {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      bool publicMember__Result;
      int nativeResult_0;
      nativeResult_0 = (int) Module.SoVolumeRendering_getWriteAlternateRep();
      bool ToManaged_Result_0;
      // Only 0 maps to false, so a native result of 2, for example, returns true.
      if (nativeResult_0 == 0)
      {
        ToManaged_Result_0 = false;
      }
      else
      {
        ToManaged_Result_0 = true;
      }
      publicMember__Result = ToManaged_Result_0;
      return publicMember__Result;
    }

    /// <summary>
    /// This method is obsolete.
    /// </summary>
    /// <returns>Returns true if delaying rendering to end of scene graph traversal.</returns>
    /// <remarks>Obsolete since Open Inventor 9.0.0.0. No longer used.</remarks>
    [Obsolete("Obsolete since Open Inventor 9.0.0.0. No longer used.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool GetDelayedRendering()
    {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      bool publicMember__Result;
      int nativeResult_0;
      // Uses the same zero or nonzero rule as GetWriteAlternateRep, applied to the native delayed
      // rendering flag.
      nativeResult_0 = (int) Module.SoVolumeRendering_getDelayedRendering();
      bool ToManaged_Result_0;
      if (nativeResult_0 == 0)
      {
        ToManaged_Result_0 = false;
      }
      else
      {
        ToManaged_Result_0 = true;
      }
      publicMember__Result = ToManaged_Result_0;
      return publicMember__Result;
    }

    /// <summary>
    /// Stores the write alternate representation flag on the native side as 0 or 1.
    /// </summary>
    public static void SetWriteAlternateRep([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      int localFromManaged5;
      if (!flag)
      {
        localFromManaged5 = 0;
      }
      else
      {
        localFromManaged5 = 1;
      }
      Module.SoVolumeRendering_setWriteAlternateRep(localFromManaged5);
    }

    /// <summary>
    /// Reads the native read alternate representation flag, where 0 means false and any other value
    /// means true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool GetReadAlternateRep()
    {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      bool publicMember__Result;
      int nativeResult_0;
      nativeResult_0 = (int) Module.SoVolumeRendering_getReadAlternateRep();
      bool ToManaged_Result_0;
      if (nativeResult_0 == 0)
      {
        ToManaged_Result_0 = false;
      }
      else
      {
        ToManaged_Result_0 = true;
      }
      publicMember__Result = ToManaged_Result_0;
      return publicMember__Result;
    }

    /// <summary>
    /// Stores the read alternate representation flag on the native side as 0 or 1.
    /// </summary>
    public static void SetReadAlternateRep([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      int localFromManaged4;
      if (!flag)
      {
        localFromManaged4 = 0;
      }
      else
      {
        localFromManaged4 = 1;
      }
      Module.SoVolumeRendering_setReadAlternateRep(localFromManaged4);
    }
  } // End class SoVolumeRendering
  
} // End namespace IXLAVIK.VolumeViz.Nodes
