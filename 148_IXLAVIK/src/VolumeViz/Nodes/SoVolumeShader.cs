/*
 * Wraps a native shader-program node for volume rendering. It adds two boolean fields, shorthand
 * setters that load vertex or fragment shaders from files, and a static support query. An
 * isosurface subclass in the same file adds a float list field. Each class's static constructor
 * sets its own init flag, forces SoNetBase's static setup and runs a native class-init call; every
 * constructor and static member checks that flag. The public constructor has the native side
 * create an object by class name, and the pointer constructor then adopts it and binds field
 * wrappers by looking up native fields by name.
 */
namespace IXLAVIK.VolumeViz.Nodes;

/// <summary>
/// Open Inventor class used to define a shader program.
/// </summary>
public partial class SoVolumeShader : IXLAVIK.Inventor.Nodes.SoShaderProgram
{
    /// <summary>
    /// Shader positions in the merged shader.
    /// </summary>
    public enum ShaderPositions
    {
        /// <summary>
        /// Values 0 to 8 are consecutive; CUSTOM_SHADER at 64 leaves a gap after 8, so code must
        /// not assume the members are contiguous or count them by the highest value.
        /// </summary>
        GEOMETRY_MAIN = (int)0,
        DATA_COMBINE_FUNCTION = (int)1,
        GET_DATA_FUNCTION = (int)2,
        FRAGMENT_COMPUTE_COLOR = (int)3,
        VERTEX_MAIN = (int)4,
        FRAGMENT_MAIN = (int)5,
        VERTEX_POSTPROCESSING = (int)6,
        CLIPPING_FUNCTION = (int)7,
        TESS_VERTEX_SHIFT = (int)8,
        CUSTOM_SHADER = (int)64,
    }

