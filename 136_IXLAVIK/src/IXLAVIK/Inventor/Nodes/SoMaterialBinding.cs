/*
 * Wraps a native SoMaterialBinding node and exposes its binding and face fields as enum field
 * wrappers. The public constructor creates the native node by class name, and the pointer
 * constructor adopts it with own: true and binds both fields by native name before the base binds
 * inherited ones. Each property throws after disposal.
 */
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public partial class SoMaterialBinding : SoNode
{
    /// <summary>
    /// OVERALL, DEFAULT and NONE all equal 2, so a stored 2 cannot be told apart among them. The
    /// members after OVERALL count up from it, which gives PER_PART 3 and PER_VERTEX_INDEXED 8.
    /// </summary>
    public enum Bindings
    {
        OVERALL = 2,
        PER_PART,
        PER_PART_INDEXED,
        PER_FACE,
        PER_FACE_INDEXED,
        PER_VERTEX,
        PER_VERTEX_INDEXED,
        DEFAULT = 2,
        NONE = 2
    }

    /// <summary>
    /// Numbering starts at 1, so FRONT is 1, BACK is 2 and FRONT_AND_BACK is 3; no member has the
    /// value 0.
    /// </summary>
    public enum Faces
    {
        FRONT = 1,
        BACK,
        FRONT_AND_BACK
    }

    private static bool classInitialized;

    private SoSFEnum<Faces> m_face;

    private SoSFEnum<Bindings> m_value;

    public SoSFEnum<Bindings> value
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_value;
        }
    }

    public SoSFEnum<Faces> face
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_face;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cdla();
    }

    protected internal SoMaterialBinding(SoNetBase.ConstructorCommand c) : base(c)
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

    protected internal unsafe SoMaterialBinding(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        // The flag turns true only after the handle is bound and the fields are wrapped; any throw
        // before that disposes the wrapper in the finally block.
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
        // Both names must match the native fields exactly, and the base call comes last so
        // inherited fields are bound after these.
        m_face = new SoSFEnum<Faces>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "face")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_value = new SoSFEnum<Bindings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    public unsafe SoMaterialBinding() : this(new IntPtr(global::Module1.NewNativeObject("SoMaterialBinding")), SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoMaterialBinding()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
