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
/// Represent a part of legend.
/// </summary>
/// <remarks>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" /> is a
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" /> for representing a measures set.
/// </para>
/// <p style="font-weight:bold">
/// CLASS DEFINITION
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" /> is part of
/// a legend having eight members:
/// </para>
/// <para>
/// <b>isovaluesList</b>, numeric values list of measures set to represent this
/// this part of legend. See <xref href="IXLAVIK.MeshViz.Graph.PbIsovaluesList" />
/// for more details. By default this list is empty.
/// </para>
/// <para>
/// <b>format</b>, substitution format for representing the name of the measures set
/// this part of legend is linked with. See <xref href="IXLAVIK.MeshViz.Graph.PbNumericDisplayFormat" />
/// for more details.
/// </para>
/// <para>
/// <b>dataMapping</b>, expression when evaluated describes the float value to represent
/// this part of legend. See <xref href="IXLAVIK.MeshViz.Graph.PbDataMapping" />
/// for more details.
/// </para>
/// <para>
/// <b>lowerUndefString</b>, text string to indicate that the value is low
/// undefined.
/// </para>
/// <para>
/// <b>upperUndefString</b>, text string to indicate that the value is upper
/// undefined.
/// </para>
/// <para>
/// <b>firstValue</b>, integer values list of scalar field.
/// </para>
/// <para>
/// <b>lastValue</b>, integer values of scalar field.
/// </para>
/// <para>
/// <b>periodValue</b>, interval between two values i.e.
/// There is no x so that withValue = firstValue + periodValue * x.
/// </para>
/// <p style="font-weight:bold">
/// ACTION BEHAVIOR
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" /> has no action
/// behavior.
/// </para>
/// <p style="font-weight:bold">
/// FILE FORMAT/DEFAULTS
/// </p>
/// <para>
/// When <xref href="IXLAVIK.MeshViz.Graph.PoValueLegend" />
/// is written to a V1.1 inventor
/// file, the field values that differ from the defaults are stored.
/// </para>
/// <para>
/// Defaults:
/// </para>
/// <UL>
/// <LI>
/// lowerUndefString = " "
/// </LI>
/// <LI>
/// upperUndefString = "?"
/// </LI>
/// <LI>
/// firstValue = 1
/// </LI>
/// <LI>
/// lastValue = 1
/// </LI>
/// <LI>
/// periodValue = 1
/// </LI>
/// </UL>
/// <p style="font-weight:bold">
/// SEE ALSO
/// </p>
/// <para>
/// <xref href="IXLAVIK.MeshViz.Graph.PbIsovaluesList" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PbNumericDisplayFormat" />,
/// <xref href="IXLAVIK.MeshViz.Graph.PoLegend" />
/// </para>
/// </remarks>
public partial class PoValueLegend : PoLegend
{
    /// <summary>
    /// Each setter on this node keeps the passed attribute object alive through its own handle. The
    /// three handles are freed independently, on replacement and on disposal.
    /// </summary>
    private GCHandle m_setIsovaluesList_isovaluesList_StrongReference;

    /// <summary>
    /// The field declarations below are interleaved with the properties. Each property returns the
    /// backing field of its own name, not the field declared just before it.
    /// </summary>
    private SoSFString m_lowerUndefString;