    private static bool classInitialized;
    /// <summary>
    /// These managed wrappers for native fields stay null until InitializeManagedFields runs in the
    /// pointer constructor.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoSFBool m_interpolateOnMove;
    private IXLAVIK.Inventor.Fields.SoSFBool m_forVolumeOnly;
    /// <summary>
    /// If true, this shader is for a volume only.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFBool forVolumeOnly
    {
        get
        {
            // Throws once the object is disposed rather than returning a wrapper whose native
            // field may already be released.
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_forVolumeOnly;
        }
    }
    /// <summary>
    /// Enables or disables interpolation while the camera moves.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFBool interpolateOnMove
    {
        get
        {
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_interpolateOnMove;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        // Reached only from the static constructor, after the flag is set, so the guard passes.
        Module1.qei();
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeShader(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        // This stays false unless the guard passes, so a failed guard leads to Dispose(true) in
        // the finally block.
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeShader(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            unsafe
            {
                // The address is unchanged by the cast; the base got NO_CONSTRUCTOR, so this
                // adopted pointer is the only native object.
                global::SoVolumeShader* ptr = (global::SoVolumeShader*)obj.ToPointer();
                System.IntPtr myHandle = new System.IntPtr(ptr);
                SetUnmanagedHandle(myHandle, true);
            }
            // InitializeManagedFields is declared new rather than override, so this call binds to
            // the version in this class.
            InitializeManagedFields();

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    protected new unsafe void InitializeManagedFields()
    {
        // Each wrapper is bound to the native field found by name through
        // SoFieldContainer_addField, so the strings must match the native field names. The base
        // call comes last and builds the inherited field wrappers.
        m_interpolateOnMove = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolateOnMove")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_forVolumeOnly = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "forVolumeOnly")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by class name and chains to the pointer constructor with
    /// CreateInstance; because the base still gets NO_CONSTRUCTOR, exactly one native object backs
    /// the wrapper.
    /// </summary>
    public unsafe SoVolumeShader() : this(new System.IntPtr(global::Module1.NewNativeObject("SoVolumeShader")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


    /// <summary>
    /// Constructor.
    /// </summary>
    static SoVolumeShader()
    {
       // The flag is set first so NativeDerivedClassInit's guard passes, and SoNetBase's static
       // setup is forced before the native init.
       classInitialized = true;
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       NativeDerivedClassInit();
    }

    /// <summary>
    /// Sets the vertex shader at the given position from a file name.
    /// </summary>
    public IXLAVIK.Inventor.Nodes.SoVertexShader SetVertexShader(System.Int32 pos, string filenameOrSource)
    {
        IXLAVIK.Inventor.Nodes.SoVertexShader returnValue;
        // This always passes FILENAME, so the string is read as a file path; inline source needs
        // the three-argument overload. For example, pos 4 is the value of VERTEX_MAIN in
        // ShaderPositions.
        returnValue = this.SetVertexShader(pos, filenameOrSource, IXLAVIK.Inventor.Nodes.SoShaderObject.SourceTypes.FILENAME);
        return returnValue;
    }

    /// <summary>
    /// Sets the fragment shader at the given position from a file name.
    /// </summary>
    public IXLAVIK.Inventor.Nodes.SoFragmentShader SetFragmentShader(System.Int32 pos, string filenameOrSource)
    {
        IXLAVIK.Inventor.Nodes.SoFragmentShader returnValue;
        // Same rule as the vertex shorthand: the string is treated as a file name, and the source
        // type cannot be changed through this overload.
        returnValue = this.SetFragmentShader(pos, filenameOrSource, IXLAVIK.Inventor.Nodes.SoShaderObject.SourceTypes.FILENAME);
        return returnValue;
    }

    /// <summary>
    /// Returns true if SoVolumeShader is supported.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool IsSupported(IXLAVIK.Inventor.Misc.SoState state)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        bool returnValue;
        unsafe
        {
            System.IntPtr stateNativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state); global::SoState* p1 = (global::SoState*)stateNativePtr.ToPointer();
            // The native result is an integer, and any nonzero value counts as supported: 1 or 2
            // gives true, 0 gives false.
            returnValue = Module1.sce(p1) != 0;
        }
        // Keeps the state wrapper reachable until the native query has used its pointer.
        System.GC.KeepAlive(state);
        return returnValue;
    }


    /// <summary>
    /// Returns true if SoVolumeShader is supported.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool IsSupported()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        bool returnValue;
        // Delegates with a null state; how the check behaves without a state is decided by the
        // state-taking overload and the native code.
        returnValue = IsSupported(null);
        return returnValue;
    }


}
/// <summary>
/// Open Inventor volume isosurface node.
/// </summary>
public partial class SoVolumeIsosurface : SoVolumeShader
{
    private static bool classInitialized;
    /// <summary>
    /// This wrapper for the native isovalues field has its own static init flag, separate from the
    /// one in SoVolumeShader.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoMFFloat m_isovalues;
    /// <summary>
    /// The isovalues.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoMFFloat isovalues
    {
        get
        {
            // Throws once the object is disposed instead of exposing a field whose native owner
            // may be gone.
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_isovalues;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        Module1.pmh();
    }


    
    /// <summary>
    /// Constructor.
    /// </summary>
    protected internal SoVolumeIsosurface(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        // If the guard or field setup throws, this remains false and the finally block disposes
        // the half-built wrapper.
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            unsafe
            {
                // The base is told NO_CONSTRUCTOR, so the pointer passed in is adopted unchanged
                // as the native object.
                global::SoVolumeIsosurface* ptr = (global::SoVolumeIsosurface*)obj.ToPointer();
                System.IntPtr myHandle = new System.IntPtr(ptr);
                SetUnmanagedHandle(myHandle, true);
            }
            InitializeManagedFields();

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeIsosurface(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    static SoVolumeIsosurface()
    {
       // Sets this class's own flag before the native init; SoVolumeShader's static constructor
       // has its own guard and flag.
       classInitialized = true;
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       NativeDerivedClassInit();
    }
}
