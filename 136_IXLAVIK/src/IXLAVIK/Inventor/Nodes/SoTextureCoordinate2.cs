/*
 * Wraps a native SoTextureCoordinate2 object and exposes its point list and forceSending flag. The
 * public constructor creates a native object by type name and passes it to the pointer
 * constructor, which attaches it as the handle and then builds the two field wrappers before the
 * base class's. Both instance constructors check the class flag set by the static constructor and
 * dispose the wrapper if a step throws.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interfaces;
using System;
using System.Runtime.CompilerServices;


public unsafe partial class SoTextureCoordinate2 : SoNode
{
    private static bool classInitialized;

    private SoSFBool m_forceSending;

    private SoMFVec2f m_point;

    /// <summary>
    /// Throws ObjectDisposedException once HasDispose is true instead of returning the multi-value
    /// wrapper.
    /// </summary>
    public SoMFVec2f point => !base.HasDispose ? m_point : throw new ObjectDisposedException("Object already disposed.");

    public SoSFBool forceSending => !base.HasDispose ? m_forceSending : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.coaw();
    }

    protected internal SoTextureCoordinate2(ConstructorCommand c)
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

    protected internal SoTextureCoordinate2(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureCoordinate2* ptr = (global::SoTextureCoordinate2*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            // The handle must be attached before InitializeManagedFields, because that method
            // reads UnmanagedHandle to look up each field.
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
    /// Declared with new, so it hides rather than overrides the base method: only calls made
    /// through this type, such as the pointer constructor's, reach it.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        // Each wrapper is built from the pointer Module1.SoFieldContainer_addField returns for
        // this node's handle and the field name, using CreateFromInstance.
        m_forceSending = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "forceSending")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_point = new SoMFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), SoNetBase.ConstructorCommand.CreateFromInstance);
        // Runs after this node's own two fields are set, so base field setup always comes last.
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by type name, then routes through the pointer constructor, which
    /// attaches it and builds the field wrappers.
    /// </summary>
    public unsafe SoTextureCoordinate2() : this(new IntPtr(global::Module1.NewNativeObject("SoTextureCoordinate2")), SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoTextureCoordinate2()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
