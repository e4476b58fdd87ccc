// Stand-in for the toolkit's native core, MeshViz part: the mesh that each mesh field holds. A field holds a
// mesh of its own (an empty one of the field's mesh class, made when first asked for) until a program sets
// another; a copy makes both fields hold the same mesh, and two fields are equal when they hold the same mesh.
using System;

internal unsafe partial class NativeMethods
{
    internal static global::PbRegularCartesianGrid2D* PoSFRegularCartesianGrid2D_GetValue(global::PoSFRegularCartesianGrid2D* f) { return (global::PbRegularCartesianGrid2D*)NativeStandIn.FieldMesh(f, "PbRegularCartesianGrid2D"); }
    internal static void PoSFRegularCartesianGrid2D_SetValue(global::PoSFRegularCartesianGrid2D* f, global::PbRegularCartesianGrid2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static object WrapPbRegularCartesianGrid2D(global::PbRegularCartesianGrid2D* mesh, Type type) { return NativeStandIn.Wrap(mesh, type); }
    internal static global::PbRegularCartesianGrid3D* PoSFRegularCartesianGrid3D_GetValue(global::PoSFRegularCartesianGrid3D* f) { return (global::PbRegularCartesianGrid3D*)NativeStandIn.FieldMesh(f, "PbRegularCartesianGrid3D"); }
    internal static void PoSFRegularCartesianGrid3D_SetValue(global::PoSFRegularCartesianGrid3D* f, global::PbRegularCartesianGrid3D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static object WrapPbRegularCartesianGrid3D(global::PbRegularCartesianGrid3D* mesh, Type type) { return NativeStandIn.Wrap(mesh, type); }
    internal static global::PbRegularMesh1D* PoSFRegularMesh1D_GetValue(global::PoSFRegularMesh1D* f) { return (global::PbRegularMesh1D*)NativeStandIn.FieldMesh(f, "PbRegularMesh1D"); }
    internal static void PoSFRegularMesh1D_SetValue(global::PoSFRegularMesh1D* f, global::PbRegularMesh1D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static object WrapPbRegularMesh1D(global::PbRegularMesh1D* mesh, Type type) { return NativeStandIn.Wrap(mesh, type); }
    internal static global::PbTetrahedronMesh3D* PoSFTetrahedronMesh3D_GetValue(global::PoSFTetrahedronMesh3D* f) { return (global::PbTetrahedronMesh3D*)NativeStandIn.FieldMesh(f, "PbTetrahedronMesh3D"); }
    internal static void PoSFTetrahedronMesh3D_SetValue(global::PoSFTetrahedronMesh3D* f, global::PbTetrahedronMesh3D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static object WrapPbTetrahedronMesh3D(global::PbTetrahedronMesh3D* mesh, Type type) { return NativeStandIn.Wrap(mesh, type); }
    internal static global::PbTriangleMesh2D* PoSFTriangleMesh2D_GetValue(global::PoSFTriangleMesh2D* f) { return (global::PbTriangleMesh2D*)NativeStandIn.FieldMesh(f, "PbTriangleMesh2D"); }
    internal static void PoSFTriangleMesh2D_SetValue(global::PoSFTriangleMesh2D* f, global::PbTriangleMesh2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static object WrapPbTriangleMesh2D(global::PbTriangleMesh2D* mesh, Type type) { return NativeStandIn.Wrap(mesh, type); }
}

namespace IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D
{
    internal static unsafe class Export
    {
        internal static IXLAVIK.Inventor.SoNetBase GetValueAndSetToNull(IntPtr f, Type type) { return (IXLAVIK.Inventor.SoNetBase)NativeStandIn.Wrap(NativeStandIn.FieldMesh(f.ToPointer(), "PbCartesianGrid2D"), type); }
        internal static void SetValue(IntPtr f, IntPtr mesh) { NativeStandIn.SetFieldMesh(f.ToPointer(), mesh.ToPointer()); }
        internal static void CopyFrom(IntPtr f, IntPtr other) { NativeStandIn.SetFieldMesh(f.ToPointer(), NativeStandIn.FieldMesh(other.ToPointer(), "PbCartesianGrid2D")); }
        internal static int OperatorEqualEqual(IntPtr f, IntPtr other) { return NativeStandIn.FieldMesh(f.ToPointer(), "PbCartesianGrid2D") == NativeStandIn.FieldMesh(other.ToPointer(), "PbCartesianGrid2D") ? 1 : 0; }
    }
}

namespace IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid3D
{
    internal static unsafe class Export
    {
        internal static IXLAVIK.Inventor.SoNetBase GetValueAndSetToNull(IntPtr f, Type type) { return (IXLAVIK.Inventor.SoNetBase)NativeStandIn.Wrap(NativeStandIn.FieldMesh(f.ToPointer(), "PbCartesianGrid3D"), type); }
        internal static void SetValue(IntPtr f, IntPtr mesh) { NativeStandIn.SetFieldMesh(f.ToPointer(), mesh.ToPointer()); }
        internal static void CopyFrom(IntPtr f, IntPtr other) { NativeStandIn.SetFieldMesh(f.ToPointer(), NativeStandIn.FieldMesh(other.ToPointer(), "PbCartesianGrid3D")); }
        internal static int OperatorEqualEqual(IntPtr f, IntPtr other) { return NativeStandIn.FieldMesh(f.ToPointer(), "PbCartesianGrid3D") == NativeStandIn.FieldMesh(other.ToPointer(), "PbCartesianGrid3D") ? 1 : 0; }
    }
}

namespace IXLAVIK.MeshViz.Internal.Fields.PoSFHexahedronMesh3D
{
    internal static unsafe class Export
    {
        internal static IXLAVIK.Inventor.SoNetBase GetValueAndSetToNull(IntPtr f, Type type) { return (IXLAVIK.Inventor.SoNetBase)NativeStandIn.Wrap(NativeStandIn.FieldMesh(f.ToPointer(), "PbHexahedronMesh3D"), type); }
        internal static void SetValue(IntPtr f, IntPtr mesh) { NativeStandIn.SetFieldMesh(f.ToPointer(), mesh.ToPointer()); }
        internal static void CopyFrom(IntPtr f, IntPtr other) { NativeStandIn.SetFieldMesh(f.ToPointer(), NativeStandIn.FieldMesh(other.ToPointer(), "PbHexahedronMesh3D")); }
        internal static int OperatorEqualEqual(IntPtr f, IntPtr other) { return NativeStandIn.FieldMesh(f.ToPointer(), "PbHexahedronMesh3D") == NativeStandIn.FieldMesh(other.ToPointer(), "PbHexahedronMesh3D") ? 1 : 0; }
    }
}

namespace IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D
{
    internal static unsafe class Export
    {
        internal static IXLAVIK.Inventor.SoNetBase GetValueAndSetToNull(IntPtr f, Type type) { return (IXLAVIK.Inventor.SoNetBase)NativeStandIn.Wrap(NativeStandIn.FieldMesh(f.ToPointer(), "PbIndexedMesh2D"), type); }
        internal static void SetValue(IntPtr f, IntPtr mesh) { NativeStandIn.SetFieldMesh(f.ToPointer(), mesh.ToPointer()); }
        internal static void CopyFrom(IntPtr f, IntPtr other) { NativeStandIn.SetFieldMesh(f.ToPointer(), NativeStandIn.FieldMesh(other.ToPointer(), "PbIndexedMesh2D")); }
        internal static int OperatorEqualEqual(IntPtr f, IntPtr other) { return NativeStandIn.FieldMesh(f.ToPointer(), "PbIndexedMesh2D") == NativeStandIn.FieldMesh(other.ToPointer(), "PbIndexedMesh2D") ? 1 : 0; }
    }
}

namespace IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh3D
{
    internal static unsafe class Export
    {
        internal static IXLAVIK.Inventor.SoNetBase GetValueAndSetToNull(IntPtr f, Type type) { return (IXLAVIK.Inventor.SoNetBase)NativeStandIn.Wrap(NativeStandIn.FieldMesh(f.ToPointer(), "PbIndexedMesh3D"), type); }
        internal static void SetValue(IntPtr f, IntPtr mesh) { NativeStandIn.SetFieldMesh(f.ToPointer(), mesh.ToPointer()); }
        internal static void CopyFrom(IntPtr f, IntPtr other) { NativeStandIn.SetFieldMesh(f.ToPointer(), NativeStandIn.FieldMesh(other.ToPointer(), "PbIndexedMesh3D")); }
        internal static int OperatorEqualEqual(IntPtr f, IntPtr other) { return NativeStandIn.FieldMesh(f.ToPointer(), "PbIndexedMesh3D") == NativeStandIn.FieldMesh(other.ToPointer(), "PbIndexedMesh3D") ? 1 : 0; }
    }
}

internal unsafe partial class Module1
{
    internal static global::PbIrregularMesh1D* PoSFIrregularMesh1D_virtual_value_get(global::PoSFIrregularMesh1D* f) { return (global::PbIrregularMesh1D*)NativeStandIn.FieldMesh(f, "PbIrregularMesh1D"); }
    internal static void PoSFIrregularMesh1D_virtual_value_set(global::PoSFIrregularMesh1D* f, global::PbIrregularMesh1D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static global::PbIrregularMesh1D* PoSFIrregularMesh1D_getValue(global::PoSFIrregularMesh1D* f) { return PoSFIrregularMesh1D_virtual_value_get(f); }
    internal static void PoSFIrregularMesh1D_setValue(global::PoSFIrregularMesh1D* f, global::PbIrregularMesh1D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static void PoSFIrregularMesh1D_cocxxz(global::PoSFIrregularMesh1D* f, global::PoSFIrregularMesh1D* other) { NativeStandIn.SetFieldMesh(f, PoSFIrregularMesh1D_virtual_value_get(other)); }
    internal static uint PoSFIrregularMesh1D_csoiveq(global::PoSFIrregularMesh1D* f, global::PoSFIrregularMesh1D* other) { return PoSFIrregularMesh1D_virtual_value_get(f) == PoSFIrregularMesh1D_virtual_value_get(other) ? 1u : 0u; }
    internal static global::PbParalCartesianGrid2D* PoSFParalCartesianGrid2D_virtual_value_get(global::PoSFParalCartesianGrid2D* f) { return (global::PbParalCartesianGrid2D*)NativeStandIn.FieldMesh(f, "PbParalCartesianGrid2D"); }
    internal static void PoSFParalCartesianGrid2D_virtual_value_set(global::PoSFParalCartesianGrid2D* f, global::PbParalCartesianGrid2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static global::PbParalCartesianGrid2D* PoSFParalCartesianGrid2D_getValue(global::PoSFParalCartesianGrid2D* f) { return PoSFParalCartesianGrid2D_virtual_value_get(f); }
    internal static void PoSFParalCartesianGrid2D_setValue(global::PoSFParalCartesianGrid2D* f, global::PbParalCartesianGrid2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static void PoSFParalCartesianGrid2D_cocxxz(global::PoSFParalCartesianGrid2D* f, global::PoSFParalCartesianGrid2D* other) { NativeStandIn.SetFieldMesh(f, PoSFParalCartesianGrid2D_virtual_value_get(other)); }
    internal static uint PoSFParalCartesianGrid2D_csoiveq(global::PoSFParalCartesianGrid2D* f, global::PoSFParalCartesianGrid2D* other) { return PoSFParalCartesianGrid2D_virtual_value_get(f) == PoSFParalCartesianGrid2D_virtual_value_get(other) ? 1u : 0u; }
    internal static global::PbParalCartesianGrid3D* PoSFParalCartesianGrid3D_virtual_value_get(global::PoSFParalCartesianGrid3D* f) { return (global::PbParalCartesianGrid3D*)NativeStandIn.FieldMesh(f, "PbParalCartesianGrid3D"); }
    internal static void PoSFParalCartesianGrid3D_virtual_value_set(global::PoSFParalCartesianGrid3D* f, global::PbParalCartesianGrid3D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static global::PbParalCartesianGrid3D* PoSFParalCartesianGrid3D_getValue(global::PoSFParalCartesianGrid3D* f) { return PoSFParalCartesianGrid3D_virtual_value_get(f); }
    internal static void PoSFParalCartesianGrid3D_setValue(global::PoSFParalCartesianGrid3D* f, global::PbParalCartesianGrid3D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static void PoSFParalCartesianGrid3D_cocxxz(global::PoSFParalCartesianGrid3D* f, global::PoSFParalCartesianGrid3D* other) { NativeStandIn.SetFieldMesh(f, PoSFParalCartesianGrid3D_virtual_value_get(other)); }
    internal static uint PoSFParalCartesianGrid3D_csoiveq(global::PoSFParalCartesianGrid3D* f, global::PoSFParalCartesianGrid3D* other) { return PoSFParalCartesianGrid3D_virtual_value_get(f) == PoSFParalCartesianGrid3D_virtual_value_get(other) ? 1u : 0u; }
    internal static global::PbPolarGrid2D* PoSFPolarGrid2D_virtual_value_get(global::PoSFPolarGrid2D* f) { return (global::PbPolarGrid2D*)NativeStandIn.FieldMesh(f, "PbPolarGrid2D"); }
    internal static void PoSFPolarGrid2D_virtual_value_set(global::PoSFPolarGrid2D* f, global::PbPolarGrid2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static global::PbPolarGrid2D* PoSFPolarGrid2D_getValue(global::PoSFPolarGrid2D* f) { return PoSFPolarGrid2D_virtual_value_get(f); }
    internal static void PoSFPolarGrid2D_setValue(global::PoSFPolarGrid2D* f, global::PbPolarGrid2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static void PoSFPolarGrid2D_cocxxz(global::PoSFPolarGrid2D* f, global::PoSFPolarGrid2D* other) { NativeStandIn.SetFieldMesh(f, PoSFPolarGrid2D_virtual_value_get(other)); }
    internal static uint PoSFPolarGrid2D_csoiveq(global::PoSFPolarGrid2D* f, global::PoSFPolarGrid2D* other) { return PoSFPolarGrid2D_virtual_value_get(f) == PoSFPolarGrid2D_virtual_value_get(other) ? 1u : 0u; }
    internal static global::PbQuadrangleMesh2D* PoSFQuadrangleMesh2D_virtual_value_get(global::PoSFQuadrangleMesh2D* f) { return (global::PbQuadrangleMesh2D*)NativeStandIn.FieldMesh(f, "PbQuadrangleMesh2D"); }
    internal static void PoSFQuadrangleMesh2D_virtual_value_set(global::PoSFQuadrangleMesh2D* f, global::PbQuadrangleMesh2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static global::PbQuadrangleMesh2D* PoSFQuadrangleMesh2D_getValue(global::PoSFQuadrangleMesh2D* f) { return PoSFQuadrangleMesh2D_virtual_value_get(f); }
    internal static void PoSFQuadrangleMesh2D_setValue(global::PoSFQuadrangleMesh2D* f, global::PbQuadrangleMesh2D* mesh) { NativeStandIn.SetFieldMesh(f, mesh); }
    internal static void PoSFQuadrangleMesh2D_cocxxz(global::PoSFQuadrangleMesh2D* f, global::PoSFQuadrangleMesh2D* other) { NativeStandIn.SetFieldMesh(f, PoSFQuadrangleMesh2D_virtual_value_get(other)); }
    internal static uint PoSFQuadrangleMesh2D_csoiveq(global::PoSFQuadrangleMesh2D* f, global::PoSFQuadrangleMesh2D* other) { return PoSFQuadrangleMesh2D_virtual_value_get(f) == PoSFQuadrangleMesh2D_virtual_value_get(other) ? 1u : 0u; }
}
