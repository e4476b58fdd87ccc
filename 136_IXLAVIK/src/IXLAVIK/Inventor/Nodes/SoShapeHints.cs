/*
 * Wraps a native shape-hints node and exposes its seven fields as typed field wrappers: crease
 * angle and neighbor tolerance as floats, useVBO as a bool, and four enum settings. The IntPtr
 * constructor stores the native handle and then binds each wrapper to its native field by name;
 * the public constructor first creates the native node by class name. Every field accessor throws
 * ObjectDisposedException once the node is disposed. Both constructors dispose the partly built
 * object if anything throws before they finish. The static constructor sets classInitialized and
 * registers the type with native code.
 */
namespace IXLAVIK.Inventor.Nodes
{
  using System; // Exception
  using System.Runtime.InteropServices; // [MarshalAs]

  using  IXLAVIK.Inventor; // SoNetBase
  using  IXLAVIK.Inventor.Fields; // SoSFFloat

  /// <include path='inventor/SoShapeHints.xml' 
  ///   xpath='//Class[@name="SoShapeHints"]/ClassDoc/*' />                     
  /// <include path='inventor/SoShapeHints.xml' 
  ///   xpath='//Class[@name="SoShapeHints"]/Aliases/*' />                     
  public partial class SoShapeHints : SoNode
  {
    // If we are loading a class with bindable class initialization.
    static bool classInitialized;

