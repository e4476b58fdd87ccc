/*
 * Wraps a native SoComplexity node and exposes its four fields as managed field wrappers. The
 * public constructor creates the native node by class name through Module1.NewNativeObject and
 * passes the pointer to the pointer constructor, which binds it with own: true.
 * InitializeManagedFields then looks up each field by its native name and wraps the returned
 * pointer, before the base class does the same for inherited fields. The field properties hand out
 * those wrappers and refuse access once the node is disposed.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;


public partial class SoComplexity : SoNode
{
    public enum Types
    {
        OBJECT_SPACE,
        SCREEN_SPACE,
        BOUNDING_BOX
    }

    public enum BboxTypes
    {
        BBOX_AABB,
        BBOX_OOB
    }

    private SoSFEnum<BboxTypes> m_bboxType;

    private static bool classInitialized;

    private SoSFFloat m_textureQuality;

    private SoSFEnum<Types> m_type;

    private SoSFFloat m_value;

    /// <summary>
    /// Returns the same wrapper on every call; reads and writes through it reach the native field
    /// that InitializeManagedFields bound it to.
    /// </summary>
    public SoSFEnum<Types> type
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_type;
        }
    }

    public SoSFFloat value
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

    public SoSFFloat textureQuality
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_textureQuality;
        }
    }

    public SoSFEnum<BboxTypes> bboxType
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_bboxType;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.bspz();
    }

    protected internal SoComplexity(SoNetBase.ConstructorCommand c) : base(c)
    {
        // The flag stays false if the guard throws, so the finally block disposes the half-built
        // wrapper instead of leaving it behind.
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

    protected internal unsafe SoComplexity(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Binds the wrapper to the given native node with own: true. This must precede
            // InitializeManagedFields, which reads UnmanagedHandle.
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

    /// <summary>
    /// Hides rather than overrides the base method, so the pointer constructor above calls this
    /// version directly. Each string must match a native field name, and the base call comes last
    /// so inherited fields are wrapped after this node's own.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_bboxType = new SoSFEnum<BboxTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bboxType")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_textureQuality = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "textureQuality")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_type = new SoSFEnum<Types>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_value = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native node by its class name and hands the pointer to the pointer constructor,
    /// which binds it and wraps its fields.
    /// </summary>
    public unsafe SoComplexity() : this(new IntPtr(global::Module1.NewNativeObject("SoComplexity")), SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoComplexity()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
