namespace IXLAVIK.MeshViz.Graph;

using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.InteropServices;
using global::IXLAVIK;
using global::IXLAVIK.Inventor.Fields;
using global::IXLAVIK.Inventor;
using global::IXLAVIK.Inventor.Nodekits;

/// <summary>
/// Represent a part of legend.
/// </summary>
/// <remarks>
/// <para>
/// The <xref href="IXLAVIK.MeshViz.Graph.PoItemLegend" />
/// class is a
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> for representing each
/// vector.
/// </para>
/// <p style="font-weight:bold">
/// CLASS DEFINITION
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoItemLegend" /> is part of
/// a legend having thirteen members:
/// </para>
/// <para>
/// <b>start</b>, start point of a legend part in current window coordinates.
/// if marginType is REL_MARGIN window coordinates are between [0.0, 1.0] (Default
/// is (0.1, 0.1)
/// </para>
/// <para>
/// <b>end</b>, end point of a legend part in current window coordinates.
/// if marginType is REL_MARGIN window coordinates are between [0.0, 1.0] (Default
/// is (1.0, 1.0)
/// </para>
/// <para>
/// <b>item</b>, text string to represent features linking to a measures set.
/// </para>
/// <para>
/// <b>boxVisibility</b>, switch the box compress legend geometries on or off.
/// </para>
/// <para>
/// <b>boxColor</b>, color of box compress legend geometries.
/// </para>
/// <para>
/// <b>lineVisibility</b>, switch the line geometries on or off.
/// </para>
/// <para>
/// <b>lineColor</b>, color of line representing legend geometries.
/// </para>
/// <para>
/// <b>lineSize</b>, thickness of line representing legend geometry.
/// </para>
/// <para>
/// <b>linePattern</b>, stippling parttern of line representing legend geometry.
/// </para>
/// <para>
/// <b>markerVisibility</b>, switch the marker geometries on or off.
/// </para>
/// <para>
/// <b>markerColor</b>, color of marker representing legend geometry.
/// </para>
/// <para>
/// <b>markerSize</b>, size of marker representing legend geometry.
/// </para>
/// <para>
/// <b>markerString</b>, marker string of marker representing legend geometry.
/// </para>
/// <p style="font-weight:bold">
/// ACTION BEHAVIOR
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoItemLegend" /> has no action
/// behavior.
/// </para>
/// <p style="font-weight:bold">
/// FILE FORMAT/DEFAULTS
/// </p>
/// <para>
/// When <xref href="IXLAVIK.MeshViz.Graph.PoItemLegend" />
/// is written to a V1.1 inventor
/// file, the field values that differ from the defaults are stored.
/// </para>
/// <para>
/// Defaults:
/// </para>
/// <UL>
/// <LI>
/// start = (0.1, 0.1)
/// </LI>
/// <LI>
/// end = (1.0, 1.0)
/// </LI>
/// <LI>
/// item = " "
/// </LI>
/// <LI>
/// boxVisibility = TRUE
/// </LI>
/// <LI>
/// boxColor = 1.0, 1.0, 1.0
/// </LI>
/// <LI>
/// lineVisibility = TRUE
/// </LI>
/// <LI>
/// lineColor = 1.0, 1.0, 1.0
/// </LI>
/// <LI>
/// lineSize = 1.0
/// </LI>
/// <LI>
/// linePattern = 0xffff
/// </LI>
/// <LI>
/// markerVisibility = TRUE
/// </LI>
/// <LI>
/// markerColor = 1.0, 1.0, 1.0
/// </LI>
/// <LI>
/// markerSize = 1.0
/// </LI>
/// </UL>
/// <p style="font-weight:bold">
/// SEE ALSO
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" />,
/// </para>
/// </remarks>
public partial class PoItemLegend : PoLegend
{
    /// <summary>
    /// This node declares its own start and end fields. They describe where this legend part sits
    /// within the window, using units set by marginType.
    /// </summary>
    private SoSFVec2f m_start;

