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
/// Represent a non-linear part of legend based on the measures values.
/// </summary>
/// <remarks>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoNonLinearValueLegend1" /> is a
/// <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" /> for representing a measures set.
/// This class allows processing all measures values or only sub measures values.
/// This way the values are included in sub non-linear measures set.
/// All parameters regarding number of values and the arrangement of the values are
/// computed automatically.
/// </para>
/// <p style="font-weight:bold">
/// CLASS DEFINITION
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoNonLinearValueLegend1" /> is part of a
/// legend having the following members:
/// </para>
/// <para>
/// <b>valueSeparatorString</b>, if it is TRUE, the value separator is displayed,
/// otherwise it is not displayed.
/// </para>
/// <para>
/// <b>greaterLevelString</b>, if it is TRUE, the value equal to the start of the level
/// is displayed, otherwise it is not displayed.
/// </para>
/// <para>
/// <b>lessLevelString</b>, if it is TRUE, the value equal to the end of the level
/// is displayed, otherwise it is not displayed.
/// </para>
/// <p style="font-weight:bold">
/// ACTION BEHAVIOR
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoNonLinearValueLegend1" /> has no action
/// behavior.
/// </para>
/// <p style="font-weight:bold">
/// FILE FORMAT/DEFAULTS
/// </p>
/// <para>
/// When <xref href="IXLAVIK.MeshViz.Graph.PoNonLinearValueLegend1" />
/// is written to a V1.1 inventor
/// file, the field values that differ from the defaults are stored.
/// </para>
/// <para>
/// Defaults:
/// </para>
/// <UL>
/// <LI>
/// valueSeparatorString = NULL
/// </LI>
/// <LI>
/// greaterLevelString = NULL
/// </LI>
/// <LI>
/// lessLevelString = NULL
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
public partial class PoNonLinearValueLegend1 : PoAutoValueLegend
{
    /// <summary>
    /// The three string fields are declared out of order. Each property still returns the backing
    /// field of its own name.
    /// </summary>
    private SoSFString m_valueSeparatorString;

    /// <summary>
    /// if it is TRUE, the value equal to the end of the level
    /// is displayed, otherwise it is not displayed.
    /// </summary>
    public SoSFString lessLevelString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lessLevelString;
        }
    }

    private SoSFString m_greaterLevelString;

    /// <summary>
    /// if it is TRUE, the value equal to the start of the level
    /// is displayed, otherwise it is not displayed.
    /// </summary>
    public SoSFString greaterLevelString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_greaterLevelString;
        }
    }

    private SoSFString m_lessLevelString;

    /// <summary>
    /// if it is TRUE, the value separator is displayed,
    /// otherwise it is not displayed.
    /// </summary>
    public SoSFString valueSeparatorString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_valueSeparatorString;
        }
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal unsafe PoNonLinearValueLegend1(
        IntPtr obj,
        ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
        // This constructor adopts an existing native node. It attaches the handle first, then
        // binds the fields, and disposes the wrapper if either step fails.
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

    protected new unsafe void InitializeManagedFields()
    {
        m_valueSeparatorString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueSeparatorString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_greaterLevelString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "greaterLevelString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lessLevelString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lessLevelString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal PoNonLinearValueLegend1(
        ConstructorCommand c) : base(c)
    {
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
