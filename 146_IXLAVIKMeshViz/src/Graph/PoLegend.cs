namespace IXLAVIK.MeshViz.Graph;

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Globalization;
using global::System.Runtime.InteropServices;
using global::IXLAVIK;
using global::IXLAVIK.Inventor;
using global::IXLAVIK.Inventor.Fields;
using global::IXLAVIK.Inventor.Nodekits;

/// <summary>
/// Represent a root node for handling all legend.
/// </summary>
/// <remarks>
/// <para>
/// The <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> class creates a graph
/// which aims at representing text items distributed in a structure measures
/// sets. This graph is a whole composed by two part a root node and
/// a generic drawing area. Generally the root node is an extension of
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" />
/// class and the drawing area is an instance of a
/// <xref href="IXLAVIK.MeshViz.Manipulators.PoWindowHandler" />
/// class. This way a legend is able to compute some measures like letter sizes.
/// </para>
/// <p style="font-weight:bold">
/// CLASS DEFINITION
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> is a
/// root node having the following standard members:
/// </para>
/// <para>
/// <b>titleVisibility</b>, If it is TRUE, the title is displayed,
/// otherwise it is not displayed. (Default is TRUE)
/// </para>
/// <para>
/// <b>titlePosition</b>, It defines the title position relatively to the
/// legend part.
/// If value is POS_BOTTOM, the title is positionned at the bottom
/// of the legend part.
/// If value is POS_TOP, the title is positionned at the top
/// of the legend part.
/// If value is POS_LEFT, the title is positionned at the left
/// of the legend part.
/// If value is POS_RIGHT, the title is positionned at the right
/// of the legend part. The title orientation depends the choice
/// of relations between measures.
/// (Values are POS_BOTTOM, POS_TOP, POS_LEFT, POS_RIGHT, Default is
/// POS_BOTTOM)
/// </para>
/// <para>
/// <b>titlePath</b>, The title path is relative to <b>titlePosition</b> field
/// values.
/// If <b>titlePosition</b> is not POS_TOP, the convention used for the
/// title path is the following: the path text is defined looking up
/// right axis, i.e. from left to right (PATH_RIGHT), from right to
/// left (PATH_LEFT), from up to down (PATH_DOWN), from down to up (PATH_UP)
/// If <b>titlePosition</b> is POS_TOP, <b>titlePath</b> corresponds to
/// the opposite convention above : the path is defined looking down right
/// axis, i.e. from right to left (PATH_RIGHT), from left to right (PATH_LEFT),
/// from down to up (PATH_DOWN), from up to down (PATH_UP).
/// (Values are PATH_RIGHT, PATH_LEFT, PATH_UP, PATH_DOWN, Default is
/// PATH_RIGHT)
/// </para>
/// <para>
/// <b>titleFontSize</b>, It is the font size of the title.
/// </para>
/// <para>
/// <b>titleFontName</b>, It is the font name of the title.
/// </para>
/// <para>
/// <b>titleString</b>, It is the title string.
/// </para>
/// <para>
/// <b>valueVisibility</b>, If it is TRUE, the values are displayed,
/// otherwise it is not displayed.
/// (Default is TRUE)
/// </para>
/// <para>
/// <b>valuePosition</b>, It defines the position of the values relative to the
/// legend part.
/// If value is POS_BOTTOM, the values are positioned at the bottom
/// of the legend part.
/// If value is POS_TOP, the values are positioned at the top
/// of the legend part.
/// If value is POS_LEFT, the values are positioned at the left
/// of the legend part.
/// If value is POS_RIGHT, the values are positioned at the right
/// of the legend part.
/// The values orientation depends the choice of relations between measures.
/// (Values are POS_BOTTOM, POS_TOP, POS_LEFT, POS_RIGHT, Default is
/// POS_BOTTOM)
/// </para>
/// <para>
/// <b>valueFontName</b>, It is the font name of the values.
/// </para>
/// <para>
/// <b>valueAddStringVisibility</b>, If it is TRUE and values are visible
/// the additional string is displayed, otherwise it is not displayed.
/// Additional string of values can be for instance the units of the values
/// ("km" "kg" "cdela").
/// (Default is TRUE)
/// </para>
/// <para>
/// <b>valueAddString</b>, It is the additional string of the values.
/// </para>
/// <para>
/// <b>marginType</b>, It defines the type of margin: relative margin i.e.
/// depends the window size or fixed margin i.e. constant.
/// (Values are REL_MARGIN, FIXED_MARGIN, Default is REL_MARGIN)
/// </para>
/// <para>
/// <b>marginLeft</b>, It is the left margin. When margin is REL_MARGIN the
/// values are between 0.0 and 1.0 (1.0 means the left of the window) but
/// when margin is FIXED_MARGIN this value represents the number of pixels.
/// </para>
/// <para>
/// <b>marginRight</b>, It is the right margin. When margin is REL_MARGIN the
/// values are between 0.0 and 1.0 (1.0 means the right of the window) but
/// when margin is FIXED_MARGIN this value represents the number of pixels.
/// </para>
/// <para>
/// <b>marginBottom</b>, It is the bottom margin. When margin is REL_MARGIN the
/// values are between 0.0 and 1.0 (1.0 means the bottom of the window) but
/// when margin is FIXED_MARGIN this value represents the number of pixels.
/// </para>
/// <para>
/// <b>marginTop</b>, It is the top margin. When margin is REL_MARGIN the
/// values are between 0.0 and 1.0 (1.0 means the top of the window) but
/// when margin is FIXED_MARGIN this value represents the number of pixels.
/// </para>
/// <para>
/// <b>incrementType</b>, It defines the order of the placement of the
/// items composing of the legend: either vertically (VERTICAL_INCREMENT)
/// or horizontally (HORIZONTAL_INCREMENT).
/// </para>
/// <para>
/// <b>numColumns</b>, It defines columns number when the legend
/// is relative to a two-dimensional distribution of measures values
/// </para>
/// <para>
/// <b>boxRatio</b>, It defines the ratio beween width and height of each box in
/// the legend relative to two-dimensional distribution of measures values.
/// When the ratio is monodirectionnal ("linear" distribution) the ratio is
/// equal to 0.
/// </para>
/// <p style="font-weight:bold">
/// ACTION BEHAVIOR
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> root node has no action
/// behavior.
/// </para>
/// <p style="font-weight:bold">
/// FILE FORMAT/DEFAULTS
/// </p>
/// <para>
/// When <xref href="IXLAVIK.MeshViz.Graph.PoLegend" />
/// is written to a V1.1 inventor
/// file, the field values that differ from the
/// defaults are stored.
/// </para>
/// <para>
/// Defaults:
/// </para>
/// <UL>
/// <LI>
/// titleVisibility = TRUE
/// </LI>
/// <LI>
/// titlePosition = POS_BOTTOM
/// </LI>
/// <LI>
/// titlePath = PATH_RIGHT
/// </LI>
/// <LI>
/// valueVisibility = TRUE
/// </LI>
/// <LI>
/// valuePosition = POS_BOTTOM
/// </LI>
/// <LI>
/// titleString = "Undefined"
/// </LI>
/// <LI>
/// valueAddStringVisibility = TRUE
/// </LI>
/// <LI>
/// valueAddString = ""
/// </LI>
/// <LI>
/// marginType = REL_MARGIN
/// </LI>
/// <LI>
/// marginLeft = 0.0
/// </LI>
/// <LI>
/// marginRight = 0.0
/// </LI>
/// <LI>
/// marginBottom = 0.0
/// </LI>
/// <LI>
/// marginTop = 0.0
/// </LI>
/// <LI>
/// incrementType = VERTICAL_INCREMENT
/// </LI>
/// <LI>
/// numColumns = 2
/// </LI>
/// <LI>
/// boxRatio = 1.0
/// </LI>
/// </UL>
/// <p style="font-weight:bold">
/// SEE ALSO
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoGroup" />,
/// <xref href="IXLAVIK.MeshViz.Manipulators.PoWindowHandler" />
/// </para>
/// </remarks>
public partial class PoLegend : PoGraphMaster
{
    /// <summary>
    /// Holds the managed text attribute object passed to SetMiscTextAttr. The native node keeps
    /// only a raw pointer to it, so this handle stops the garbage collector from collecting the
    /// wrapper while the native side still points at it. It is freed when it is replaced and on
    /// disposal.
    /// </summary>
    private GCHandle m_setMiscTextAttr_textAttr_StrongReference;

