/*
 * Wraps a native SoDrawStyle node and exposes its fields as typed managed field wrappers.
 * Construction follows one path: the public constructor creates the native node by class name, and
 * the pointer constructor adopts it with own: true. InitializeManagedFields then binds each
 * wrapper by its native field name before the base binds inherited ones. Each property throws once
 * the node is disposed, and a failure during construction disposes the wrapper.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;


public partial class SoDrawStyle : SoNode
{
    /// <summary>
    /// Values follow declaration order, FILLED 0 through MARKERS 4, so inserting a member would
    /// renumber every member after it.
    /// </summary>
    public enum Styles
    {
        FILLED,
        LINES,
        POINTS,
        INVISIBLE,
        MARKERS
    }

    /// <summary>
    /// Held as an unsigned 16-bit field wrapper, while the scale factor next to it is a signed
    /// 32-bit one.
    /// </summary>
    private SoSFUShort m_linePattern;

    private SoSFInt32 m_linePatternScaleFactor;

    private static bool classInitialized;

    private SoSFEnum<Styles> m_style;

    private SoSFFloat m_pointSize;

    private SoSFFloat m_lineWidth;

    /// <summary>
    /// Checks disposal before handing out the wrapper, so a disposed node fails here rather than
    /// later inside a native call.
    /// </summary>
    public SoSFEnum<Styles> style
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_style;
        }
    }

    public SoSFFloat pointSize
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_pointSize;
        }
    }

    public SoSFFloat lineWidth
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_lineWidth;
        }
    }

    public SoSFUShort linePattern
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_linePattern;
        }
    }

    public SoSFInt32 linePatternScaleFactor
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_linePatternScaleFactor;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.bvbv();
    }

    protected internal SoDrawStyle(SoNetBase.ConstructorCommand c) : base(c)
    {
        // The flag is set only after the guard passes; if the guard throws, the finally block
        // disposes the partly constructed wrapper.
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

    protected internal unsafe SoDrawStyle(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Adopts the native node with own: true before any field is wrapped, because
            // InitializeManagedFields reads UnmanagedHandle.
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
    /// Each name must match the native field exactly, and this node's fields are bound before the
    /// base call wraps the inherited ones.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_linePattern = new SoSFUShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "linePattern")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_linePatternScaleFactor = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "linePatternScaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_style = new SoSFEnum<Styles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_pointSize = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pointSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lineWidth = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineWidth")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native node by class name and passes the pointer on. If binding fails there,
    /// that constructor's finally block disposes the new wrapper.
    /// </summary>
    public unsafe SoDrawStyle() : this(new IntPtr(global::Module1.NewNativeObject("SoDrawStyle")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// The flag must be set before NativeDerivedClassInit, which throws without it, and SoNetBase
    /// is initialized ahead of the native init call.
    /// </summary>
    static SoDrawStyle()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
