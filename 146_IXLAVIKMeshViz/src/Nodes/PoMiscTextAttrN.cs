/*
 * Wraps a native text-attribute node that carries six fields: a font name, two short values
 * (lineLength and endLineChar) and three boolean switches for profile, predefined profile and
 * outlining. The public constructor makes a native object by class name. The pointer constructor
 * then stores the handle, and InitializeManagedFields binds each managed wrapper to the native
 * field of the same name. Every property getter returns its cached wrapper and throws once the
 * node is disposed. The LineLengths enum gives two named values, 0 and 1, but no field here is
 * typed by it; lineLength is a plain SoSFShort.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.SensorsAndSystem;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK.MeshViz.Nodes;
using static System.Console;

  /**
  * Node used to draw a 3D text geometry (the size of the text does not depend on the scene bounding box). Actually, the parameters defining the font are provided by:
  * - <c>PoFontAttr</c> node,  
  * - <c>PoProfileAttr</c> node,   
  * - <c>PoMiscTextAttr</c> node.  
  * - <c>MiscText</c> node.
  * Current node: PoMiscTextAttr
  */
  public partial class PoMiscTextAttr : PoNode
  {
    public enum LineLengths : int
    {
      /// maximum
      LINE_LENGTH_MAX = 0,
      /// minimum
      LINE_LENGTH_MIN = 1,
    }

    public SoSFString fontName
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_fontName;
      }
    }

    public SoSFShort lineLength
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_lineLength;
      }
    }

    public SoSFShort endLineChar
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_endLineChar;
      }
    }

    public SoSFBool profileEnabled
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_profileEnabled;
      }
    }

    public SoSFBool predefinedProfileEnabled
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_predefinedProfileEnabled;
      }
    }

    public SoSFBool outliningEnabled
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_outliningEnabled;
      }
    }
    static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new System.Exception("Unexpected behavior of static constructors.");
      IXLAVIK_MeshVizNET.Global.oxh();
    }

    /// <summary>
    /// Binds to an existing native object: c is not forwarded, and the base gets Disable. i turns
    /// true only after the handle and all six wrappers are in place. If any field lookup throws,
    /// finally disposes the object before the exception leaves the constructor.
    /// </summary>
    protected internal unsafe PoMiscTextAttr(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoMiscTextAttr* ptr = (global::PoMiscTextAttr*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        SetUnmanagedHandle(_cInstance, true);
        InitializeManagedFields();
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    /// <summary>
    /// Each lookup passes the stored native handle and a field name, so the handle must already be
    /// set when this runs. A misspelled name here would not bind the intended native field.
    /// base.InitializeManagedFields runs last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_predefinedProfileEnabled = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "predefinedProfileEnabled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outliningEnabled = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outliningEnabled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lineLength = new SoSFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_endLineChar = new SoSFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endLineChar")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_profileEnabled = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "profileEnabled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The class-name string selects the native type to instantiate. The new pointer then goes
    /// through the pointer constructor, which builds the six field wrappers.
    /// </summary>
    public unsafe PoMiscTextAttr() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMiscTextAttr")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal PoMiscTextAttr(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    /// <summary>
    /// Order matters: the flag is set first because NativeDerivedClassInit throws while it is
    /// false. SoNetBase's type initializer is forced to run before the native hook.
    /// </summary>
    static PoMiscTextAttr()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;
    private SoSFBool m_predefinedProfileEnabled;
    private SoSFBool m_outliningEnabled;
    private SoSFString m_fontName;
    private SoSFShort m_lineLength;
    private SoSFShort m_endLineChar;
    private SoSFBool m_profileEnabled;
  }
}
