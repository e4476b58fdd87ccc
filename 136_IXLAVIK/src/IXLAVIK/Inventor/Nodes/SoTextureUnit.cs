/*
 * Wraps a native SoTextureUnit object, exposes its unit field, and offers a static query,
 * GetMaxTextureUnit, answered by Module1.ddbu for an optional SoState. The public constructor
 * creates a native object by type name and routes it through the pointer constructor, which
 * attaches the handle and then builds the unit wrapper before the base fields. Constructors and
 * both static queries throw until the static constructor has set classInitialized.
 */
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interfaces;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public unsafe partial class SoTextureUnit : SoNode
{
    private static bool classInitialized;

    private SoSFUInt32 m_unit;

    /// <summary>
    /// Returns the wrapper only while HasDispose is false, otherwise throws
    /// ObjectDisposedException.
    /// </summary>
    public SoSFUInt32 unit => !base.HasDispose ? m_unit : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cpxx();
    }

    protected internal SoTextureUnit(ConstructorCommand c)
        : base(c)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Dispose(disposing: true);
            }
        }
    }

    protected internal SoTextureUnit(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureUnit* ptr = (global::SoTextureUnit*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            SetUnmanagedHandle(zero, undefinedType: true);
            InitializeManagedFields();
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Dispose(disposing: true);
            }
        }
    }

    /// <summary>
    /// Declared with new, so it hides the base method; the pointer constructor in this class calls
    /// this version.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        // The wrapper is built from the pointer Module1.SoFieldContainer_addField returns for this
        // node's handle and the name "unit".
        m_unit = new SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "unit")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by type name, then the pointer constructor attaches it and builds
    /// the unit field wrapper.
    /// </summary>
    public unsafe SoTextureUnit() : this(new IntPtr(global::Module1.NewNativeObject("SoTextureUnit")), SoNetBase.ConstructorCommand.CreateInstance) { }

    public static uint GetMaxTextureUnit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }

        // Passes a null state, so the overload forwards whatever handle GetUnmanagedHandle gives
        // for null to the native query.
        return GetMaxTextureUnit(null);
    }

    public static uint GetMaxTextureUnit(IXLAVIK.Inventor.Misc.SoState state)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }

        // Converts the managed state into the native pointer handed to Module1.ddbu.
        var unmanagedHandle = GetUnmanagedHandle(state);
        uint result = Module1.ddbu((global::SoState*)(void*)unmanagedHandle);
        // Keeps state reachable until the native call returns, so it cannot be collected while its
        // handle is in use.
        GC.KeepAlive(state);
        return result;
    }

    static SoTextureUnit()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
