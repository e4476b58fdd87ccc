/*
 * Wraps a native image node, exposing its filename, image data, pixel width and height, and
 * horizontal and vertical alignment as fields behind disposed checks. The public constructor
 * creates the native object by class name and adopts it through the IntPtr constructor, which
 * wraps the six fields before the inherited ones. Static setup sets classInitialized, forces
 * SoNetBase's static constructor and calls Module1.byzb.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

  /// Represents an image in a scene
  public partial class SoImage : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Available image file types
    /// </summary>
    public enum FileTypes
    {
      /// <summary>
      /// Sequential values from UNKNOWN = 0 to HDRI = 10. NUM_FILETYPES is therefore 11, the count
      /// of the entries before it.
      /// </summary>
      UNKNOWN,
      RGB,
      SGI,
      TIFF,
      GIF,
      JPEG,
      BMP,
      PNG,
      JPEG2000,
      DDS,
      HDRI,
      NUM_FILETYPES,
    }

    /// <summary>
    /// Horizontal alignment of image
    /// </summary>
    public enum HorAlignments
    {
      /// <summary>
      /// LEFT is 0, CENTER is 1 and RIGHT is 2; horAlignment stores these integers.
      /// </summary>
      LEFT,
      CENTER,
      RIGHT,
    }

    /// <summary>
    /// Vertical alignment of image
    /// </summary>
    public enum VertAlignments
    {
      /// <summary>
      /// BOTTOM is 0, HALF is 1 and TOP is 2; vertAlignment stores these integers.
      /// </summary>
      BOTTOM,
      HALF,
      TOP,
    }

    /// <summary>
    /// Set first in the static constructor; every constructor and NativeDerivedClassInit throws
    /// while it is false.
    /// </summary>
    private static bool classInitialized;
    /// <summary>
    /// width and height are integer fields here, unlike the float size fields of the cube and
    /// cylinder wrappers.
    /// </summary>
    private SoSFInt32 m_width;
    private SoSFInt32 m_height;
    private SoSFEnum<SoImage.VertAlignments> m_vertAlignment;
    private SoSFFilePathString m_filename;
    private SoSFImage m_image;
    private SoSFEnum<SoImage.HorAlignments> m_horAlignment;

    /// <summary>
    /// Passes c to the base and only checks static initialization, so the m_ fields stay null on
    /// this path.
    /// </summary>
    protected internal SoImage(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoImage.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Builds the base with NoCreation, adopts obj as the handle and then wraps the fields. The
    /// finally block disposes the wrapper if any step throws.
    /// </summary>
    protected internal unsafe SoImage(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoImage.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoImage*) obj.ToPointer()), true);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Creates one wrapper per native field name, with filename as a file-path string field and
    /// image as an image field, then chains to the base.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_width = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_height = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertAlignment = new SoSFEnum<SoImage.VertAlignments>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertAlignment")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_filename = new SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filename")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_image = new SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "image")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_horAlignment = new SoSFEnum<SoImage.HorAlignments>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "horAlignment")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by class name and adopts it through the IntPtr constructor with
    /// CreateInstance.
    /// </summary>
    public unsafe SoImage() : this(new IntPtr(global::Module1.NewNativeObject("SoImage")), SoNetBase.ConstructorCommand.CreateInstance) { }

    private static void NativeDerivedClassInit()
    {
      if (!IXLAVIK.Inventor.Nodes.SoImage.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.byzb();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which checks it.
    /// </summary>
    static SoImage()
    {
      IXLAVIK.Inventor.Nodes.SoImage.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoImage.NativeDerivedClassInit();
    }

    /// <summary>
    /// Each getter in this class throws ObjectDisposedException once HasDispose is true, and
    /// otherwise returns the wrapper built in InitializeManagedFields.
    /// </summary>
    public SoSFFilePathString filename
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_filename;
      }
    }

    public SoSFImage image
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_image;
      }
    }

    /// <summary>
    /// Returns the enum field that stores a HorAlignments value (0 to 2).
    /// </summary>
    public SoSFEnum<SoImage.HorAlignments> horAlignment
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_horAlignment;
      }
    }

    /// <summary>
    /// Returns the enum field that stores a VertAlignments value (0 to 2).
    /// </summary>
    public SoSFEnum<SoImage.VertAlignments> vertAlignment
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_vertAlignment;
      }
    }

    public SoSFInt32 width
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_width;
      }
    }

    public SoSFInt32 height
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_height;
      }
    }
  }
}
