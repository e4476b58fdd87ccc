/*
 * Wraps a native transfer function node. Twelve typed fields are bound by name to the native node
 * in InitializeManagedFields and returned through guarded properties: an id, shift and offset, min
 * and max values, shading floats, a predefined map choice, a map type and two float arrays. The
 * public constructor asks Module1 to create a native object by class name and hands the pointer to
 * the IntPtr constructor, which adopts it and disposes itself on failure. LoadColormap and
 * HasTransparency pass this node's handle to Module1 and turn the int result into a bool, and a
 * static constructor sets classInitialized before any constructor can pass its check.
 */
namespace IXLAVIK.LDM.Nodes {
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

  public class SoTransferFunction : SoNode {
    /// <summary>
    /// Like every property here, throws ObjectDisposedException once HasDispose is true, and
    /// otherwise returns the wrapper bound in InitializeManagedFields.
    /// </summary>
    public SoSFInt32 transferFunctionId {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_transferFunctionId;
      }
    }

    private SoSFInt32 m_transferFunctionId;

    public SoSFInt32 shift {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_shift;
      }
    }

    private SoSFInt32 m_shift;

    public SoSFInt32 offset {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_offset;
      }
    }

    private SoSFInt32 m_offset;

    public SoSFInt32 minValue {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_minValue;
      }
    }

    private SoSFInt32 m_minValue;

    public SoSFInt32 maxValue {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_maxValue;
      }
    }

    private SoSFInt32 m_maxValue;

    public SoSFFloat fauxShadingLength {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_fauxShadingLength;
      }
    }

    private SoSFFloat m_fauxShadingLength;

    public SoSFFloat fauxShadingStrength {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_fauxShadingStrength;
      }
    }

    private SoSFFloat m_fauxShadingStrength;

    public SoSFFloat fauxShadingDarkenThreshold {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_fauxShadingDarkenThreshold;
      }
    }

    private SoSFFloat m_fauxShadingDarkenThreshold;

    public SoSFEnum<PredefColorMaps> predefColorMap {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_predefColorMap;
      }
    }

    private SoSFEnum<PredefColorMaps> m_predefColorMap;

    /// <summary>
    /// GREY and GRAY are both 1, so either name parses to the same value, a switch can't list both
    /// as cases, and ToString on 1 may return either name.
    /// </summary>
    public enum PredefColorMaps : int {
      NONE = 0,
      GREY = 1,
      GRAY = 1,
      TEMPERATURE = 2,
      PHYSICS = 3,
      STANDARD = 4,
      GLOW = 5,
      BLUE_RED = 6,
      SEISMIC = 7,
      BLUE_WHITE_RED = 8,
      INTENSITY = 9,
      LABEL_256 = 10,
      VOLREN_RED = 11,
      VOLREN_GREEN = 12,
      AIRWAY = 13,
      AIRWAY_SURFACES = 14,
      INTENSITY_REVERSED = 15,
    }

    public SoSFEnum<ColorMapTypes> colorMapType {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_colorMapType;
      }
    }

    private SoSFEnum<ColorMapTypes> m_colorMapType;

    public enum ColorMapTypes : int {
      ALPHA = 0,
      LUM_ALPHA = 1,
      RGBA = 2,
    }

    /// <summary>
    /// Declared ahead of colorMap and also bound ahead of it, from the native field named
    /// actualColorMap; both are float array fields.
    /// </summary>
    private SoMFFloat m_actualColorMap;

    public SoMFFloat colorMap {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_colorMap;
      }
    }

    private SoMFFloat m_colorMap;

    public SoMFFloat actualColorMap {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_actualColorMap;
      }
    }

    /// <summary>
    /// Holds a raw uint pointer and a length; only the length is readable from managed code, and
    /// nothing here frees the memory the pointer refers to.
    /// </summary>
    public struct ArrayOut {
      unsafe uint* ptr;
      int length;

      public unsafe ArrayOut(uint* ptr, int length) {
        this.ptr = ptr;
        this.length = length;
      }

      public int GetLength() {
        return this.length;
      }
    }

    /// <summary>
    /// Set first in the static constructor, so NativeDerivedClassInit and every constructor pass
    /// their check; a false value makes them throw.
    /// </summary>
    private static bool classInitialized = false;

    private static void NativeDerivedClassInit() {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      Module1.jwp();
    }

    protected internal unsafe SoTransferFunction(global::System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NOT_CONSTRUCT) {
      // If the flag check, handle setup or field binding throws, bP0 is still false and the
      // finally block disposes the partly built node; the exception is not caught, so it still
      // reaches the caller.
      bool bP0 = false;
      try {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        global::System.IntPtr p1;
        {
          global::SoTransferFunction* ptr0 = (global::SoTransferFunction*)obj.ToPointer();
          p1 = new global::System.IntPtr(ptr0);
        }
        // c is ignored here; the base got NOT_CONSTRUCT, so the node adopts obj rather than
        // creating a native object.
        this.SetUnmanagedHandle(p1, true);
        InitializeManagedFields();
        bP0 = true;
      } finally {
        if (!bP0) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Hides the base method with new; base.InitializeManagedFields runs only after all twelve
    /// fields of this class are bound.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_transferFunctionId = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transferFunctionId")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_shift = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shift")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_offset = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_minValue = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_maxValue = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fauxShadingLength = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fauxShadingLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fauxShadingStrength = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fauxShadingStrength")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fauxShadingDarkenThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fauxShadingDarkenThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_predefColorMap = new SoSFEnum<PredefColorMaps>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "predefColorMap")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorMapType = new SoSFEnum<ColorMapTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorMapType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_actualColorMap = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "actualColorMap")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorMap = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorMap")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The native object is created from the class name string, then adopted through the IntPtr
    /// constructor; the static constructor has already run by then, since C# runs it before the
    /// first instance constructor.
    /// </summary>
    public unsafe SoTransferFunction() : this(new IntPtr(global::Module1.NewNativeObject("SoTransferFunction")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Loads the colour map from a colour map file into colorMap (predefColorMap NONE); false when
    /// the file can't be read.
    /// </summary>
    public unsafe bool LoadColormap(string filename)
    {
      // Nonzero from the native call means true; GC.KeepAlive holds the node until the call using
      // its handle has returned.
      bool result = global::Module1.SoTransferFunction_loadColormap(UnmanagedHandle.ToPointer(), filename) != 0;
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Binds no fields; if the flag check throws, the finally block disposes the object before the
    /// exception leaves.
    /// </summary>
    protected internal SoTransferFunction(Inventor.SoNetBase.ConstructorCommand c) : base(c) {
      bool bP0 = false;
      try {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        bP0 = true;
      } finally {
        if (!bP0) {
          Dispose(true);
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool HasTransparency() {
      IntPtr ptr0_ = (IntPtr)this.UnmanagedHandle;
        bool retValue_;
        // Any nonzero result from Module1.lmz is reported as true.
        if (Module1.lmz((global::SoTransferFunction*)ptr0_.ToPointer()) != 0)
          retValue_ = true;
        else
          retValue_ = false;
        GC.KeepAlive(this);
        return retValue_;
    }

    static SoTransferFunction() {
      classInitialized = true;
      // Forces SoNetBase's static constructor to finish before the native class setup in
      // NativeDerivedClassInit.
      RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
}
