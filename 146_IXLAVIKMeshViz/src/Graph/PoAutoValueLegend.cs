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
/// Represent a part of legend based on the measures values.
/// </summary>
/// <remarks>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" /> is a
/// <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" /> for representing a measures set.
/// This class allows processing all measures set values. This way the
/// node must compute the sub measures up and low bounds.
/// </para>
/// <p style="font-weight:bold">
/// CLASS DEFINITION
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" /> is part of a
/// legend having two members:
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
/// <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" /> has no action
/// behavior.
/// </para>
/// <p style="font-weight:bold">
/// FILE FORMAT/DEFAULTS
/// </p>
/// <para>
/// When <xref href="IXLAVIK.MeshViz.Graph.PoAutoValueLegend" />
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
/// </UL>
/// <p style="font-weight:bold">
/// SEE ALSO
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PoLinearValueLegend" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PoNonLinearValueLegend1" />
/// </para>
/// </remarks>
public partial class PoAutoValueLegend : PoValueLegend
{
    /// <summary>
    /// The m_start and m_end backing fields hide the same-named members of the ancestors, because
    /// this class declares its own start and end fields.
    /// </summary>
    private SoSFVec2f m_end;

    /// <summary>
    /// start point of this value legend part in current window
    /// coordinates.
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

    private SoSFVec2f m_start;

    /// <summary>
    /// end point of this value legend part in current window
    /// coordinates.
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
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal unsafe PoAutoValueLegend(
        IntPtr obj,
        ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
        // This constructor adopts an existing native node. If handle setup or field binding
        // throws, the finally block disposes the wrapper.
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
        m_end = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_start = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal PoAutoValueLegend(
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
