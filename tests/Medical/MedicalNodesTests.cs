using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;
using SoDataRange = IXLAVIK.LDM.Nodes.SoDataRange;
using SoTransferFunction = IXLAVIK.LDM.Nodes.SoTransferFunction;

/// <summary>The rules of the medical nodes and helpers that the medical programs rest on.</summary>
public class MedicalNodesTests
{
    static SbVec3f Turned(SbRotation rotation, SbVec3f v)
    {
        SbVec3f result;
        rotation.MultVec(v, out result);
        return result;
    }

    static void Near(SbVec3f expected, SbVec3f actual)
    {
        for (int i = 0; i < 3; i++)
            Assert.Equal(expected[i], actual[i], 4);
    }

    [Fact]
    public void OrientViewLooksAlongTheAnatomicalAxisAndFitsTheSliceHeight()
    {
        var volume = new SoVolumeData();
        volume.extent.Value = new SbBox3f(0, 0, 0, 100, 200, 50);
        var camera = new SoOrthographicCamera();

        Assert.True(MedicalHelper.OrientView(MedicalHelper.Axis.AXIAL, camera, volume, 1.01f));
        // Axial looks down Z with Y flipped; the larger of X (100) and Y (200) sets the height.
        Near(new SbVec3f(0, 0, 1), Turned(camera.orientation.Value, new SbVec3f(0, 0, -1)));
        Near(new SbVec3f(0, -1, 0), Turned(camera.orientation.Value, new SbVec3f(0, 1, 0)));
        Assert.Equal(202f, camera.height.Value, 3);

        MedicalHelper.OrientView(MedicalHelper.Axis.CORONAL, camera, volume, 1.01f);
        // Coronal looks along +Y with Z up: X (100) against Z (50).
        Near(new SbVec3f(0, 1, 0), Turned(camera.orientation.Value, new SbVec3f(0, 0, -1)));
        Near(new SbVec3f(0, 0, 1), Turned(camera.orientation.Value, new SbVec3f(0, 1, 0)));
        Assert.Equal(101f, camera.height.Value, 3);

        MedicalHelper.OrientView(MedicalHelper.Axis.SAGITTAL, camera, volume, 1.01f);
        // Sagittal looks along X with Z up: Y (200) against Z (50).
        Near(new SbVec3f(0, 0, 1), Turned(camera.orientation.Value, new SbVec3f(0, 1, 0)));
        Assert.Equal(0f, Turned(camera.orientation.Value, new SbVec3f(0, 0, -1))[2], 4);
        Assert.Equal(1f, Math.Abs(Turned(camera.orientation.Value, new SbVec3f(0, 0, -1))[0]), 4);
        Assert.Equal(202f, camera.height.Value, 3);

        Assert.False(MedicalHelper.OrientView(MedicalHelper.Axis.AXIAL, null));
    }

    class OwnPerspectiveCamera : SoPerspectiveCamera { }

    [Fact]
    public void OrientViewTakesADerivedPerspectiveCameraAsPerspective()
    {
        var volume = new SoVolumeData();
        volume.extent.Value = new SbBox3f(0, 0, 0, 100, 200, 50);
        var camera = new OwnPerspectiveCamera();

        Assert.True(MedicalHelper.OrientView(MedicalHelper.Axis.AXIAL, camera, volume, 1.01f));
        Near(new SbVec3f(0, 0, 1), Turned(camera.orientation.Value, new SbVec3f(0, 0, -1)));
    }

    [Fact]
    public void WindowCenterAndWidthMapToTheDataRangeAndBack()
    {
        var range = new SoDataRange();
        Assert.True(MedicalHelper.DicomSetWindowCenterWidth(range, new SbVec2f(40, 400)));
        Assert.Equal(-160.0, range.min.Value, 3);
        Assert.Equal(240.0, range.max.Value, 3);
        SbVec2f back = MedicalHelper.DicomGetWindowCenterWidth(range);
        Assert.Equal(40f, back[0], 3);
        Assert.Equal(400f, back[1], 3);
        Assert.False(MedicalHelper.DicomSetWindowCenterWidth(null, back));
    }

    [Fact]
    public void FindReturnsTheFirstNodeOfTheTypeWithTheNameOrNull()
    {
        var root = new SoSeparator();
        var first = new SoMaterial();
        var named = new SoMaterial();
        named.SetName("VOXELMAT");
        var inner = new SoSeparator();
        root.AddChild(first);
        root.AddChild(inner);
        inner.AddChild(named);

        Assert.Same(first, MedicalHelper.Find<SoMaterial>(root));
        Assert.Same(named, MedicalHelper.Find<SoMaterial>(root, "VOXELMAT"));
        Assert.Null(MedicalHelper.Find<SoTransferFunction>(root, "", false));
    }

