namespace IXLAVIK.Inventor.Nodes
{
  using System; // Exception

  using  IXLAVIK.Inventor; // SoNetBase
  using  IXLAVIK.Inventor.Fields; // SoSFEnum

  /// <include path='inventor/SoNormalBinding.xml' 
  ///   xpath='//Class[@name="SoNormalBinding"]/ClassDoc/*' />                     
  /// <include path='inventor/SoNormalBinding.xml' 
  ///   xpath='//Class[@name="SoNormalBinding"]/Aliases/*' />                     
  public partial class SoNormalBinding : SoNode
  {
    // If we are loading a class with bindable class initialization.
    static bool classInitialized;

    // Field accessor(s).
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoNormalBinding.Bindings> m_value;
    /// <include path='inventor/SoNormalBinding.xml' 
    ///   xpath='//Class[@name="SoNormalBinding"]/Field[@name="value"]/*' />  
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoNormalBinding.Bindings> value
    {
      get 
      { 
        // Once disposed, the field accessor throws instead of returning a field whose native node
        // may be gone.
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_value; 
      }
    }

    protected internal unsafe SoNormalBinding(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
    {
      // If anything in the constructor throws, the finally block disposes the partly built object
      // so its native handle is released.
      bool initComplete = false;
      try
      {
        if (!classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        // The true argument is passed to the base for this handle; the field accessors are then
        // bound by InitializeManagedFields.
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
      m_value = new IXLAVIK.Inventor.Fields.SoSFEnum<SoNormalBinding.Bindings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    public unsafe SoNormalBinding() : this(new IntPtr(global::Module1.NewNativeObject("SoNormalBinding")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal SoNormalBinding(SoNetBase.ConstructorCommand c)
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
    #region Enums
    /// <include path='inventor/SoNormalBinding.xml' 
    ///   xpath='//Class[@name="SoNormalBinding"]/Enum/EnumValue[@name="DEFAULT"]/*' />  
    public enum Bindings
    {
      OVERALL = 2,
      PER_PART = 3,
      PER_PART_INDEXED = 4,
      PER_FACE = 5,
      PER_FACE_INDEXED = 6,
      PER_VERTEX = 7,
      PER_VERTEX_INDEXED = 8,
      /// <summary>
      /// DEFAULT is an alias with the same value as PER_VERTEX_INDEXED (8), so the two cannot be
      /// told apart once stored.
      /// </summary>
      DEFAULT = PER_VERTEX_INDEXED,
      /// <summary>
      /// NONE shares value 2 with OVERALL; there is no separate numeric code for it.
      /// </summary>
      NONE = OVERALL
    }
    #endregion Enums

    // Pinvoke declarations.
    #region PInvoke for this class
    #pragma warning disable 169
    #pragma warning disable 1591
    static SoNormalBinding()
    {
      // The order matters: the flag, then SoNetBase's static constructor, then registration with
      // the native library, so the base is initialised before the derived type registers.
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
      SoNormalBinding.__Internal.NativeDerivedClassInit();
    }

    internal partial class __Internal
    {
      internal static void NativeDerivedClassInit()
      {
        global::Module1.SoNormalBinding_NativeDerivedClassInit();
      }
    } // __Internal
    #pragma warning restore 1591
    #pragma warning restore 169
    #endregion // PInvoke for this class
  }
}
