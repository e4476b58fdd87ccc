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
/// Represent a linear part of legend based on the measures values.
/// </summary>
/// <remarks>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLinearValueLegend" /> is a
/// <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" /> for representing a measures set.
/// This class allows processing all measures values or only sub measures values.
/// This way the values are included in sub linear measures set.
/// All parameters regarding number of values and the arrangement of the values are
/// computed automatically.
/// </para>
/// <p style="font-weight:bold">
/// CLASS DEFINITION
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLinearValueLegend" /> is part of a
/// legend having the following members:
/// </para>
/// <para>
/// <b>valueDistribution</b>, it defines the values of measures set to represent.
/// If value is ALL_VALUES all values of measures sets are taken to compute
/// bounds sub measures sets. By default if there is more than 15 values,
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> root node generates
/// <xref href="IXLAVIK.MeshViz.Graph.PoItemLegend" />
/// and applies rules to shorten quickly the list.
/// This rules are:
/// </para>
/// <UL>
/// <LI>
/// Measures set containing 1 value:
/// </LI>
/// <LI>
/// min_max rule: display the single value only.
/// </LI>
/// <LI>
/// Measures set containing 3 values:
/// </LI>
/// <LI>
/// min_max rule: display the min and the max.
/// </LI>
/// <LI>
/// arth_1 rule: display only the values of the arthmetic
/// sub measures set with an increment of 1.
/// </LI>
/// <LI>
/// arth_2 rule: display only the values of the arthmetic
/// sub measures set with an increment of 2.
/// </LI>
/// <LI>
/// Measures set containing from 4 to 15 values:
/// </LI>
/// <LI>
/// min_max rule: display at most 10 items: min, max and the
/// 8 values in the middle of the sub measures set.
/// </LI>
/// <LI>
/// arth_xxx rule: display only the values of the arthmetic
/// sub measures set with an increment of xxx.
/// It is possible to add more than one rule with the pre-defined
/// sub measures set.
/// If one list is shorter than the others it is used.
/// If ALL_VALUES if is unset the default value is MIN_MAX_VALUES.
/// </LI>
/// </UL>
/// <para>
/// <b>lowerUpperBoxes</b>, if it is TRUE, two size boxes are display as legend
/// items, otherwise it is not displayed.
/// </para>
/// <para>
/// <b>maxValueSize</b>, it represents the ratio between the value legend and
/// the values size.
/// If we want to have a minor ratio between the legend part size and the
/// extent of the values representation, the maximum value size is assigned
/// to this field.
/// This is useful for Gantt Chart, Chronogram and Planning renderings when
/// for instance values has been defined where date are in minute unit,
/// it is not important to represent the values using the same number of
/// characters.
/// (Default is 1.0)
/// </para>
/// <para>
/// <b>start</b>, start point of this value legend part in current window
/// coordinates.
/// if marginType is REL_MARGIN window coordinates are between [0.0, 1.0] (Default
/// is (0.1, 0.1)
/// </para>
/// <para>
/// <b>end</b>, end point of this value legend part in current window
/// coordinates.
/// if marginType is REL_MARGIN window coordinates are between [0.0, 1.0] (Default
/// is (1.0, 1.0)
/// </para>
/// <p style="font-weight:bold">
/// ACTION BEHAVIOR
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLinearValueLegend" /> has no action
/// behavior.
/// </para>
/// <p style="font-weight:bold">
/// FILE FORMAT/DEFAULTS
/// </p>
/// <para>
/// When <xref href="IXLAVIK.MeshViz.Graph.PoLinearValueLegend" />
/// is written to a V1.1 inventor
/// file, the field values that differ from the defaults are stored.
/// </para>
/// <para>
/// Defaults:
/// </para>
/// <UL>
/// <LI>
/// valueDistribution = ALL_VALUES
/// </LI>
/// <LI>
/// lowerUpperBoxes = TRUE
/// </LI>
/// <LI>
/// maxValueSize = 1.0
/// </LI>
/// <LI>
/// start = (0.1, 0.1)
/// </LI>
/// <LI>
/// end = (1.0, 1.0)
/// </LI>
/// </UL>
/// <p style="font-weight:bold">
/// SEE ALSO
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" />
/// </para>
/// </remarks>
public partial class PoLinearValueLegend : PoAutoValueLegend
{
    #pragma warning disable CS1591 // Disable warning CS1591: Missing XML comment for publicly visible type or member
    /// <summary>
    /// ALL_VALUES is 0 and is passed by the public constructor. These numbers are stored in the
    /// native field and in files.
    /// </summary>
    public enum ValueDistributions
    {
        ALL_VALUES = 0,
        LINEAR_VALUES = 1,
        MIN_MAX_VALUES = 2,
    }
    #pragma warning restore CS1591

