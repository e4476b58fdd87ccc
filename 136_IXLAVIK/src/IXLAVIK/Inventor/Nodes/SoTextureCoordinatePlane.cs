/*
 * Wraps a native SoTextureCoordinatePlane object and exposes its directionS and directionT vector
 * fields. The public constructor creates a native object by type name and passes it to the pointer
 * constructor, which attaches it as the handle and then builds this node's field wrappers followed
 * by the base class's. Both instance constructors check the class flag set by the static
 * constructor and dispose the wrapper if any step throws.
 */
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public unsafe partial class SoTextureCoordinatePlane : SoTextureCoordinateFunction
{
    private static bool classInitialized;

    private SoSFVec3f m_directionS;

    private SoSFVec3f m_directionT;

    /// <summary>
    /// Returns the wrapper only while HasDispose is false, otherwise throws
    /// ObjectDisposedException.
    /// </summary>
    public SoSFVec3f directionS => !base.HasDispose ? m_directionS : throw new ObjectDisposedException("Object already disposed.");

    public SoSFVec3f directionT => !base.HasDispose ? m_directionT : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.coxq();
    }

    protected internal SoTextureCoordinatePlane(ConstructorCommand c)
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

    protected internal SoTextureCoordinatePlane(IntPtr obj, ConstructorCommand c)
     : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureCoordinatePlane* ptr = (global::SoTextureCoordinatePlane*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            // Attached before InitializeManagedFields, which reads UnmanagedHandle to look up each
            // field.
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
    /// Declared with new, so it hides the base method; only calls made through this type, such as
    /// the pointer constructor's, reach this version.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        // Each wrapper is built from the pointer Module1.SoFieldContainer_addField returns for
        // this node's handle and the field name.
        m_directionS = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directionS")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_directionT = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directionT")), SoNetBase.ConstructorCommand.CreateFromInstance);
        // Base fields are registered after this node's two direction fields.
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by type name, then routes through the pointer constructor to
    /// attach it and build the field wrappers.
    /// </summary>
    public unsafe SoTextureCoordinatePlane() : this(new IntPtr(global::Module1.NewNativeObject("SoTextureCoordinatePlane")), SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoTextureCoordinatePlane()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
