// Stand-in for the toolkit's native core: the structured quadrilateral mesh that 106 builds. A new mesh keeps its
// cell counts (read back by GetNumCellsI/J) and its vertices, (numCellsI + 1) per row.
internal unsafe partial class Module1
{
    internal static global::SbStructuredQuadrilateralMesh* SbStructuredQuadrilateralMesh_new(ulong numCellsI, ulong numCellsJ)
    {
        var mesh = NativeStandIn.New("SbStructuredQuadrilateralMesh");
        *(ulong*)NativeStandIn.Slot(mesh, "NumCellsI") = numCellsI;
        *(ulong*)NativeStandIn.Slot(mesh, "NumCellsJ") = numCellsJ;
        return (global::SbStructuredQuadrilateralMesh*)mesh;
    }

    internal static void SbStructuredQuadrilateralMesh_setVertex(global::SbStructuredQuadrilateralMesh* mesh, ulong i, ulong j, IXLAVIK.Inventor.SbVec3f* vertex)
    {
        ulong numCellsI = *(ulong*)NativeStandIn.Slot(mesh, "NumCellsI");
        NativeStandIn.MFSet1(NativeStandIn.Slot(mesh, "Vertices"), (int)(j * (numCellsI + 1) + i), *vertex);
    }
}
