using System;
using System.Linq;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using Xunit;

/// <summary>The charting programs, each built as its Main builds it (without the message loop).</summary>
public class ChartProgramsTests
{
    [Fact]
    public void MultiAxisPutsEachAxisUnderTheDomainBeforeIt()
    {
        using (var form = new MultiAxis.MultiAxis())
        {
            form.Start();
            var root = Private.Get<SoSeparator>(form, "_root");
            Assert.Same(root, Private.Scene(form));
            Assert.Equal(new SbVec3f(100, 10, 1), Private.Child<PoDomain>(root, 1).max.Value);
            Assert.Equal("X-Axis", Private.Child<PoLinearAxis>(root, 3).titleString.Value);
            Assert.Equal(PoCartesianAxis.Types.YX, Private.Child<PoLinearAxis>(root, 4).type.Value);
        }
    }

    [Fact]
    public void WaterLevelDraggerIsHeldInTheDomainAndTitledWithItsLevel()
    {
        using (var form = new WaterLevel.WaterLevel())
        {
            form.Start();
            var dragger = Private.Get<SoTranslate1Dragger>(form, "waterLevelDragger");
            dragger.translation.SetValue(12, 0, 0);
            Private.Call(form, "valueChangedDraggerCB", dragger);
            Assert.Equal(10f, dragger.translation.Value[0]);
            Assert.Equal("Comparing curves - level : 10", Private.Get<SoText2>(form, "title").stringField[0]);
        }
    }

    [Fact]
    public void AngularAxisEditorShowsTheAxisItEdits()
    {
        using (var form = new AngularAxisEditor.AngularAxisEditor())
        {
            form.Start();
            Assert.IsType<PoAngularAxis>(Private.Child<SoNode>(Private.Scene(form), 0));
        }
    }

    [Fact]
    public void LinearValueLegendIsTitledAndSpreadLinearly()
    {
        using (var form = new LinearValueLegend.LinearValueLegend())
        {
            form.Start();
            var legend = Private.Get<PoLinearValueLegend>(form, "legend");
            Assert.Equal("Pressure", legend.titleString.Value);
            Assert.Equal(PoLinearValueLegend.ValueDistributions.LINEAR_VALUES, legend.valueDistribution.Value);
        }
    }

    [Fact]
    public void ValueLegendShowsTenIsovaluesOverTheMapping()
    {
        using (var form = new ValueLegend.ValueLegend())
        {
            var node = Private.Scene(form);
            Assert.Equal(10f, Private.Child<PoLinearDataMapping>(node, 1).value2.Value);
            Assert.Equal(PoLinearValueLegend.ValueDistributions.LINEAR_VALUES, Private.Child<PoLinearValueLegend>(node, 2).valueDistribution.Value);
        }
    }

    [Fact]
    public void AnimatedDataAddsARandomPointAndRaisesTheDomainToIt()
    {
        using (var form = new AnimatedData.AnimatedData())
        {
            form.sensorCB(null);
            float r = (float)(50 * new Random(0).NextDouble());
            var curve = Private.Get<PoCurve>(form, "myCurve");
            Assert.Equal(new SbVec2f(0, r), curve.point[0]);
            Assert.Equal(new SbVec2f(1, r), curve.point[1]);
            Assert.Equal(new SbVec3f(50, r, 0), Private.Get<PoDomain>(form, "myDom").max.Value);
            Assert.Equal(new SbVec2f(50, r), Private.Get<PoGroup2Axis>(form, "my2Axis").end.Value);
        }
    }

    [Fact]
    public void LegendNamesTheThreeCurves()
    {
        using (var form = new Legend.Legend())
        {
            var legend = Private.Child<PoItemLegend>(Private.Scene(form), 0);
            Assert.Equal("sin(x)*cos(x)", legend.item[2]);
            Assert.Equal(new SbColor(0, 1, 0), legend.boxColor[1]);
        }
    }

