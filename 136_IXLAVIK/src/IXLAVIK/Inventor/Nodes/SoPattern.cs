/*
 * Managed wrapper for a native pattern node. It exposes the node's name and category string
 * fields, plus static calls that load pattern files and list the loaded pattern names. The static
 * constructor sets classInitialized, forces SoNetBase's type initializer to run, then runs the
 * native class setup. Each constructor and static entry point checks that flag before it touches
 * native code. Every LoadPatterns overload ends in the four-argument form, and INCLUSIVE_FILTER is
 * filled in wherever no filter type is given.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor.Fields;


public partial class SoPattern : SoNode
{
    #region Enums
    /// <summary>
    /// Passed through to the native loader as its integer value; each LoadPatterns overload without
    /// a filterType argument sends INCLUSIVE_FILTER.
    /// </summary>
    public enum FilterTypes
    {
        INCLUSIVE_FILTER = 0,
        EXCLUSIVE_FILTER = 1,
    }
    #endregion

    #region Fields
    /// <summary>
    /// Becomes true only as the first step of the static constructor; while it is false, the
    /// constructors and static methods throw a plain Exception.
    /// </summary>
    private static Boolean classInitialized = false;
    SoSFString m_name;

    SoSFString m_category;

    public SoSFString category
    {
        get
        {
            // Once the wrapper is disposed, both getters throw ObjectDisposedException instead of
            // returning the field.
            if(this.HasDispose)
                throw new ObjectDisposedException("Object already disposed.");
            return m_category;
        }
    }

    public SoSFString name
    {
        get
        {
            if(this.HasDispose)
                throw new ObjectDisposedException("Object already disposed.");
            return m_name;
        }
    }

    #endregion

    #region Initialization
    // Call the thread-safe methods underlying SoXX.initClass and
    // SoXX.initClasses to ensure that class initialization is thread-safe.
    static void NativeDerivedClassInit()
    {
        if(!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");

        Module1.cgou(); // SoPattern.initClasses
    }

    /// <summary>
    /// Builds a wrapper with no native handle attached; if the flag check throws, the finally block
    /// disposes the half-built object through the base class.
    /// </summary>
    protected internal SoPattern(
        IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        Boolean constructionCompleted = false;

        try
        {
            if (!classInitialized)
                throw new Exception(
                "Unexpected behavior of static constructors.");

            constructionCompleted = true;
        }
        finally
        {
            if (!constructionCompleted)
                base.Dispose(true);
        }
    }

    #endregion
    #region Public Methods
    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe Boolean LoadPatterns(string fileName, int numFilters
    )
    {
        if(!classInitialized)
            throw new Exception(
            "Unexpected behavior of static constructors.");
        // Forwards numFilters with a null filter list, so the native loader gets a count but no
        // names.
        return SoPattern.LoadPatterns(fileName, numFilters, null
            , IXLAVIK.Inventor.Nodes.SoPattern.FilterTypes.INCLUSIVE_FILTER);
    }

    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe Boolean LoadPatterns(string fileName, string[]
        filterNames)
    {
        if(!classInitialized)
            throw new Exception(
            "Unexpected behavior of static constructors.");
        return SoPattern.LoadPatterns(fileName, filterNames,
            IXLAVIK.Inventor.Nodes.SoPattern.FilterTypes.INCLUSIVE_FILTER);
    }

    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe Boolean LoadPatterns(string fileName)
    {
        if(!classInitialized)
            throw new Exception(
            "Unexpected behavior of static constructors.");
        return SoPattern.LoadPatterns(fileName, null
            , IXLAVIK.Inventor.Nodes.SoPattern.FilterTypes.INCLUSIVE_FILTER);
    }

    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe Boolean LoadPatterns(string fileName, int numFilters,
                                              string[] filterNames)
    {
        if(!classInitialized)
            throw new Exception(
            "Unexpected behavior of static constructors.");
        return SoPattern.LoadPatterns(fileName, numFilters, filterNames
            , IXLAVIK.Inventor.Nodes.SoPattern.FilterTypes.INCLUSIVE_FILTER);
    }

    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe Boolean LoadPatterns(string fileName, int numFilters, string[] filterNames, IXLAVIK.Inventor.Nodes.SoPattern.FilterTypes filterType)
    {
        if(!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");
        // The native loader's integer result becomes a Boolean; any nonzero value gives true.
        return Module1.SoPattern_loadPatterns(fileName, numFilters, filterNames, filterType) != 0;
    }

    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static Boolean LoadPatterns(string fileName, string[] filterNames, IXLAVIK.Inventor.Nodes.SoPattern.FilterTypes filterType)
    {
        // The count comes from the array, so {"a", "b"} sends 2 and a null array sends 0. This
        // overload has no flag check of its own but reaches the one in the four-argument form.
        return LoadPatterns(fileName, filterNames == null ? 0 : filterNames.Length, filterNames, filterType);
    }

    /// <summary>
    /// Get all pattern names from loaded pattern files
    /// </summary>
    public static void GetPatternNames(out string[] names)
    {
        GetPatternNames(out names, null);
    }

    public static unsafe void GetPatternNames(out string[] names, string category)
    {
        if(!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");
        sbyte** nativeNames = null;
        // The native call fills nativeNames with count C strings and returns the count. Each
        // string is copied up to its zero terminator using the default ANSI code page, and a count
        // of 0 yields an empty array.
        int count = Module1.SoPattern_getPatternNames(&nativeNames, category);
        names = new string[count];
        for (int i = 0; i < count; i++)
            names[i] = new string(nativeNames[i]);
    }

    #endregion
    // Constructor.
    // This will make a static initializer for the class, if one is not
    // running already.
    static SoPattern() 
    { 
        // The flag must be set before NativeDerivedClassInit runs, or that method's own check
        // would throw. SoNetBase's static constructor is forced in between, so the base type is
        // ready before the native setup call.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

        NativeDerivedClassInit();
    }

    protected internal unsafe SoPattern(System.IntPtr obj,
                                         IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        Boolean constructionCompleted = false;
        try
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            IntPtr ptr;
            // The pointer is cast to the native type and back without changing its address. It is
            // registered as the handle before InitializeManagedFields runs, and any throw disposes
            // the object in the finally block.
            global::SoPattern* typedObj = (global::SoPattern*)(void*)(obj);
            ptr =  new IntPtr(typedObj);
            SetUnmanagedHandle(ptr, true);
            InitializeManagedFields();

            constructionCompleted = true;
        }
        finally
        {
            if (!constructionCompleted)
                base.Dispose(true);
        }
    }
}
}