    /// <summary>
    /// start point of a legend part in current window coordinates.
    /// if marginType is REL_MARGIN window coordinates are between [0.0, 1.0] (Default
    /// is (0.1, 0.1)
    /// </summary>
    public SoSFVec2f start
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_start;
        }
    }

    private SoSFVec2f m_end;

    /// <summary>
    /// end point of a legend part in current window coordinates.
    /// if marginType is REL_MARGIN window coordinates are between [0.0, 1.0] (Default
    /// is (1.0, 1.0)
    /// </summary>
    public SoSFVec2f end
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_end;
        }
    }

    /// <summary>
    /// This is a multi-value field, so one node can list several item strings. The per-item colors,
    /// sizes and patterns below are multi-value fields as well, so they can vary per item.
    /// </summary>
    private SoMFString m_item;

    /// <summary>
    /// text string to represent features linking to a measures set.
    /// </summary>
    public SoMFString item
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_item;
        }
    }

    private SoSFBool m_boxVisibility;

    /// <summary>
    /// switch the box compress legend geometries on or off.
    /// </summary>
    public SoSFBool boxVisibility
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_boxVisibility;
        }
    }

    private SoMFColor m_boxColor;

    /// <summary>
    /// color of box compress legend geometries.
    /// </summary>
    public SoMFColor boxColor
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_boxColor;
        }
    }

    private SoSFBool m_lineVisibility;

    /// <summary>
    /// switch the line geometries on or off.
    /// </summary>
    public SoSFBool lineVisibility
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lineVisibility;
        }
    }

    private SoMFColor m_lineColor;

    /// <summary>
    /// color of line representing legend geometries.
    /// </summary>
    public SoMFColor lineColor
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lineColor;
        }
    }

    private SoMFFloat m_lineSize;

    /// <summary>
    /// thickness of line representing legend geometry.
    /// </summary>
    public SoMFFloat lineSize
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lineSize;
        }
    }

    /// <summary>
    /// Each value is a 16-bit stipple mask, with one bit per pixel step. The default 0xffff has
    /// every bit set and draws a solid line.
    /// </summary>
    private SoMFUShort m_linePattern;

    /// <summary>
    /// stippling parttern of line representing legend geometry.
    /// </summary>
    public SoMFUShort linePattern
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_linePattern;
        }
    }

    private SoSFBool m_markerVisibility;

    /// <summary>
    /// switch the marker geometries on or off.
    /// </summary>
    public SoSFBool markerVisibility
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_markerVisibility;
        }
    }

    private SoMFColor m_markerColor;

    /// <summary>
    /// color of marker representing legend geometry.
    /// </summary>
    public SoMFColor markerColor
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_markerColor;
        }
    }

    private SoMFFloat m_markerSize;

    /// <summary>
    /// size of marker representing legend geometry.
    /// </summary>
    public SoMFFloat markerSize
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_markerSize;
        }
    }

    private SoMFString m_markerString;

    /// <summary>
    /// marker string of marker representing legend geometry.
    /// </summary>
    public SoMFString markerString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_markerString;
        }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public PoItemLegend(
        SbVec2f _start,
        SbVec2f _end,
        string[] _item)
        : base(ConstructorCommand.Internal)
    {
        // This flag is set only once the native node exists and the fields are initialized. A
        // throw from either step leads the finally block to dispose the partly built object.
        var catchException = false;
        try
        {
            // CommonConstructor creates the native node from start, end and the item strings. It
            // must run before InitializeManagedFields, which binds the field wrappers to that
            // node. The trailing null leaves the fourth constructor argument unset.
            CommonConstructor(_start, _end, _item, null);
            InitializeManagedFields();
            catchException = true;
        }
        finally
        {
            if (!catchException)
                Dispose(true);
        }
    }

    /// <summary>
    /// Constructor with one box colour per item.
    /// </summary>
    public PoItemLegend(
        SbVec2f _start,
        SbVec2f _end,
        string[] _item,
        SbColor[] _color)
        : base(ConstructorCommand.Internal)
    {
        var catchException = false;
        try
        {
            CommonConstructor(_start, _end, _item, _color);
            InitializeManagedFields();
            catchException = true;
        }
        finally
        {
            if (!catchException)
                Dispose(true);
        }
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal PoItemLegend(
        ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal unsafe PoItemLegend(
        IntPtr obj,
        ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
        // The constructor adopts an existing native node. Its handle is set before the fields are
        // bound, and the object is disposed if any step fails.
        var catchException = false;
        try
        {
            var handle = obj.ToPointer();
            var ptr = new IntPtr((void*)handle);
            SetUnmanagedHandle(ptr, true);
            CandidateForStrongReference = true;

            InitializeManagedFields();

            catchException = true;
        }
        finally
        {
            if (!catchException)
                Dispose(true);
        }
    }

    /// <summary>
    /// Makes the native node and gives its fields the values the constructor received.
    /// </summary>
    private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, string[] _item, SbColor[] _color)
    {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoItemLegend")), true);
        InitializeManagedFields();
        start.Value = _start;
        end.Value = _end;
        if (_item != null) item.SetValues(0, _item);
        if (_color != null) boxColor.SetValues(0, _color);
    }

    protected new unsafe void InitializeManagedFields()
    {
        m_start = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_end = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_item = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "item")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_boxVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boxVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_boxColor = new SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boxColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lineVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lineColor = new SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lineSize = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_linePattern = new SoMFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "linePattern")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_markerVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_markerColor = new SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_markerSize = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_markerString = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
    {
        // Ensure static constructor is called.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
            typeof(SoNetBase).TypeHandle);
        // This returns the catalog of this class's native type. A null pointer yields null.
        var ptr = global::Module1.GetClassNodekitCatalog_0();
        if (ptr == null)
        {
            return null;
        }
        var instancePtr = new IntPtr((void*)ptr);
        return GetInstance<SoNodekitCatalog>(instancePtr);
    }
}
