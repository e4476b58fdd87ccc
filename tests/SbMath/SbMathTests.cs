using System;
using IXLAVIK.Inventor;
using Xunit;

public class SbMathTests
{
    static void Near(SbVec3f expected, SbVec3f actual)
    {
        Assert.True((expected - actual).Length() < 1e-4f, $"expected {expected}, got {actual}");
    }

    [Fact]
    public void VectorsCompareEveryComponent()
    {
        Assert.False(new SbVec2s(1, 2) == new SbVec2s(1, 3));
        Assert.False(new SbVec4ub(1, 2, 3, 4) == new SbVec4ub(1, 2, 3, 5));
        Assert.False(new SbVec3d(1, 2, 3) == new SbVec3d(1, 2, 4));
        Assert.True(new SbVec3i32(1, 2, 3) == new SbVec3i32(1, 2, 3));
    }

    [Fact]
    public void DotOfUnsignedVectorsNearTheShortMaximumKeepsItsFullValue()
    {
        // 4 x 65535 x 65535 is above the int range.
        var us = new SbVec4us(65535);
        Assert.Equal(17179344900L, us.Dot(us));
        var ui = new SbVec4ui32(65535u);
        Assert.Equal(17179344900L, ui.Dot(ui));
    }

    [Fact]
    public void RotationTurnsVectorsCounterclockwiseAndComposesFirstToLast()
    {
        var quarterZ = new SbRotation(new SbVec3f(0, 0, 1), (float)(Math.PI / 2));
        quarterZ.MultVec(new SbVec3f(1, 0, 0), out SbVec3f v);
        Near(new SbVec3f(0, 1, 0), v);

        // q1 * q2 applies q1 first: X then Z takes +Y to +Z; the other order would give -X.
        var quarterX = new SbRotation(new SbVec3f(1, 0, 0), (float)(Math.PI / 2));
        (quarterX * quarterZ).MultVec(new SbVec3f(0, 1, 0), out v);
        Near(new SbVec3f(0, 0, 1), v);

        new SbRotation(new SbVec3f(1, 0, 0), new SbVec3f(0, 0, 1)).MultVec(new SbVec3f(1, 0, 0), out v);
        Near(new SbVec3f(0, 0, 1), v);

        // Back from the matrix form: the same axis and angle.
        new SbRotation((SbMatrix)quarterZ).GetValue(out SbVec3f axis, out float angle);
        Near(new SbVec3f(0, 0, 1), axis);
        Assert.Equal(Math.PI / 2, angle, 4);
    }

    [Fact]
    public void MatrixInverseUndoesItAndDecompositionRebuildsIt()
    {
        var m = new SbMatrix();
        m.SetTransform(new SbVec3f(1, 2, 3), new SbRotation(new SbVec3f(0, 1, 0), 0.7f), new SbVec3f(2, 3, 4),
                       new SbRotation(new SbVec3f(1, 1, 0), 0.4f), new SbVec3f(0.5f, 0, 0));

        SbMatrix product = m * m.Inverse();
        for (int i = 0; i < 4; i++)
            for (int j = 0; j < 4; j++)
                Assert.Equal(i == j ? 1.0f : 0.0f, product[i, j], 4);

        m.GetTransform(out SbVec3f t, out SbRotation r, out SbVec3f s, out SbRotation so, out SbVec3f c);
        var rebuilt = new SbMatrix();
        rebuilt.SetTransform(t, r, s, so, c);
        for (int i = 0; i < 4; i++)
            for (int j = 0; j < 4; j++)
                Assert.Equal(m[i, j], rebuilt[i, j], 3);

        // Row vectors: scale by 2 first, then translate, so (1,0,0) lands on (2,0,0) + (1,2,3).
        var scaleThenMove = new SbMatrix();
        scaleThenMove.SetScale(new SbVec3f(2, 2, 2));
        var move = new SbMatrix();
        move.SetTranslate(new SbVec3f(1, 2, 3));
        (scaleThenMove * move).MultVecMatrix(new SbVec3f(1, 0, 0), out SbVec3f p);
        Near(new SbVec3f(3, 2, 3), p);
        move.MultDirMatrix(new SbVec3f(1, 0, 0), out p);
        Near(new SbVec3f(1, 0, 0), p);
    }

    [Fact]
    public void BoxTransformedByMatrixBoundsTheMovedCorners()
    {
        var m = new SbMatrix();
        var move = new SbVec3f(10, 0, 0);
        var turn = new SbRotation(new SbVec3f(0, 0, 1), (float)(Math.PI / 2));
        var scale = new SbVec3f(1, 1, 1);
        m.SetTransform(ref move, ref turn, ref scale);
        var box = new SbBox3f(new SbVec3f(0, 0, 0), new SbVec3f(2, 1, 1));
        box.Transform(m);
        Near(new SbVec3f(9, 0, 0), box.Min);
        Near(new SbVec3f(10, 2, 1), box.Max);
    }