    #pragma warning disable CS1591 // Disable warning CS1591: Missing XML comment for publicly visible type or member
    /// <summary>
    /// The enum values are passed to the native fields as integers, so each number must stay equal
    /// to its native counterpart. Renumbering an entry would change what is read from and written
    /// to scene files.
    /// </summary>
    public enum MarginTypes
    {
        REL_MARGIN = 0,
        FIXED_MARGIN = 1,
    }

    public enum TextPaths
    {
        PATH_RIGHT = 0,
        PATH_LEFT = 1,
        PATH_UP = 2,
        PATH_DOWN = 3,
    }

    /// <summary>
    /// POS_RIGHT is 2 and POS_LEFT is 3, the reverse of the order used in the class remarks. Code
    /// that casts between integers and positions must use these numbers.
    /// </summary>
    public enum Positions
    {
        POS_BOTTOM = 0,
        POS_TOP = 1,
        POS_RIGHT = 2,
        POS_LEFT = 3,
    }

    public enum IncrementTypes
    {
        VERTICAL_INCREMENT = 0,
        HORIZONTAL_INCREMENT = 1,
    }

    /// <summary>
    /// Visibility is an enum with OFF = 0 and ON = 1 rather than a bool. A stored TRUE therefore
    /// maps to VISIBILITY_ON.
    /// </summary>
    public enum Visibilities
    {
        VISIBILITY_OFF = 0,
        VISIBILITY_ON = 1,
    }
    #pragma warning restore CS1591