    [Fact]
    public void MedicalAxisFollowsTheDicomOrientation()
    {
        Assert.Equal(MedicalHelper.Axis.SAGITTAL, MedicalHelper.MedicalAxisFromViewAxis(IXLAVIK.Inventor.Axis.X, SbMatrix.Identity()));
        Assert.Equal(MedicalHelper.Axis.AXIAL, MedicalHelper.MedicalAxisFromViewAxis(IXLAVIK.Inventor.Axis.Z, SbMatrix.Identity()));
        // A quarter turn about Z carries the image X axis onto the patient Y axis, and back.
        SbMatrix quarter;
        new SbRotation(new SbVec3f(0, 0, 1), (float)(Math.PI / 2)).GetValue(out quarter);
        Assert.Equal(MedicalHelper.Axis.CORONAL, MedicalHelper.MedicalAxisFromViewAxis(IXLAVIK.Inventor.Axis.X, quarter));
        Assert.Equal(IXLAVIK.Inventor.Axis.X, MedicalHelper.ViewAxisFromMedicalAxis(MedicalHelper.Axis.CORONAL, ref quarter));
    }

    [Fact]
    public void TextBoxLinesAreAddedInOrderAndReplacedByIndex()
    {
        var box = new TextBox();
        box.AddLine("");
        box.AddLine("");
        box.AddLine("Press 'F'");
        box.SetLine("Image 1 / 2", 1);
        Assert.Equal(3, box.GetNumLines());
        Assert.Equal("Image 1 / 2", ((SoText2)box.GetChild(box.GetNumChildren() - 1)).stringField[1]);
        Assert.Equal("Press 'F'", ((SoText2)box.GetChild(box.GetNumChildren() - 1)).stringField[2]);

        // A DICOM line gives back its index; with no header read its value is "<novalue>".
        var info = new DicomInfo();
        Assert.Equal(0, info.DisplayDicomInfo("Patient Name : ", 0x0010, 0x0010));
        Assert.Equal(1, info.DisplayDicomInfo("Modality : ", "CT"));
        Assert.Equal("Patient Name : <novalue>", ((SoText2)info.GetChild(info.GetNumChildren() - 1)).stringField[0]);
    }

    class Markers : SliceOrientationMarkers
    {
        public string Letters(MedicalHelper.Axis axis)
        {
            this.axis.Value = axis;
            UpdateLetters();
            return m_textNodes[0].stringField[0] + m_textNodes[1].stringField[0] + m_textNodes[2].stringField[0] + m_textNodes[3].stringField[0];
        }
    }

    [Fact]
    public void OrientationMarkersNameTheSidesOfEachView()
    {
        var markers = new Markers();
        Assert.Equal("RLAP", markers.Letters(MedicalHelper.Axis.AXIAL));
        Assert.Equal("RLSI", markers.Letters(MedicalHelper.Axis.CORONAL));
        Assert.Equal("APSI", markers.Letters(MedicalHelper.Axis.SAGITTAL));
    }

    class ScaleBar : SliceScaleBar
    {
        public float[] Ends(Alignment where, Orientation how)
        {
            alignment.Value = where;
            orientation.Value = how;
            SbVec3f p0, p1;
            ComputeEndPoints(out p0, out p1);
            return new[] { p0[0], p0[1], p1[0], p1[1] };
        }
    }

    [Fact]
    public void ScaleBarIsAlignedOnItsPosition()
    {
        var bar = new ScaleBar();
        bar.position.SetValue(0.5f, -0.5f);
        // Before any render the bar's screen length is its length field (1).
        Assert.Equal(new[] { 0.5f, -0.5f, 1.5f, -0.5f }, bar.Ends(SliceScaleBar.Alignment.LEFT, SliceScaleBar.Orientation.HORIZONTAL));
        Assert.Equal(new[] { 0f, -0.5f, 1f, -0.5f }, bar.Ends(SliceScaleBar.Alignment.CENTER, SliceScaleBar.Orientation.HORIZONTAL));
        Assert.Equal(new[] { 0.5f, -1.5f, 0.5f, -0.5f }, bar.Ends(SliceScaleBar.Alignment.TOP, SliceScaleBar.Orientation.VERTICAL));
    }
}
