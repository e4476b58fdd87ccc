/*
 * Wraps a native SoLightModel node with a single model field, built the same way as the other node
 * wrappers. The public constructor creates the native node by class name, and the pointer
 * constructor adopts it with own: true and binds the field by its native name. A failure during
 * construction disposes the wrapper.
 */
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public partial class SoLightModel : SoNode
{
    /// <summary>
    /// PHONG stays in the enum, hidden and obsolete, so the members after it keep their values:
    /// PER_VERTEX_PHONG is 2 and PHYSICALLY_BASED is 4. Removing PHONG would shift each of them
    /// down by one.
    /// </summary>
    public enum Models
    {
        BASE_COLOR,
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. PHONG is replaced by PER_VERTEX_PHONG to avoid ambiguities with PER_PIXEL_PHONG")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        PHONG,
        PER_VERTEX_PHONG,
        PER_PIXEL_PHONG,
        PHYSICALLY_BASED
    }

    private static bool classInitialized;

    private SoSFEnum<Models> m_model;

    public SoSFEnum<Models> model
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_model;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cciu();
    }

    protected internal SoLightModel(SoNetBase.ConstructorCommand c) : base(c)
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

    protected internal unsafe SoLightModel(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        // The flag is set only after the guard passes; if the guard throws, the finally block
        // disposes the partly built wrapper.
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()), own: true);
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

    protected new unsafe void InitializeManagedFields()
    {
        // The string must match the native field name, and the base call follows so inherited
        // fields are bound after this one.
        m_model = new SoSFEnum<Models>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "model")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    public unsafe SoLightModel() : this(new IntPtr(global::Module1.NewNativeObject("SoLightModel")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Order matters: the flag is set first so the check in NativeDerivedClassInit passes, and
    /// SoNetBase is initialized before the native class init call.
    /// </summary>
    static SoLightModel()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