    /// <summary>
    /// text string to indicate that the value is upper
    /// undefined.
    /// </summary>
    public SoSFString upperUndefString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_upperUndefString;
        }
    }

    /// <summary>
    /// firstValue, lastValue and periodValue are unsigned shorts, so the integer values they hold
    /// range from 0 to 65535.
    /// </summary>
    private SoSFUShort m_lastValue;

    /// <summary>
    /// text string to indicate that the value is low
    /// undefined.
    /// </summary>
    public SoSFString lowerUndefString
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lowerUndefString;
        }
    }

    private GCHandle m_setFormat_format_StrongReference;

    private GCHandle m_setDataMapping_dataMapping_StrongReference;

    private SoSFString m_upperUndefString;

    /// <summary>
    /// interval between two values i.e.
    /// There is no x so that withValue = firstValue + periodValue * x.
    /// </summary>
    public SoSFUShort periodValue
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_periodValue;
        }
    }

    private SoSFUShort m_firstValue;

    /// <summary>
    /// integer values of scalar field.
    /// </summary>
    public SoSFUShort firstValue
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_firstValue;
        }
    }

    private SoSFUShort m_periodValue;

    /// <summary>
    /// integer values of scalar field.
    /// </summary>
    public SoSFUShort lastValue
    {
        get
        {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_lastValue;
        }
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal(
        [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Disposing while the node is still referenced elsewhere is refused, so that other holders
        // do not see a freed native node.
        if (disposingManaged && !IsDisposable)
            throw new IllegalObjectStateException("Object still referenced.");

        // All three kept-alive attributes are released once, on the first disposal, before the
        // base class frees the native node.
        if (!HasDispose)
        {
            // Each handle is freed only if it was allocated, because freeing an unallocated
            // GCHandle throws.
            if (m_setIsovaluesList_isovaluesList_StrongReference.IsAllocated)
                m_setIsovaluesList_isovaluesList_StrongReference.Free();

            if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
                m_setDataMapping_dataMapping_StrongReference.Free();

            if (m_setFormat_format_StrongReference.IsAllocated)
                m_setFormat_format_StrongReference.Free();
        }

        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal PoValueLegend(
        ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// <p><b>Only for internal use</b></p>
    /// </summary>
    protected internal unsafe PoValueLegend(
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

    protected new unsafe void InitializeManagedFields()
    {
        m_lowerUndefString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowerUndefString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_lastValue = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lastValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_upperUndefString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "upperUndefString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_firstValue = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "firstValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_periodValue = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "periodValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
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

    /// <summary>
    /// Set numeric values list of measures set to represent this
    /// this part of legend.
    /// </summary>
    public unsafe void SetIsovaluesList(
        PbIsovaluesList isovaluesList)
    {
        // The old list's handle is released before the native node is repointed, so only the list
        // currently set is kept alive.
        if (m_setIsovaluesList_isovaluesList_StrongReference.IsAllocated)
        {
            m_setIsovaluesList_isovaluesList_StrongReference.Free();
            CandidateForStrongReference = false;
        }

        // A null list becomes a null native pointer and clears the list on the node. No handle is
        // taken for it.
        var isovaluesListPtr = GetUnmanagedHandle(isovaluesList);
        var thisPtr = UnmanagedHandle;
        global::Module1.SetIsovaluesList_4(thisPtr.ToPointer(), isovaluesListPtr.ToPointer());

        // This null test uses ==, while the other setters cast to object first. An overloaded ==
        // on PbIsovaluesList would therefore decide this branch.
        if (isovaluesList != null)
        {
            // The wrapper is held only after the native node points at it. The native node stores
            // a raw pointer and cannot keep the managed wrapper reachable by itself.
            var isovaluesListHandle = GCHandle.Alloc(isovaluesList, GCHandleType.Normal);
            m_setIsovaluesList_isovaluesList_StrongReference = isovaluesListHandle;
            CandidateForStrongReference = true;
        }
    }

    /// <summary>
    /// Get substitution format for representing the name of the measures set
    /// this part of legend is linked with.
    /// </summary>
    public unsafe PbNumericDisplayFormat GetFormat()
    {
        var ptr = UnmanagedHandle;
        // GC.KeepAlive on both paths keeps this node alive until the native call has returned.
        var result = global::Module1.GetFormat_5(ptr.ToPointer());

        if (result == null)
        {
            GC.KeepAlive(this);
            return null;
        }

        var type = typeof(PbNumericDisplayFormat);
        var value = SoNetBase.GetTypeSafeInstance(
            result, type);

        GC.KeepAlive(this);
        return (PbNumericDisplayFormat)value;
    }

    /// <summary>
    /// Set substitution format for representing the name of the measures set
    /// this part of legend is linked with.
    /// </summary>
    public unsafe void SetFormat(
        PbNumericDisplayFormat format)
    {
        // The previous format is released before the new one is set, so replacing the format does
        // not leak a handle.
        if (m_setFormat_format_StrongReference.IsAllocated)
        {
            m_setFormat_format_StrongReference.Free();
            CandidateForStrongReference = false;
        }

        var formatPtr = GetUnmanagedHandle(format);
        var thisPtr = UnmanagedHandle;
        global::Module1.SetFormat_6(thisPtr.ToPointer(), formatPtr.ToPointer());

        // The cast to object keeps the null test a reference comparison regardless of operators on
        // the format type.
        if ((object)format != null)
        {
            var formatHandle = GCHandle.Alloc(format, GCHandleType.Normal);
            m_setFormat_format_StrongReference = formatHandle;
            CandidateForStrongReference = true;
        }
    }

    /// <summary>
    /// Get expression when evaluated describes the float value to represent
    /// this part of legend.
    /// </summary>
    public unsafe PbDataMapping GetDataMapping()
    {
        var ptr = UnmanagedHandle;
        var result = global::Module1.GetDataMapping_7(ptr.ToPointer());

        if (result == null)
        {
            GC.KeepAlive(this);
            return null;
        }

        var type = typeof(PbDataMapping);
        var value = SoNetBase.GetTypeSafeInstance(
            result, type);

        GC.KeepAlive(this);
        return (PbDataMapping)value;
    }

    /// <summary>
    /// Set expression when evaluated describes the float value to represent
    /// this part of legend.
    /// </summary>
    public unsafe void SetDataMapping(
        PbDataMapping dataMapping)
    {
        // As with the other setters, the old mapping's handle is freed before the new one is
        // stored. A null argument clears the mapping and holds nothing.
        if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
        {
            m_setDataMapping_dataMapping_StrongReference.Free();
            CandidateForStrongReference = false;
        }

        var dataMappingPtr = GetUnmanagedHandle(dataMapping);
        var thisPtr = UnmanagedHandle;
        global::Module1.SetDataMapping_8(thisPtr.ToPointer(), dataMappingPtr.ToPointer());

        if ((object)dataMapping != null)
        {
            var dataMappingHandle = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
            m_setDataMapping_dataMapping_StrongReference = dataMappingHandle;
            CandidateForStrongReference = true;
        }
    }

    /// <summary>
    /// Return the numeric values list.
    /// </summary>
    public unsafe PbIsovaluesList GetIsovaluesList()
    {
        var ptr = UnmanagedHandle;
        // A null pointer means no list is set and is returned as null. Otherwise the managed
        // wrapper mapped to that native list is returned.
        var result = global::Module1.GetIsovaluesList_9(ptr.ToPointer());
        if (result==null)
        {
            GC.KeepAlive(this);
            return null;
        }
        var type = typeof(PbIsovaluesList);
        var value = SoNetBase.GetTypeSafeInstance(
            result, type);

        GC.KeepAlive(this);
        return (PbIsovaluesList)value;
    }
}
