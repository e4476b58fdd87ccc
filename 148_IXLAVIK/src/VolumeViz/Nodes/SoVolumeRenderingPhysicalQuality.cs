/*
 * Wraps a native node whose fields select material, shading, shadows, environment map, tone
 * mapping, depth of field and blur for volume rendering. Construction from a native pointer sets
 * the handle and then builds one managed wrapper for each native field, looked up by name. Each
 * public property returns its wrapper, and once the node has been disposed it throws
 * ObjectDisposedException instead. The static constructor sets a ready flag, runs the SoNetBase
 * type initializer and registers the native derived class, in that order, and every constructor
 * throws if the flag is still false.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.Inventor.Fields;
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.ComponentModel;
  using global::System.Collections.Generic;
  
  /// <summary>
  /// The attributes mark the whole node as obsolete and hide it from editor browsing, so use of the
  /// type draws a compiler warning without changing runtime behavior.
  /// </summary>
  [Obsolete("Obsolete since Open Inventor 2025.1.0.0. Use SoPhysicalMaterial, SoEnvironmentMap, SoCamera::exposureMode and SoCamera::blur instead.")]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class SoVolumeRenderingPhysicalQuality : SoNode
  {
    /// <summary>
    /// The implicit values are MATTE 0, SEMI_GLOSSY 1, GLOSSY 2 and CUSTOM_MATERIAL 3, and
    /// predefinedMaterial holds one of them.
    /// </summary>
    public enum PredefinedMaterials
    {
      MATTE,
      SEMI_GLOSSY,
      GLOSSY,
      CUSTOM_MATERIAL
    }

    /// <summary>
    /// PHONG is 0 and PHYSICALLY_BASED is 1, the two values the shadingStyle field can hold.
    /// </summary>
    public enum ShadingStyles
    {
      PHONG,
      PHYSICALLY_BASED
    }

    /// <summary>
    /// SHADOWMAP is 0 and RAYTRACED is 1, selectable through shadowsStyle.
    /// </summary>
    public enum ShadowsStyles
    {
      SHADOWMAP,
      RAYTRACED
    }

    /// <summary>
    /// PALE 0, MEDIUM 1 and HIGH_CONTRAST 2 are the values of toneMapping.
    /// </summary>
    public enum ToneMappings
    {
      PALE,
      MEDIUM,
      HIGH_CONTRAST
    }
    
    /// <summary>
    /// The members count up from SKY at 0 to NO_ENVIRONMENT at 6.
    /// </summary>
    public enum EnvironmentMaps
    {
      SKY,
      GROVE,
      STPETER,
      GRACE,
      UFFIZI,
      STLAZARUS,
      NO_ENVIRONMENT,
    }

    /// <summary>
    /// Each private field wrapper stays null until InitializeManagedFields runs, so a node built
    /// only through the command constructor returns null from the matching property.
    /// </summary>
    private SoSFBool m_enableDepthOfField;

    private SoSFEnum<SoVolumeRenderingPhysicalQuality.ToneMappings> m_toneMapping;

    /// <summary>
    /// The static constructor sets this flag before NativeDerivedClassInit runs, and that method
    /// and both constructors throw while it is false.
    /// </summary>
    private static bool classInitialized;

    private SoSFFloat m_blurFactor;

    private SoSFEnum<SoVolumeRenderingPhysicalQuality.ShadingStyles> m_shadingStyle;

    private SoSFEnum<SoVolumeRenderingPhysicalQuality.ShadowsStyles> m_shadowsStyle;

    private SoSFEnum<SoVolumeRenderingPhysicalQuality.EnvironmentMaps> m_environmentMap;

    private SoSFEnum<SoVolumeRenderingPhysicalQuality.PredefinedMaterials> m_predefinedMaterial;

    /// <summary>
    /// SoSFEnum&lt;ShadowsStyle&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a shadowsStyle field of type SoSFEnum in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFEnum<SoVolumeRenderingPhysicalQuality.ShadowsStyles> shadowsStyle
    {
      // After disposal the getter throws rather than return a wrapper around a released native
      // node, and the same rule holds for the getters below.
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_shadowsStyle;
      }
    }

    /// <summary>
    /// SoSFEnum&lt;ShadingStyle&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a shadingStyle field of type SoSFEnum in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFEnum<SoVolumeRenderingPhysicalQuality.ShadingStyles> shadingStyle
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_shadingStyle;
      }
    }

    /// <summary>
    /// SoSFEnum&lt;PredefinedMaterial&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a predefinedMaterial field of type SoSFEnum in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFEnum<SoVolumeRenderingPhysicalQuality.PredefinedMaterials> predefinedMaterial
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_predefinedMaterial;
      }
    }

    /// <summary>
    /// SoSFEnum&lt;EnvironmentMap&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a environmentMap field of type SoSFEnum in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFEnum<SoVolumeRenderingPhysicalQuality.EnvironmentMaps> environmentMap
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_environmentMap;
      }
    }

    /// <summary>
    /// SoSFEnum&lt;ToneMapping&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a toneMapping field of type SoSFEnum in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFEnum<SoVolumeRenderingPhysicalQuality.ToneMappings> toneMapping
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_toneMapping;
      }
    }

    /// <summary>
    /// SoSFBool field.
    /// </summary>
    /// <remarks>Inventor defines a enableDepthOfField field of type SoSFBool in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFBool enableDepthOfField
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_enableDepthOfField;
      }
    }

    /// <summary>
    /// SoSFFloat field.
    /// </summary>
    /// <remarks>Inventor defines a blurFactor field of type SoSFFloat in SoVolumeRenderingPhysicalQuality.</remarks>
    public SoSFFloat blurFactor
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_blurFactor;
      }
    }

    /// <summary>
    /// Registers the native derived class once the ready flag is set. It is called only from the
    /// static constructor.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new global::System.Exception("Unexpected behavior of static constructors.");
      }
      Module.SoVolumeRenderingPhysicalQuality_NativeDerivedClassInit();
    }

    /// <summary>
    /// Adopts an existing native object and calls this class's InitializeManagedFields, so the
    /// seven field wrappers are built as well as the base ones. If any step throws, ok stays false
    /// and the finally block disposes the partly built object.
    /// </summary>
    protected internal unsafe SoVolumeRenderingPhysicalQuality(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        global::System.IntPtr localVariable = new global::System.IntPtr(obj.ToPointer());
        base.SetUnmanagedHandle(localVariable, true);
        this.InitializeManagedFields();
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Hides the base method with new, so only calls made through this type reach it. Each wrapper
    /// is built around the pointer that Module1.SoFieldContainer_addField returns for the named
    /// field of the native node, and the base fields are set up last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_enableDepthOfField = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableDepthOfField")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_toneMapping = new SoSFEnum<SoVolumeRenderingPhysicalQuality.ToneMappings>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "toneMapping")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_blurFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "blurFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_shadingStyle = new SoSFEnum<SoVolumeRenderingPhysicalQuality.ShadingStyles>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shadingStyle")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_shadowsStyle = new SoSFEnum<SoVolumeRenderingPhysicalQuality.ShadowsStyles>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shadowsStyle")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_environmentMap = new SoSFEnum<SoVolumeRenderingPhysicalQuality.EnvironmentMaps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "environmentMap")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_predefinedMaterial = new SoSFEnum<SoVolumeRenderingPhysicalQuality.PredefinedMaterials>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "predefinedMaterial")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Passes the command to SoNode without setting a handle or building field wrappers.
    /// </summary>
    protected internal SoVolumeRenderingPhysicalQuality(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }
    /// <summary>
    /// The flag must be set first, because NativeDerivedClassInit checks it and would otherwise
    /// throw during type initialization.
    /// </summary>
    static SoVolumeRenderingPhysicalQuality()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  } // End class SoVolumeRenderingPhysicalQuality
  
} // End namespace IXLAVIK.VolumeViz.Nodes
