using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Nodes;
using Xunit;

/// <summary>The mesh programs, each built as its Main builds it (without the message loop), over the small
/// data files in data/examples/data/MeshViz.</summary>
public class MeshProgramsTests
{
    [Fact]
    public void CartesianGrid3DVecParametersActOnTheVectorsAndTheSkin()
    {
        using (var form = new CartesianGrid3DVec.CartesianGrid3DVec())
        {
            form.Start();
            var p = Private.Get<CartesianGrid3DVec.Parameters>(form, "_p");
            Assert.Equal(PoMesh3DVec.BodyShapes.LINE, form.MeshVec.bodyShape.Value);
            Private.Get<ComboBox>(p, "comboBoxBodyType").SelectedIndex = 2;
            Assert.Equal(PoMesh3DVec.BodyShapes.CYLINDER, form.MeshVec.bodyShape.Value);

            Private.Get<CheckBox>(p, "checkBoxMeshSkin").Checked = false;
            Private.Call(p, "checkBoxMeshSkin_Click", null, System.EventArgs.Empty);
            Assert.Equal(SoSwitch.SO_SWITCH_NONE, form.MeshSkinSwitch.whichChild.Value);
        }
    }

    [Fact]
    public void MeshContouringSensorMovesEachValueTowardTheMaximum()
    {
        using (var form = new MeshContouring.MeshContouring())
        {
            form.Start();
            var pbmesh = Private.Get<PbTriangleMesh2D>(form, "pbmesh");
            Assert.Equal(0f, pbmesh.GetValuesSet(0)[0]);
            SoDB.ProcessEvents();
            Assert.Equal(0.004f, pbmesh.GetValuesSet(0)[0], 6);
            Assert.Equal(4f, pbmesh.GetValuesSet(0)[8]);
        }
    }

    [Fact]
    public void Meteo2DParametersSetTheContourAnnotationsTheyList()
    {
        using (var form = new Meteo2D.Meteo2D())
        {
            form.Start();
            var crossing = Private.Get<ComboBox>(Private.Get<Meteo2D.Parameters>(form, "parameterWindow"), "comboBoxContourAnnotCrossing");
            crossing.SelectedIndex = 1;
            var contouring = Private.Get<PoMeshContouring>(Private.Get<Meteo2D.MeshViewer>(form, "_meshViewer").scalarViewer, "_MeshContouring");
            Assert.Equal(PoMeshContouring.AnnotCrossStatusType.DONT_CROSS_CONTOUR, contouring.annotCrossStatus.Value);
            Assert.Equal(crossing.SelectedItem, contouring.annotCrossStatus.Value);
        }
    }

    [Fact]
    public void Meteo2DStreamTabSetsRandomStartAndTimeStepOnTheParticles()
    {
        using (var form = new Meteo2D.Meteo2D())
        {
            form.Start();
            var parameters = Private.Get<Meteo2D.Parameters>(form, "parameterWindow");
            var stream = Private.Get<Meteo2D.MeshViewer>(form, "_meshViewer").streamViewer;
            Private.Get<CheckBox>(parameters, "checkBoxRandomStart").Checked = true;
            Private.Call(parameters, "checkBoxRandomStart_Click", null, System.EventArgs.Empty);
            Assert.True(Private.Get<PoStreamTadpoleMotion>(stream, "_MeshStreamTadpole").isStartRandomized.Value);
            Private.Get<AdvancedControls.AdvancedTextBox>(parameters, "advancedTextBoxParticleTimeStep").Text = "0.5";
            Assert.Equal(0.5f, Private.Get<PoStreamPointMotion>(stream, "_MeshStreamPoint").timeStep.Value);
        }
    }

    [Fact]
    public void Meteo2DProbeChangingCellLeavesTheCellShapesAndIndexTextNotifying()
    {
        using (var form = new Meteo2D.Meteo2D())
        {
            form.Start();
            var probe = Private.Get<Meteo2D.MeshViewer>(form, "_meshViewer").probViewer;
            Private.Call(probe, "Change_cell_probeCB", Private.Get<PoMeshProbePoint>(probe, "_MeshProbePoint"), Private.Wrapper<PbCell>());
            Assert.True(Private.Get<PoCellFacets>(probe, "_CellFacets").EnableNotify(true));
            Assert.True(Private.Get<SoText2>(probe, "l_CellIndexText").EnableNotify(true));
        }
    }

    [Fact]
    public void Meteo2DVectorsStartAtAFixedShareOfTheSceneWhateverTheirUnit()
    {
        // Winds of up to 20 m/s over Meteo2D's 50 by 50 grid: the longest arrow is 5% of 50.
        var grid = new PoRegularCartesianGrid2D();
        grid.SetGeometry(2, 1, 0, 0, 50, 50);
        grid.AddVecsSet(0, new[] { new SbVec3f(12, 16, 0), new SbVec3f(3, 4, 0) });
        var domain = new PoDomain();
        domain.min.Value = new SbVec3f(0, 0, 0);
        domain.max.Value = new SbVec3f(50, 50, 1);
        var viewer = new Meteo2D.Vec2DViewer();
        viewer.BuildSceneGraph(grid.GetMesh(), domain, new SoSwitch().whichChild, new PoNonLinearDataMapping2());
        Assert.Equal(2.5f / 20, Private.Get<PoMesh2DVec>(viewer, "_MeshVecField").bodyLengthFactor.Value, 6);
    }