    [Fact]
    public void LegendIsDrawnOnce()
    {
        using (var form = new Legend.Legend())
        {
            var scene = (SoGroup)Private.Scene(form);
            Assert.Single(Enumerable.Range(0, scene.GetNumChildren()).Where(i => scene.GetChild(i) is PoItemLegend));
        }
    }

    [Fact]
    public void DomainFramesTheRectangle()
    {
        using (var form = new Domain.Domain())
        {
            var scene = Private.Child<SoSeparator>(Private.Scene(form), 1);
            Assert.Equal(new SbVec3f(-10, 40, 1), Private.Child<PoDomain>(scene, 0).max.Value);
            Assert.Equal(new SbVec2f(-10, 40), Private.Child<PoRectangle>(scene, 1).q.Value);
        }
    }

    [Fact]
    public void AxisDrawsTwoCurvesUnderOneGroupOfAxes()
    {
        using (var form = new Axis.Axis())
        {
            var annot = Private.Scene(form);
            Assert.Equal("Multiple curves", Private.Child<PoGroup2Axis>(annot, 3).xTitle.Value);
            Assert.Equal((float)Math.PI, Private.Child<PoCurve>(annot, 2).point[0][1], 5);
        }
    }

    [Fact]
    public void ArrowEndsInATriangle()
    {
        using (var form = new Arrow.Arrow())
        {
            var arrow = Private.Child<PoArrow>(Private.Scene(form), 1);
            Assert.Equal(PoArrow.PatternTypes.DIRECT_TRIANGLE, arrow.endPatternType.Value);
            Assert.Equal(new SbVec2f(20, 10), arrow.point[2]);
        }
    }

    [Fact]
    public void Axis3DPutsTheHelixInTheAxesBox()
    {
        using (var form = new Axis3D.Axis3D())
        {
            var root = Private.Scene(form);
            Assert.Equal(new SbVec3f(10, 10, 20), Private.Child<PoDomain>(root, 0).max.Value);
            Assert.Equal(new SbVec3f(10, 10, 20), Private.Child<PoGroup6Axis3>(root, 2).end.Value);
        }
    }

    [Fact]
    public void MultiHistogramListsTheValuesAlongX()
    {
        using (var form = new MultiHistogram.MultiHistogram())
        {
            form.Start();
            var histo = Private.Child<PoMultipleHistogram>(Private.Get<SoSeparator>(form, "_root"), 2);
            Assert.Equal(PoHistogram.Types.X, histo.type.Value);
            Assert.Equal(histo.numRows.Value * histo.numColumns.Value, histo.value.Count);
        }
    }

    [Fact]
    public void AutoCubeAxisShowsItsBackgroundFaces()
    {
        using (var form = new AutoCubeAxis.AutoCubeAxis())
        {
            form.Start();
            var axis = Private.Child<PoAutoCubeAxis>(Private.Scene(form), 2);
            Assert.True(axis.isBackgroundFacesVisible.Value);
        }
    }

    [Fact]
    public void PrettyCurveControlsSwitchTheChartParts()
    {
        using (var form = new PrettyCurve.PrettyCurve())
        {
            form.Start();
            var bars = Private.Get<SoSwitch>(form, "barSwitch");
            Assert.Equal(2, bars.whichChild.Value);
            Private.Get<System.Windows.Forms.ComboBox>(form, "comboBoxTypeBar").SelectedIndex = 4;
            Assert.Equal(4, bars.whichChild.Value);
            Private.Get<System.Windows.Forms.ComboBox>(form, "comboBoxLabelPosition").SelectedIndex = 2;
            Assert.Equal(PoLabel.Positions.THRESHOLD_POS, Private.Get<PoLabel>(form, "label").position.Value);
            Assert.Equal(14, Private.Get<PoIrregularMesh1D>(form, "mesh1D").GetMesh().GetValuesSet(0).Length);
        }
    }
}