    private SoSFEnum<ValueDistributions> m_valueDistribution;

    /// <summary>
    /// it defines the values of measures set to represent.
    /// If value is ALL_VALUES all values of measures sets are taken to compute
    /// bounds sub measures sets. By default if there is more than 15 values,
    /// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> root node generates
    /// <xref href="IXLAVIK.MeshViz.Graph.PoItemLegend" />
    /// and applies rules to shorten quickly the list.
    /// </summary>
    public SoSFEnum<ValueDistributions> valueDistribution
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valueDistribution;
        }
    }

    /// <summary>
    /// The default of 1.0 leaves value text at its normal size relative to the legend part.
    /// </summary>
    private SoSFFloat m_maxValueSize;

    /// <summary>
    /// it represents the ratio between the value legend and
    /// the values size.
    /// If we want to have a minor ratio between the legend part size and the
    /// extent of the values representation, the maximum value size is assigned
    /// to this field.
    /// This is useful for Gantt Chart, Chronogram and Planning renderings when
    /// for instance values has been defined where date are in minute unit,
    /// it is not important to represent the values using the same number of
    /// characters.
    /// (Default is 1.0)
    /// </summary>
    public SoSFFloat maxValueSize
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_maxValueSize;
        }
    }

    private SoSFBool m_lowerUpperBoxes;

    /// <summary>
    /// if it is TRUE, two size boxes are display as legend
    /// items, otherwise it is not displayed.
    /// </summary>
    public SoSFBool lowerUpperBoxes
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lowerUpperBoxes;
        }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public PoLinearValueLegend(
        SbVec2f _start,
        SbVec2f _end)
        : base(ConstructorCommand.Internal)
    {
        // The public constructor creates the native node with ALL_VALUES. It binds the managed
        // fields only after that node exists, and disposes itself if either step throws.
        var catchException = false;
        try
        {
            // ALL_VALUES is fixed here, so valueDistribution must be changed through its field
            // after construction.
            CommonConstructor(_start, _end, ValueDistributions.ALL_VALUES);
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
    /// Constructor with the distribution of the values the legend shows.
    /// </summary>
    public PoLinearValueLegend(
        SbVec2f _start,
        SbVec2f _end,
        ValueDistributions _valueDistribution)
        : base(ConstructorCommand.Internal)
    {
        var catchException = false;
        try
        {
            CommonConstructor(_start, _end, _valueDistribution);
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
    protected internal PoLinearValueLegend(
        ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal unsafe PoLinearValueLegend(
        IntPtr obj,
        ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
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
    private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, ValueDistributions _valueDistribution)
    {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoLinearValueLegend")), true);
        InitializeManagedFields();
        start.Value = _start;
        end.Value = _end;
        valueDistribution.Value = _valueDistribution;
    }

    protected new unsafe void InitializeManagedFields()
    {
        m_valueDistribution = new SoSFEnum<ValueDistributions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueDistribution")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_maxValueSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxValueSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lowerUpperBoxes = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowerUpperBoxes")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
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
        var ptr = global::Module1.GetClassNodekitCatalog_0();
        if (ptr == null)
        {
            return null;
        }
        var instancePtr = new IntPtr((void*)ptr);
        return GetInstance<SoNodekitCatalog>(instancePtr);
    }
}