    [Fact]
    public void MeshThresholdHidesTheUndefinedValue()
    {
        using (var form = new MeshThreshold.MeshThreshold())
        {
            var mapping = Private.Child<PoLinearDataMapping>(Private.Scene(form), 1);
            Assert.Equal(8f, mapping.maxThreshold.Value);
            Assert.Equal(8f, mapping.value2.Value);
            Assert.Equal(1f, mapping.maxThresholdTransparency.Value);
        }
    }

    [Fact]
    public void CartesianGrid2DVecParametersActOnTheVectorsAndTheLines()
    {
        using (var form = new CartesianGrid2DVec.CartesianGrid2DVec())
        {
            form.Start();
            var p = Private.Get<CartesianGrid2DVec.Parameters>(form, "_p");
            Assert.Equal(PoMesh2DVec.BodyShapes.LINE, form.MeshVec.bodyShape.Value);
            Private.Get<ComboBox>(p, "comboBoxEndArrowType").SelectedIndex = 7;
            Assert.Equal(PoMesh2DVec.ArrowShapes.SPHERE, form.MeshVec.endArrowShape.Value);

            Private.Get<CheckBox>(p, "checkBoxMeshLine").Checked = false;
            Private.Call(p, "checkBoxMeshLine_Click", null, System.EventArgs.Empty);
            Assert.Equal(SoSwitch.SO_SWITCH_NONE, form.MeshLineSwitch.whichChild.Value);
        }
    }

    [Fact]
    public void CartesianGrid2DVecEliminationComboAppliesTheChosenType()
    {
        using (var form = new CartesianGrid2DVec.CartesianGrid2DVec())
        {
            form.Start();
            Private.Get<ComboBox>(Private.Get<CartesianGrid2DVec.Parameters>(form, "_p"), "comboBoxTypeOfElimination").SelectedIndex = 2;
            Assert.Equal(PoMesh2DVec.EliminationStatusType.TOO_SMALL_OR_LONG, form.MeshVec.eliminationStatus.Value);
        }
    }

    [Fact]
    public void MeshFilledMapsTheFileValuesInFiveLevels()
    {
        using (var form = new MeshFilled.MeshFilled())
        {
            form.Start();
            var root = Private.Scene(form);
            Assert.Equal(9, Private.Child<PoTriangleMesh2D>(root, 0).GetMesh().GetValuesSet(0).Length);
            Assert.Equal(new float[] { 0, 1, 2, 3, 4 }, Private.Child<PoNonLinearDataMapping2>(root, 1).value.GetValues(0).ToArray());
        }
    }

    [Fact]
    public void FurnaceControlsSwitchBetweenFilledAndContouredMesh()
    {
        using (var form = new Furnace.Furnace())
        {
            form.Start();
            var filled = Private.Get<PoMeshFilled>(form, "meshFilled");
            Assert.Equal(PoMesh.ColoringTypes.COLOR_CONTOURING, filled.coloringType.Value);
            Private.Get<ComboBox>(form, "comboBoxColorType").SelectedIndex = 0;
            Assert.Equal(PoMesh.ColoringTypes.COLOR_INHERITED, filled.coloringType.Value);

            Private.Get<CheckBox>(form, "checkBoxShwomeshFilled").Checked = true;
            Private.Call(form, "checkBoxShwomeshFilled_Click", null, System.EventArgs.Empty);
            Assert.Equal(SoSwitch.SO_SWITCH_NONE, Private.Get<SoSwitch>(form, "meshFilledSwitch").whichChild.Value);
            Assert.Equal(SoSwitch.SO_SWITCH_ALL, Private.Get<SoSwitch>(form, "meshContouringSwitch").whichChild.Value);
        }
    }

    [Fact]
    public void MeshLevelSurfCutsFourLevelsAtTheBandCentres()
    {
        using (var form = new MeshLevelSurf.MeshLevelSurf())
        {
            form.Start();
            var root = (SoGroup)Private.Scene(form);
            Assert.Equal(6, root.GetNumChildren());
            Assert.Equal(32 * 32 * 30, Private.Child<PoCartesianGrid3D>(root, 1).GetMesh().GetValuesSet(0).Length);
            Assert.Equal(1.125f, Private.Child<PoMeshLevelSurf>(root, 2).levelValue.Value);
            Assert.Equal(7.875f, Private.Child<PoMeshLevelSurf>(root, 5).levelValue.Value);
        }
    }
}