    [Fact]
    public void PlaneDistanceIsSignedAlongTheNormal()
    {
        var plane = new SbPlane(new SbVec3f(0, 0, 2), new SbVec3f(5, 5, -3));
        Near(new SbVec3f(0, 0, 1), plane.Normal);
        Assert.Equal(-3.0f, plane.DistanceFromOrigin, 5);

        // Counterclockwise seen from +Z gives the +Z normal.
        var fromPoints = new SbPlane(new SbVec3f(0, 0, 1), new SbVec3f(1, 0, 1), new SbVec3f(0, 1, 1));
        Near(new SbVec3f(0, 0, 1), fromPoints.Normal);
        Assert.Equal(1.0f, fromPoints.DistanceFromOrigin, 5);

        fromPoints.Offset(-2);
        Assert.True(fromPoints.Intersect(new SbLine(new SbVec3f(1, 1, 5), new SbVec3f(1, 1, 4)), out SbVec3f hit));
        Near(new SbVec3f(1, 1, -1), hit);
        Assert.False(fromPoints.Intersect(new SbLine(new SbVec3f(0, 0, 5), new SbVec3f(1, 0, 5)), out hit));

        var corner = new SbVec3f(new SbPlane(new SbVec3f(1, 0, 0), 1), new SbPlane(new SbVec3f(0, 1, 0), 2), new SbPlane(new SbVec3f(0, 0, 1), 3));
        Near(new SbVec3f(1, 2, 3), corner);
    }

    [Fact]
    public void ColorPacksAsRgbaAndConvertsFromHsv()
    {
        Assert.Equal(0xFF8000FFu, new SbColor(1.0f, 0.5f, 0.0f).GetPackedValue());
        Assert.Equal(0x000000FFu, new SbColor(-1.0f, 0.0f, 0.0f).GetPackedValue());

        var c = new SbColor();
        c.SetHSVValue(2.0f / 3.0f, 1.0f, 1.0f);
        Assert.Equal(0x0000FFFFu, c.GetPackedValue());
        c.SetHSVValue(0.0f, 0.0f, 0.5f);
        Assert.Equal(0x808080FFu, c.GetPackedValue());
    }

    [Fact]
    public void NativeArrayOverAnArrayHoldsItsElements()
    {
        var stream = new IXLAVIK.Inventor.Generic.SbNativeArray<int>(new[] { 4, 5, 6 });
        Assert.Equal(new[] { 4, 5, 6 }, stream.ToArray());
        Assert.Equal(0, new IXLAVIK.Inventor.Generic.SbNativeArray<int>(new int[0]).Length);
    }

    [Fact]
    public void TimesCompareByTheirValueBelowZeroAndUpToMaxTime()
    {
        SbTime diff = new SbTime(0.0) - new SbTime(1.5);
        Assert.Equal(-1.5, diff.GetValue(), 6);
        Assert.True(diff < new SbTime(-1.2));
        Assert.True(diff == new SbTime(-1.5));
        Assert.True(new SbTime(1.0) < SbTime.MaxTime());
    }

    [Fact]
    public void ViewVolumeProjectsToTheWindowAndBack()
    {
        var vv = new SbViewVolume();
        vv.Perspective((float)(Math.PI / 2), 1.0f, 1.0f, 3.0f);
        // The frustum edge maps to the window corner at any depth; near is 0 and far is 1.
        Near(new SbVec3f(1, 1, 0), vv.ProjectToScreen(new SbVec3f(1, 1, -1)));
        Near(new SbVec3f(1, 1, 1), vv.ProjectToScreen(new SbVec3f(3, 3, -3)));

        var world = new SbVec3f(0.3f, -0.2f, -2.0f);
        Near(world, vv.ProjectFromScreen(vv.ProjectToScreen(world)));
    }

    [Fact]
    public void ZNarrowMovesTheNearDistanceByTheDepthShift()
    {
        var vv = new SbViewVolume();
        vv.Perspective((float)(Math.PI / 2), 1.0f, 1.0f, 9.0f);
        // Fraction 1 is the old near plane (1), fraction 0 the old far plane (9): 0.5 lies at 5.
        Assert.Equal(5.0f, vv.ZNarrow(0.5f, 0.0f).GetNearDist(), 4);
    }

    [Fact]
    public void FrustumPutsTheNearPlaneInFrontOfTheEye()
    {
        object boxed = new SbViewVolume();
        Private.Call(boxed, "Frustum", -1.0f, 1.0f, -1.0f, 1.0f, 1.0f, 9.0f);
        var vv = (SbViewVolume)boxed;
        // Halfway in depth the near plane lies 5 in front of the eye, where this 90-degree frustum is 10 wide.
        Assert.Equal(10.0f, vv.ZNarrow(0.5f, 0.0f).GetWidth(), 4);
    }

    [Fact]
    public void NarrowingDepthKeepsTheStereoView()
    {
        var vv = new SbViewVolume();
        vv.Perspective((float)(Math.PI / 2), 1.0f, 1.0f, 9.0f);
        vv.StereoView = SbViewVolume.StereoMode.LEFT_VIEW;
        vv.StereoAdjustment = 0.5f;
        var box = new SbBox3f(0, 0, 0.25f, 1, 1, 0.75f);
        var narrowed = vv.Narrow(ref box);
        Assert.Equal(SbViewVolume.StereoMode.LEFT_VIEW, narrowed.StereoView);
        Assert.Equal(0.5f, narrowed.StereoAdjustment);
    }
}