    // Field accessor(s).
    private IXLAVIK.Inventor.Fields.SoSFFloat m_creaseAngle;
    private IXLAVIK.Inventor.Fields.SoSFBool m_useVBO;
    private IXLAVIK.Inventor.Fields.SoSFFloat m_neighborTolerance;
    /// <summary>
    /// Each enum field wrapper is typed by a nested enum whose numbers must match the values of the
    /// native field.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.ShapeTypes> m_shapeType;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.VertexOrderings> m_vertexOrdering;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.WindingTypes> m_windingType;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.FaceTypes> m_faceType;
    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="vertexOrdering"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.VertexOrderings> vertexOrdering
    {
      get 
      { 
        // The same check guards every accessor below: after disposal, none of them hands out a
        // field object tied to the released native node.
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_vertexOrdering; 
      }
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="shapeType"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.ShapeTypes> shapeType
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_shapeType; 
      }
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="faceType"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.FaceTypes> faceType
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_faceType; 
      }
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="windingType"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.WindingTypes> windingType
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_windingType; 
      }
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="useVBO"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFBool useVBO
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_useVBO; 
      }
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="creaseAngle"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFFloat creaseAngle
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_creaseAngle; 
      }
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Field[@name="neighborTolerance"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFFloat neighborTolerance
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_neighborTolerance; 
      }
    }

    #region Constructors
    // Internal constructors.

    protected internal SoShapeHints(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      // initComplete becomes true only on the last line of the try block, so the finally block
      // disposes the object exactly when an exception has left construction unfinished.
      bool initComplete = false;
      try
      {
        if (!classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        // Note: Fields in this class are initialized as unmanaged implicit constructors are called.
        initComplete = true;
      }
      finally
      {
        if (!initComplete)
          Dispose(true);
      }
    }

    /// <summary>
    /// The c argument is not used, and the base always receives CONSTRUCTOR.
    /// </summary>
    protected internal unsafe SoShapeHints(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
    {
      bool initComplete = false;
      try
      {
        if (!classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        // The handle must be stored first, because InitializeManagedFields reads UnmanagedHandle
        // to look up each field.
        SetUnmanagedHandle(obj,true);
        InitializeManagedFields();
        initComplete = true;
      }
      finally
      {
        // Runs Dispose(true) before the exception propagates, for example when a field lookup
        // throws.
        if (!initComplete)
          Dispose(true);
      }
    }

    /// <summary>
    /// new hides the base method instead of overriding it, so the base version is called explicitly
    /// here.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      // Each string must equal the native field name. SoFieldContainer_addField returns the native
      // field pointer, and the wrapper takes it over with CreateFromInstance.
      m_creaseAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "creaseAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_useVBO = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "useVBO")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_neighborTolerance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborTolerance")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_shapeType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.ShapeTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shapeType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertexOrdering = new IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.VertexOrderings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexOrdering")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_windingType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.WindingTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "windingType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_faceType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoShapeHints.FaceTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "faceType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      // The base class binds its own fields only after all seven fields of this class are bound.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// NewNativeObject builds the native node from its class name, and the IntPtr constructor then
    /// wraps it.
    /// </summary>
    public unsafe SoShapeHints() : this(new IntPtr(global::Module1.NewNativeObject("SoShapeHints")), SoNetBase.ConstructorCommand.CreateInstance) { }

    #endregion Constructors

    #region Methods
    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Method[@name="IsVBOSupported"]/*' />  
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsVBOSupported()
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // The native result is an int, and any nonzero value means true.
      bool rt = ((__Internal.IsVBOSupported() != 0)
        ? true : false);
      return rt;
    }

    #endregion Methods

    #region Fields

    #region Enums
    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Enum/EnumValue[@name="UNKNOWN_SHAPE_TYPE"]/*' />  
    public enum ShapeTypes
    {
      /// <summary>
      /// These values reach the native field through SoSFEnum&lt;ShapeTypes&gt;, so the numbers 0
      /// to 2 must match the native enum.
      /// </summary>
      UNKNOWN_SHAPE_TYPE = 0x0000,
      SOLID = 0x0001,
      INNER_SOLID = 0x0002,
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Enum/EnumValue[@name="UNKNOWN_ORDERING"]/*' />  
    public enum VertexOrderings
    {
      /// <summary>
      /// UNKNOWN_ORDERING is 0, so a default-initialized VertexOrderings equals it.
      /// </summary>
      UNKNOWN_ORDERING = 0x0000,
      CLOCKWISE = 0x0001,
      COUNTERCLOCKWISE = 0x0002,
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Enum/EnumValue[@name="NO_WINDING_TYPE"]/*' />  
    public enum WindingTypes
    {
      /// <summary>
      /// The members are numbered 0 to 5 in sequence, and NO_WINDING_TYPE takes 0.
      /// </summary>
      NO_WINDING_TYPE = 0x0000,
      ODD_TYPE = 0x0001,
      NON_ZERO_TYPE = 0x0002,
      POSITIVE_TYPE = 0x0003,
      NEGATIVE_TYPE = 0x0004,
      ABS_GEQ_TWO_TYPE = 0x0005,
    }

    /// <include path='inventor/SoShapeHints.xml' 
    ///   xpath='//Class[@name="SoShapeHints"]/Enum/EnumValue[@name="UNKNOWN_FACE_TYPE"]/*' />  
    public enum FaceTypes
    {
      /// <summary>
      /// There are only two members: 0 for unknown and 1 for convex.
      /// </summary>
      UNKNOWN_FACE_TYPE = 0x0000,
      CONVEX = 0x0001,
    }

    #endregion Enums
    #endregion Fields

    // Pinvoke declarations.
    #region PInvoke for this class
    #pragma warning disable 169
    #pragma warning disable 1591
    static SoShapeHints()
    {
      // Set before NativeDerivedClassInit runs, because that method throws while classInitialized
      // is still false.
      classInitialized = true;
      // Make sure base imple inits before derived impl.
      // Need to touch SoNetBase so it will initialize.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Register C# derived types so unmanaged native types will properly marshall to C#.
      NativeDerivedClassInit();
    }

    // Signal from managed derived class indicating that all callbacks have been bound.
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // Registers this managed type with native code.
      SoShapeHints.__Internal.NativeDerivedClassInit();
    }

    internal partial class __Internal
    {
      internal static void NativeDerivedClassInit()
      {
        global::Module1.SoShapeHints_NativeDerivedClassInit();
      }
      /// <summary>
      /// Returns the raw native int; IsVBOSupported turns it into a bool.
      /// </summary>
      internal static int IsVBOSupported()
      {
        return global::Module1.SoShapeHints_IsVBOSupported();
      }
    } // __Internal
    #pragma warning restore 1591
    #pragma warning restore 169
    #endregion // PInvoke for this class

  }
}
