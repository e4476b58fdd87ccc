namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interaction;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Tools;
using IXLAVIK.Inventor.VisualElements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements.SoMultipleValueElements;
using IXLAVIK.Inventor.Errors.SoReadErrors;

  public abstract unsafe partial class SoTexture : SoNode
  {
    /// <summary>
    /// Set first thing in the static constructor; every constructor and static entry checks it so
    /// no native call runs before type initialization has begun.
    /// </summary>
    private static bool classInitialized;

    private SoSFFloat m_maxAnisotropy;
    private SoSFVec4f m_borderColor;
    private SoSFEnum<SoTexture.Filters> m_minFilter;
    private SoSFEnum<SoTexture.Filters> m_magFilter;
    private SoSFBool m_enableBorder;
    private SoSFBool m_enableCompressedTexture;
    private SoSFEnum<SoTexture.InternalFormats> m_internalFormat;
    private SoSFEnum<SoTexture.WrapType> m_wrapS;
    private SoSFColor m_blendColor;
    private SoSFEnum<SoTexture.Models> m_model;

    public SoSFEnum<SoTexture.InternalFormats> internalFormat
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_internalFormat;
      }
    }

    public SoSFBool enableCompressedTexture
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_enableCompressedTexture;
      }
    }

    public SoSFEnum<SoTexture.WrapType> wrapS
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_wrapS;
      }
    }

    public SoSFEnum<SoTexture.Models> model
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_model;
      }
    }

    public SoSFColor blendColor
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_blendColor;
      }
    }

    public SoSFBool enableBorder
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_enableBorder;
      }
    }

    public SoSFVec4f borderColor
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_borderColor;
      }
    }

    public SoSFFloat maxAnisotropy
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_maxAnisotropy;
      }
    }

    public SoSFEnum<SoTexture.Filters> minFilter
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_minFilter;
      }
    }

    public SoSFEnum<SoTexture.Filters> magFilter
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_magFilter;
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cnkk();
    }

    /// <summary>
    /// Wraps an existing native object; the base is always told ExternalObject whatever command is
    /// passed, and the pointer is adopted as this node's handle.
    /// </summary>
    protected internal unsafe SoTexture(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.ExternalObject)
    {
      // Any throw before succeeded is set releases the partly built wrapper through
      // base.Dispose(true) in the finally block, so no handle is left half owned.
      bool succeeded = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        var nativeObject = (global::SoTexture*) obj.ToPointer();
        // The handle must be set before InitializeManagedFields, since the field wrappers are
        // built against the native node.
        base.SetUnmanagedHandle(new IntPtr((void*) nativeObject), true);
        InitializeManagedFields();
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
          base.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_maxAnisotropy = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxAnisotropy")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_borderColor = new SoSFVec4f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "borderColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_minFilter = new SoSFEnum<SoTexture.Filters>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minFilter")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_magFilter = new SoSFEnum<SoTexture.Filters>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "magFilter")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_enableBorder = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableBorder")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_enableCompressedTexture = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableCompressedTexture")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_internalFormat = new SoSFEnum<SoTexture.InternalFormats>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "internalFormat")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_wrapS = new SoSFEnum<SoTexture.WrapType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "wrapS")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_blendColor = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "blendColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_model = new SoSFEnum<SoTexture.Models>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "model")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Used by derived wrappers that create their own native object; no handle is set here and the
    /// command is passed through unchanged.
    /// </summary>
    protected internal SoTexture(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool succeeded = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Order matters: the flag is raised before NativeDerivedClassInit, which throws if it is still
    /// false, and the SoNetBase static constructor is forced to run before the native class init
    /// call.
    /// </summary>
    static SoTexture()
    {
      classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Casts the managed enum straight to the native feature type, so the numbering of HW_Features
    /// must stay in step with the native list. Any nonzero native result counts as supported.
    /// </summary>
    public static bool IsSupported(SoTexture.HW_Features feature)
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      return global::Module1.dcnq((global::SoTexture.HW_Feature) feature) != 0;
    }

    /// <summary>
    /// Passes UNKNOWN as the file type, leaving the choice of reader to the native overload.
    /// </summary>
    public static IXLAVIK.Inventor.Image.SbRasterImage ReadTexture(string filename)
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      return ReadTexture(filename, SoTexture.FileTypes.UNKNOWN);
    }

    public static unsafe IXLAVIK.Inventor.Image.SbRasterImage ReadTexture(string filename, SoTexture.FileTypes filetype)
    {
        if (!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");
        return global::Module1.SoTexture_readTexture(filename, filetype, typeof(IXLAVIK.Inventor.Image.SbRasterImage));
    }

    /// <summary>
    /// Values are cast one to one to the native file type, so entries must keep these numbers;
    /// NUM_FILETYPES is a count, not a type.
    /// </summary>
    public enum FileTypes
    {
      UNKNOWN = 0,
      RGB = 1,
      SGI = 2,
      TIFF = 3,
      GIF = 4,
      JPEG = 5,
      BMP = 6,
      PNG = 7,
      JPEG2000 = 8,
      DDS = 9,
      HDRI = 10,
      NUM_FILETYPES = 11,
    }

        /// <summary>
        /// GC.KeepAlive keeps this wrapper, and so its native handle, alive until the native call
        /// has returned.
        /// </summary>
        public unsafe SoTexture.FileTypes GetBitmapFileType()
        {
          var _self = (global::SoTexture*) UnmanagedHandle.ToPointer();
          // The native result is cast back to FileTypes with no range check.
          var returnValue = global::Module1.dcnp((global::SoTexture*)_self);
          GC.KeepAlive(this);
          return (IXLAVIK.Inventor.Nodes.SoTexture.FileTypes) returnValue;
        }

        public unsafe void SetBitmapFileType(SoTexture.FileTypes in_type)
        {
          var _self = (global::SoTexture*) UnmanagedHandle.ToPointer();
          // The enum value is cast to the native file type unchecked, so any int held in a
          // FileTypes passes through.
          global::Module1.dcno((global::SoTexture*)_self, (global::SoTexture.FileType) in_type);
          GC.KeepAlive(this);
        }

    /// <summary>
    /// These numbers are handed to the native engine as they are; changing one changes the filter
    /// it selects.
    /// </summary>
    public enum Filters
    {
      /// <summary>
      /// automatically selects the best possible texture filter.
      /// </summary>
      AUTO = 0,

      /// <summary>
      /// selects the single texel that is nearest to the center of the pixel being textured.
      /// </summary>
      NEAREST = 0x2600,

      /// <summary>
      /// obtains the weighted average of the 2x2 matrix of texels that are nearest to the center of the pixel being textured.
      /// </summary>
      LINEAR = 0x2601,

      /// <summary>
      /// selects the mipmap that most closely matches the size of the pixel being textured and selects the texture value from this by using the <see cref="NEAREST"/> criterion.
      /// </summary>
      NEAREST_MIPMAP_NEAREST = 0x2700,

      /// <summary>
      /// selects the two mipmaps that most closely match the size of the pixel being textured and uses the <see cref="NEAREST"/> criterion to produce a texture value from each mipmap. These values are averaged to produce a final value.
      /// </summary>
      NEAREST_MIPMAP_LINEAR = 0x2702,

      /// <summary>
      /// selects the mipmap that most closely matches the size of the pixel being textured and selects the texture value from this by using the <see cref="LINEAR"/> criterion.
      /// </summary>
      LINEAR_MIPMAP_NEAREST = 0x2701,

      /// <summary>
      /// selects the two mipmaps that most closely match the size of the pixel being textured and uses the <see cref="LINEAR"/> criterion to produce a texture value from each mipmap. These values are averaged to produce a final value.
      /// </summary>
      LINEAR_MIPMAP_LINEAR = 0x2703,
    }

    /// <summary>
    /// Numbered from 0 in order; inserting or reordering an entry shifts every later value seen by
    /// the native call in IsSupported.
    /// </summary>
    public enum HW_Features
    {
      HW_NPOT = 0,
      HW_FLOATFORMAT = HW_NPOT + 1,
      HW_DEPTHFORMAT = HW_FLOATFORMAT + 1,
      HW_AUTOMIPMAP = HW_DEPTHFORMAT + 1,
      HW_BORDER_CLAMP = HW_AUTOMIPMAP + 1,
      HW_EDGE_CLAMP = HW_BORDER_CLAMP + 1,
      HW_MIRRORED_REPEAT = HW_EDGE_CLAMP + 1,
      HW_COMPRESSION_S3TC = HW_MIRRORED_REPEAT + 1,
      HW_COMPRESSION_LATC = HW_COMPRESSION_S3TC + 1,
      HW_COMPRESSION_RGTC = HW_COMPRESSION_LATC + 1,
      HW_COMPRESSION_CONVERSION = HW_COMPRESSION_RGTC + 1,
    }

    /// <summary>
    /// Each member is the previous plus one, so adding or removing an entry, obsolete ones
    /// included, renumbers everything after it.
    /// </summary>
    public enum InternalFormats
    {
      /// <summary>
      /// Automatically select the best texture format
      /// </summary>
      AUTO_INTERNAL_FORMAT = 0,

      /// <summary>
      /// [RGBA] =&gt; [A], [RGB] =&gt; [1]
      /// </summary>
      ALPHA_FORMAT = AUTO_INTERNAL_FORMAT + 1,

      /// <summary>
      /// Obsolete since Open Inventor 9.6.1.0. Use an 8 bit type instead.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 9.6.1.0. Use an 8 bit type instead.")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      ALPHA4 = ALPHA_FORMAT + 1,
      ALPHA8 = ALPHA4 + 1,
      ALPHA12 = ALPHA8 + 1,
      ALPHA16 = ALPHA12 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGB]
      /// </summary>
      LUMINANCE_FORMAT = ALPHA16 + 1,

      /// <summary>
      /// Obsolete since Open Inventor 9.6.1.0. Use an 8 bit type instead.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 9.6.1.0. Use an 8 bit type instead.")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      LUMINANCE4 = LUMINANCE_FORMAT + 1,
      LUMINANCE8 = LUMINANCE4 + 1,
      LUMINANCE12 = LUMINANCE8 + 1,
      LUMINANCE16 = LUMINANCE12 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGBA]
      /// </summary>
      LUMINANCE_ALPHA = LUMINANCE16 + 1,
      LUMINANCE4_ALPHA4 = LUMINANCE_ALPHA + 1,
      LUMINANCE6_ALPHA2 = LUMINANCE4_ALPHA4 + 1,
      LUMINANCE8_ALPHA8 = LUMINANCE6_ALPHA2 + 1,
      LUMINANCE12_ALPHA4 = LUMINANCE8_ALPHA8 + 1,
      LUMINANCE12_ALPHA12 = LUMINANCE12_ALPHA4 + 1,
      LUMINANCE16_ALPHA16 = LUMINANCE12_ALPHA12 + 1,

      /// <summary>
      /// [RGBA] =&gt; [R, R, R, max(R, G, B)]
      /// </summary>
      INTENSITY_FORMAT = LUMINANCE16_ALPHA16 + 1,

      /// <summary>
      /// Obsolete since Open Inventor 9.6.1.0. Use an 8 bit type instead.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 9.6.1.0. Use an 8 bit type instead.")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      INTENSITY4 = INTENSITY_FORMAT + 1,
      INTENSITY8 = INTENSITY4 + 1,
      INTENSITY12 = INTENSITY8 + 1,
      INTENSITY16 = INTENSITY12 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGB]
      /// </summary>
      R3_G3_B2 = INTENSITY16 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGB]
      /// </summary>
      RGB_FORMAT = R3_G3_B2 + 1,
      RGB4 = RGB_FORMAT + 1,
      RGB5 = RGB4 + 1,
      RG8 = RGB5 + 1,
      RGB8 = RG8 + 1,
      RGB10 = RGB8 + 1,
      RGB12 = RGB10 + 1,
      RGB16 = RGB12 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGBA]
      /// </summary>
      RGBA_FORMAT = RGB16 + 1,
      RGBA2 = RGBA_FORMAT + 1,
      RGBA4 = RGBA2 + 1,
      RGB5_ALPHA1 = RGBA4 + 1,
      RGBA8 = RGB5_ALPHA1 + 1,
      RGB10_ALPHA2 = RGBA8 + 1,
      RGBA12 = RGB10_ALPHA2 + 1,
      RGBA16 = RGBA12 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGBA]
      /// </summary>
      RGBA_FLOAT32 = RGBA16 + 1,
      RGB_FLOAT32 = RGBA_FLOAT32 + 1,
      ALPHA_FLOAT32 = RGB_FLOAT32 + 1,

      /// <summary>
      /// [RGBA] =&gt; [R, R, R, max(R, G, B)]
      /// </summary>
      INTENSITY_FLOAT32 = ALPHA_FLOAT32 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGB]
      /// </summary>
      LUMINANCE_FLOAT32 = INTENSITY_FLOAT32 + 1,
      LUMINANCE_ALPHA_FLOAT32 = LUMINANCE_FLOAT32 + 1,
      RGBA_FLOAT16 = LUMINANCE_ALPHA_FLOAT32 + 1,
      RGB_FLOAT16 = RGBA_FLOAT16 + 1,
      ALPHA_FLOAT16 = RGB_FLOAT16 + 1,

      /// <summary>
      /// [RGBA] =&gt; [R, R, R, max(R, G, B)]
      /// </summary>
      INTENSITY_FLOAT16 = ALPHA_FLOAT16 + 1,

      /// <summary>
      /// [RGBA] =&gt; [RGB]
      /// </summary>
      LUMINANCE_FLOAT16 = INTENSITY_FLOAT16 + 1,
      LUMINANCE_ALPHA_FLOAT16 = LUMINANCE_FLOAT16 + 1,
      COMPRESSED_ALPHA = LUMINANCE_ALPHA_FLOAT16 + 1,
      COMPRESSED_LUMINANCE = COMPRESSED_ALPHA + 1,
      COMPRESSED_LUMINANCE_ALPHA = COMPRESSED_LUMINANCE + 1,
      COMPRESSED_INTENSITY = COMPRESSED_LUMINANCE_ALPHA + 1,
      COMPRESSED_RGB = COMPRESSED_INTENSITY + 1,
      COMPRESSED_RGBA = COMPRESSED_RGB + 1,
      COMPRESSED_LUMINANCE_LATC1 = COMPRESSED_RGBA + 1,
      COMPRESSED_SIGNED_LUMINANCE_LATC1 = COMPRESSED_LUMINANCE_LATC1 + 1,
      COMPRESSED_LUMINANCE_ALPHA_LATC2 = COMPRESSED_SIGNED_LUMINANCE_LATC1 + 1,
      COMPRESSED_SIGNED_LUMINANCE_ALPHA_LATC2 = COMPRESSED_LUMINANCE_ALPHA_LATC2 + 1,
      COMPRESSED_RED_RGTC1 = COMPRESSED_SIGNED_LUMINANCE_ALPHA_LATC2 + 1,
      COMPRESSED_SIGNED_RED_RGTC1 = COMPRESSED_RED_RGTC1 + 1,
      COMPRESSED_RED_GREEN_RGTC2 = COMPRESSED_SIGNED_RED_RGTC1 + 1,
      COMPRESSED_SIGNED_RED_GREEN_RGTC2 = COMPRESSED_RED_GREEN_RGTC2 + 1,
      DEPTH_COMPONENT16 = COMPRESSED_SIGNED_RED_GREEN_RGTC2 + 1,
      DEPTH_COMPONENT24 = DEPTH_COMPONENT16 + 1,
      DEPTH24_STENCIL8 = DEPTH_COMPONENT24 + 1,
      R8I = DEPTH24_STENCIL8 + 1,
      R8UI = R8I + 1,
      R16I = R8UI + 1,
      R16UI = R16I + 1,
      R32I = R16UI + 1,
      R32UI = R32I + 1,
      RG8I = R32UI + 1,
      RG8UI = RG8I + 1,
      RG16I = RG8UI + 1,
      RG16UI = RG16I + 1,
      RG32I = RG16UI + 1,
      RG32UI = RG32I + 1,
      RGB8I = RG32UI + 1,
      RGB8UI = RGB8I + 1,
      RGB16I = RGB8UI + 1,
      RGB16UI = RGB16I + 1,
      RGB32I = RGB16UI + 1,
      RGB32UI = RGB32I + 1,
      RGBA8I = RGB32UI + 1,
      RGBA8UI = RGBA8I + 1,
      RGBA16I = RGBA8UI + 1,
      RGBA16UI = RGBA16I + 1,
      RGBA32I = RGBA16UI + 1,
      RGBA32UI = RGBA32I + 1,
    }

    /// <summary>
    /// Values are fixed codes passed to the native engine, not a sequence; they must not be
    /// renumbered.
    /// </summary>
    public enum Models
    {
      /// <summary>
      /// Take the color values from the texture and multiply them by the diffuse color of the current material of the geometry.
      /// </summary>
      MODULATE = 0x2100,

      /// <summary>
      /// Take the color values from the texture and use them to modulate between the polygon and the texture color.
      /// </summary>
      DECAL = 0x2101,

      /// <summary>
      /// Take the color values from the texture and use them to modulate between the material color and the blend color that is specified by the SoTexture::blendColor field.
      /// </summary>
      BLEND = 0x0BE2,

      /// <summary>
      /// Take the color values from the texture and ignore the original color of the shape.
      /// </summary>
      REPLACE = 0x1E01,

      /// <summary>
      /// Take the color values from the texture and add/subtract them to/from the color of the geometry.
      /// </summary>
      ADD = 0x0104,

      /// <summary>
      /// Take the color values from the texture after some postprocessing that is specified by the SoTexture::combineRGB, SoTexture::combineAlpha fields and the corresponding params (color, interpolation, scale,...).
      /// </summary>
      COMBINE = 0x8570,
    }

    /// <summary>
    /// As with Models, each value is a fixed code, so REPEAT sits above CLAMP numerically and order
    /// here carries no meaning.
    /// </summary>
    public enum WrapType
    {
      /// <summary>
      /// Tiles the texture in the range [0,1].
      /// </summary>
      REPEAT = 0x2901,

      /// <summary>
      /// Clamps the texture to just inside the [0,1] range.
      /// </summary>
      CLAMP = 0x2900,

      /// <summary>
      /// Surround the whole texture by a empty color/texel when using a texture coordinate outside the range of [0,1]
      /// </summary>
      CLAMP_TO_BORDER = 0x812D,

      /// <summary>
      /// Clamps the texture to just inside [0,1], hardware implementations may not draw the outermost edge though. This mode only works on graphic cards that support OpenGL 1.2 or higher. When unavailable it falls back to something compatible (still the best we can do, so use it when you can).
      /// </summary>
      CLAMP_TO_EDGE = 0x812F,

      /// <summary>
      /// Flips the texture on every odd crossing of a full range, so texture coordinates 3.1 and 4.9 end up at position 0.9, and 0.1.
      /// </summary>
      MIRRORED_REPEAT = 0x8370,
    }
  }
}
