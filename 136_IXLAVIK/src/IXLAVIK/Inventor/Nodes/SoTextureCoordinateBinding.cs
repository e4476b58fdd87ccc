namespace IXLAVIK.Inventor.Nodes
{
  using System; // Exception

  using  IXLAVIK.Inventor; // SoNetBase
  using  IXLAVIK.Inventor.Fields; // SoSFEnum

  /// <include path='inventor/SoTextureCoordinateBinding.xml' 
  ///   xpath='//Class[@name="SoTextureCoordinateBinding"]/ClassDoc/*' />                     
  /// <include path='inventor/SoTextureCoordinateBinding.xml' 
  ///   xpath='//Class[@name="SoTextureCoordinateBinding"]/Aliases/*' />                     
  public partial class SoTextureCoordinateBinding : SoNode
  {
    // If we are loading a class with bindable class initialization.
    static bool classInitialized;

    // Field accessor(s).
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoTextureCoordinateBinding.Bindings> m_value;
    /// <include path='inventor/SoTextureCoordinateBinding.xml' 
    ///   xpath='//Class[@name="SoTextureCoordinateBinding"]/Field[@name="value"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoTextureCoordinateBinding.Bindings> value
    {
      get 
      { 
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_value; 
      }
    }

    #region Constructors
    // Internal constructors.

    protected internal SoTextureCoordinateBinding(SoNetBase.ConstructorCommand c)
      : base(c)
    {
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

    protected internal unsafe SoTextureCoordinateBinding(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
    {
      bool initComplete = false;
      try
      {
        if (!classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        // The handle is attached before the fields are bound because the field accessors depend on
        // the native node.
        SetUnmanagedHandle(obj,true);
        InitializeManagedFields();
        initComplete = true;
      }
      finally
      {
        if (!initComplete)
          Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_value = new IXLAVIK.Inventor.Fields.SoSFEnum<SoTextureCoordinateBinding.Bindings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion Constructors

    #region Fields
    #region Enums
    /// <include path='inventor/SoTextureCoordinateBinding.xml' 
    ///   xpath='//Class[@name="SoTextureCoordinateBinding"]/Enum/EnumValue[@name="DEFAULT"]/*' />  
    public enum Bindings
    {
      PER_VERTEX = 7,
      PER_VERTEX_INDEXED = 8,
      /// <summary>
      /// DEFAULT equals PER_VERTEX_INDEXED (8); reading the value back returns PER_VERTEX_INDEXED.
      /// </summary>
      DEFAULT = PER_VERTEX_INDEXED,
    }
    #endregion Enums

    #endregion Fields

    // Pinvoke declarations.
    #region PInvoke for this class
    #pragma warning disable 169
    #pragma warning disable 1591
    static SoTextureCoordinateBinding()
    {
      // The flag is set first because NativeDerivedClassInit checks it, and SoNetBase is
      // initialised before this type registers with the native library.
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
      SoTextureCoordinateBinding.__Internal.NativeDerivedClassInit();
    }

    internal partial class __Internal
    {
      internal static void NativeDerivedClassInit()
      {
        global::Module1.SoTextureCoordinateBinding_NativeDerivedClassInit();
      }
    } // __Internal
    #pragma warning restore 1591
    #pragma warning restore 169
    #endregion // PInvoke for this class
  }
}