    /// <summary>
    /// Each field wrapper is filled by InitializeManagedFields, which the constructors call after
    /// the native handle is set. Until then the backing field is unset.
    /// </summary>
    private SoSFEnum<Visibilities> m_titleVisibility;

    /// <summary>
    /// If it is TRUE, the title is displayed,
    /// otherwise it is not displayed. (Default is TRUE)
    /// </summary>
    public SoSFEnum<Visibilities> titleVisibility
    {
        get
        {
            // Every field getter checks HasDispose first, so a wrapper whose native node has been
            // released throws instead of handing out a field that points at freed memory.
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_titleVisibility;
        }
    }

    private SoSFEnum<Positions> m_titlePosition;

    /// <summary>
    /// It defines the title position relatively to the
    /// legend part.
    /// If value is POS_BOTTOM, the title is positionned at the bottom
    /// of the legend part.
    /// If value is POS_TOP, the title is positionned at the top
    /// of the legend part.
    /// If value is POS_LEFT, the title is positionned at the left
    /// of the legend part.
    /// If value is POS_RIGHT, the title is positionned at the right
    /// of the legend part. The title orientation depends the choice
    /// of relations between measures.
    /// (Values are POS_BOTTOM, POS_TOP, POS_LEFT, POS_RIGHT, Default is
    /// POS_BOTTOM)
    /// </summary>
    public SoSFEnum<Positions> titlePosition
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_titlePosition;
        }
    }

    private SoSFEnum<TextPaths> m_titlePath;

    /// <summary>
    /// The title path is relative to <b>titlePosition</b> field
    /// values.
    /// If <b>titlePosition</b> is not POS_TOP, the convention used for the
    /// title path is the following: the path text is defined looking up
    /// right axis, i.e. from left to right (PATH_RIGHT), from right to
    /// left (PATH_LEFT), from up to down (PATH_DOWN), from down to up (PATH_UP)
    /// If <b>titlePosition</b> is POS_TOP, <b>titlePath</b> corresponds to
    /// the opposite convention above : the path is defined looking down right
    /// axis, i.e. from right to left (PATH_RIGHT), from left to right (PATH_LEFT),
    /// from down to up (PATH_DOWN), from up to down (PATH_UP).
    /// (Values are PATH_RIGHT, PATH_LEFT, PATH_UP, PATH_DOWN, Default is
    /// PATH_RIGHT)
    /// </summary>
    public SoSFEnum<TextPaths> titlePath
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_titlePath;
        }
    }

    private SoSFFloat m_titleFontSize;

    /// <summary>
    /// It is the font size of the title.
    /// </summary>
    public SoSFFloat titleFontSize
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_titleFontSize;
        }
    }

    private SoSFString m_titleFontName;

    /// <summary>
    /// It is the font name of the title.
    /// </summary>
    public SoSFString titleFontName
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_titleFontName;
        }
    }

    private SoSFString m_titleString;

    /// <summary>
    /// It is the title string.
    /// </summary>
    public SoSFString titleString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_titleString;
        }
    }

    private SoSFEnum<Visibilities> m_valueVisibility;

    /// <summary>
    /// If it is TRUE, the values are displayed,
    /// otherwise it is not displayed.
    /// (Default is TRUE)
    /// </summary>
    public SoSFEnum<Visibilities> valueVisibility
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valueVisibility;
        }
    }

    private SoSFEnum<Positions> m_valuePosition;

    /// <summary>
    /// It defines the position of the values relative to the
    /// legend part.
    /// If value is POS_BOTTOM, the values are positioned at the bottom
    /// of the legend part.
    /// If value is POS_TOP, the values are positioned at the top
    /// of the legend part.
    /// If value is POS_LEFT, the values are positioned at the left
    /// of the legend part.
    /// If value is POS_RIGHT, the values are positioned at the right
    /// of the legend part.
    /// The values orientation depends the choice of relations between measures.
    /// (Values are POS_BOTTOM, POS_TOP, POS_LEFT, POS_RIGHT, Default is
    /// POS_BOTTOM)
    /// </summary>
    public SoSFEnum<Positions> valuePosition
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valuePosition;
        }
    }

    private SoSFString m_valueFontName;

    /// <summary>
    /// It is the font name of the values.
    /// </summary>
    public SoSFString valueFontName
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valueFontName;
        }
    }

    private SoSFBool m_valueAddStringVisibility;

    /// <summary>
    /// If it is TRUE and values are visible
    /// the additional string is displayed, otherwise it is not displayed.
    /// Additional string of values can be for instance the units of the values
    /// ("km" "kg" "cdela").
    /// (Default is TRUE)
    /// </summary>
    public SoSFBool valueAddStringVisibility
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valueAddStringVisibility;
        }
    }

    private SoSFString m_valueAddString;

    /// <summary>
    /// It is the additional string of the values.
    /// </summary>
    public SoSFString valueAddString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valueAddString;
        }
    }

    /// <summary>
    /// The unit of the four margin fields depends on this field. Changing it without rescaling the
    /// margins moves the legend a long way. For example, 0.1 means a tenth of the window when
    /// relative, but 0.1 pixel when fixed.
    /// </summary>
    private SoSFEnum<MarginTypes> m_marginType;

    /// <summary>
    /// It defines the type of margin: relative margin i.e.
    /// depends the window size or fixed margin i.e. constant.
    /// (Values are REL_MARGIN, FIXED_MARGIN, Default is REL_MARGIN)
    /// </summary>
    public SoSFEnum<MarginTypes> marginType
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_marginType;
        }
    }

    private SoSFFloat m_marginLeft;

    /// <summary>
    /// It is the left margin. When margin is REL_MARGIN the
    /// values are between 0.0 and 1.0 (1.0 means the left of the window) but
    /// when margin is FIXED_MARGIN this value represents the number of pixels.
    /// </summary>
    public SoSFFloat marginLeft
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_marginLeft;
        }
    }

    private SoSFFloat m_marginRight;

    /// <summary>
    /// It is the right margin. When margin is REL_MARGIN the
    /// values are between 0.0 and 1.0 (1.0 means the right of the window) but
    /// when margin is FIXED_MARGIN this value represents the number of pixels.
    /// </summary>
    public SoSFFloat marginRight
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_marginRight;
        }
    }

    private SoSFFloat m_marginBottom;

    /// <summary>
    /// It is the bottom margin. When margin is REL_MARGIN the
    /// values are between 0.0 and 1.0 (1.0 means the bottom of the window) but
    /// when margin is FIXED_MARGIN this value represents the number of pixels.
    /// </summary>
    public SoSFFloat marginBottom
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_marginBottom;
        }
    }

    private SoSFFloat m_marginTop;

    /// <summary>
    /// It is the top margin. When margin is REL_MARGIN the
    /// values are between 0.0 and 1.0 (1.0 means the top of the window) but
    /// when margin is FIXED_MARGIN this value represents the number of pixels.
    /// </summary>
    public SoSFFloat marginTop
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_marginTop;
        }
    }

    private SoSFEnum<IncrementTypes> m_incrementType;

    /// <summary>
    /// It defines the order of the placement of the
    /// items composing of the legend: either vertically (VERTICAL_INCREMENT)
    /// or horizontally (HORIZONTAL_INCREMENT).
    /// </summary>
    public SoSFEnum<IncrementTypes> incrementType
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_incrementType;
        }
    }

    /// <summary>
    /// This is an unsigned short, so the column count can only range from 0 to 65535. It applies
    /// only to two-dimensional legends.
    /// </summary>
    private SoSFUShort m_numColumns;

    /// <summary>
    /// It defines columns number when the legend
    /// is relative to a two-dimensional distribution of measures values
    /// </summary>
    public SoSFUShort numColumns
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_numColumns;
        }
    }

    /// <summary>
    /// A ratio of 0 marks a one-directional layout. Any other value is read as box width divided by
    /// box height, so 2.0 gives boxes twice as wide as they are tall.
    /// </summary>
    private SoSFFloat m_boxRatio;

    /// <summary>
    /// It defines the ratio beween width and height of each box in
    /// the legend relative to two-dimensional distribution of measures values.
    /// When the ratio is monodirectionnal ("linear" distribution) the ratio is
    /// equal to 0.
    /// </summary>
    public SoSFFloat boxRatio
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_boxRatio;
        }
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal(
        [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Releasing a node that other objects still reference would leave them holding a dangling
        // native pointer. Explicit disposal is therefore refused until IsDisposable allows it.
        // Finalizer-driven disposal skips this check.
        if (disposingManaged && !IsDisposable)
            throw new IllegalObjectStateException("Object still referenced.");

        // The kept-alive attribute is released only on the first disposal. A second call finds
        // HasDispose set and goes straight to the base class.
        if (!HasDispose)
        {
            // A GCHandle that was never allocated must not be freed, because Free throws on it. A
            // legend that never had SetMiscTextAttr called skips this step.
            if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
                m_setMiscTextAttr_textAttr_StrongReference.Free();
        }

        // The base class releases the native node. It must run after the handle is freed, so the
        // attribute wrapper is never kept alive past its owner.
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal unsafe PoLegend(
        IntPtr obj,
        ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
        // This flag is set only after every step succeeds. If any step throws, the finally block
        // disposes the half-built wrapper, so no native handle is left attached to an unusable
        // object.
        var catchException = false;
        try
        {
            var handle = obj.ToPointer();
            var ptr = new IntPtr((void*)handle);
            // The handle must be attached before InitializeManagedFields, because the field
            // wrappers are built from the native node.
            SetUnmanagedHandle(ptr, true);
            // This marks the wrapper as one the runtime may hold strongly while the native side
            // references it.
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

    protected new unsafe void InitializeManagedFields()
    {
        m_titleVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_titlePosition = new SoSFEnum<Positions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titlePosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_titlePath = new SoSFEnum<TextPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titlePath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_titleFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_titleFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_titleString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_valueVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_valuePosition = new SoSFEnum<Positions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuePosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_valueFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_valueAddStringVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueAddStringVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_valueAddString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueAddString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_marginType = new SoSFEnum<MarginTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_marginLeft = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginLeft")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_marginRight = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginRight")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_marginBottom = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginBottom")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_marginTop = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginTop")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_incrementType = new SoSFEnum<IncrementTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "incrementType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_numColumns = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numColumns")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_boxRatio = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boxRatio")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal PoLegend(
        ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Access to miscellaneous text attributes such as text colors, back-
    /// ground colors, extra space, etc.
    /// </summary>
    public unsafe PbMiscTextAttr GetMiscTextAttr()
    {
        var ptr = UnmanagedHandle;
        // The native call receives only a raw pointer, so nothing else keeps this wrapper
        // reachable during the call. The GC.KeepAlive calls on both return paths prevent the
        // native node from being finalized mid-call.
        var result = global::Module1.GetMiscTextAttr_1(ptr.ToPointer());

        // A null native result means no attribute object is set, and it is returned as null rather
        // than wrapped.
        if (result == null)
        {
            GC.KeepAlive(this);
            return null;
        }

        var type = typeof(PbMiscTextAttr);
        // GetInstanceForPtr maps the native pointer to a managed wrapper of the requested type.
        // Repeated calls can therefore give the same managed object for the same native attribute.
        var value = SoNetBase.GetTypeSafeInstance(
            result, type);

        GC.KeepAlive(this);
        return (PbMiscTextAttr)value;
    }

    /// <summary>
    /// Set miscellaneous text attributes such as text colors, back-
    /// ground colors, extra space, etc.
    /// </summary>
    public unsafe void SetMiscTextAttr(
        PbMiscTextAttr textAttr)
    {
        // The previous attribute's handle is released before the new one is set, so a legend never
        // pins two attribute objects at once. Passing the same object again frees its handle and
        // then takes a new one.
        if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
        {
            m_setMiscTextAttr_textAttr_StrongReference.Free();
            CandidateForStrongReference = false;
        }

        // A null textAttr becomes a null native pointer, which clears the attribute on the native
        // node. In that case no new handle is taken below.
        var textAttrPtr = GetUnmanagedHandle(textAttr);
        var thisPtr = UnmanagedHandle;
        // The native side is updated first, and the new object is pinned only afterwards. If the
        // native call throws, the old handle is already released and nothing new is held.
        global::Module1.SetMiscTextAttr_2(thisPtr.ToPointer(), textAttrPtr.ToPointer());

        // The cast to object forces a reference comparison, so an overloaded == on the wrapper
        // type cannot change the null test.
        if ((object)textAttr != null)
        {
            // A Normal handle keeps the object alive without pinning it in memory. Only
            // reachability matters here, because native code stores the object's native pointer,
            // not its managed address.
            var textAttrHandle = GCHandle.Alloc(textAttr, GCHandleType.Normal);
            m_setMiscTextAttr_textAttr_StrongReference = textAttrHandle;
            CandidateForStrongReference = true;
        }
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
    {
        // Ensure static constructor is called.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
            typeof(SoNetBase).TypeHandle);
        // The class catalog is owned by the native library. A null result is passed on as null,
        // and there is no catalog to dispose.
        var ptr = global::Module1.GetClassNodekitCatalog_0();
        if (ptr == null)
        {
            return null;
        }
        var instancePtr = new IntPtr((void*)ptr);
        return GetInstance<SoNodekitCatalog>(instancePtr);
    }
}
