using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IterativeMorphoLut2D;
using Xunit;

public class IterativeMorphoLut2DTests
{
    /// <summary>What the native engine does for an engine written in .NET: it tells of a changed input, then evaluates.</summary>
    static void Call(SoEngine engine, string method, params object[] args)
    {
        typeof(SoEngine).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(engine, args);
    }

    /// <summary>The layers a multi-switch was given as text (the stand-in keeps the text and parses none).</summary>
    static string Shown(SoMultiSwitch root)
    {
        var kept = Private.Get<Dictionary<IntPtr, Dictionary<string, object>>>(Private.Type("IXLAVIK.Inventor", "NativeStandIn"), "objects");
        return (string)kept[SoNetBase.GetUnmanagedHandle(root.whichChildren)]["text"];
    }

    [Fact]
    public void ErosionShowsTheThinnedLayerAndDilationTheThickenedOne()
    {
        ImageVizPrograms.RunMain("IterativeMorphoLut2D", form =>
        {
            // Root's children: 0 the thickened layer, 1 the original, 2 the thinned layer.
            var root = Private.Get<SoMultiSwitch>(Private.Type("IterativeMorphoLut2D", "IterativeMorphoLut2D.Program"), "Root");
            var operation = Private.Get<ComboBox>(form, "operationType");
            operation.SelectedIndex = 1;
            Assert.Equal("Erosion", operation.SelectedItem.ToString());
            Assert.Equal("[ 1, 2 ]", Shown(root));
            operation.SelectedIndex = 2;
            Assert.Equal("[ 0, 1 ]", Shown(root));
        });
    }

    [Fact]
    public void TheEngineRecomputesAfterAnInputChangeOnlyWithA3x3Kernel()
    {
        // The thinning engine as Main sets it up.
        var engine = new SoIterativeMorphoLutProcessing2D();
        engine.InBinaryImage.Value = new SoFileDataAdapter();
        engine.InIterations.SetValue(5);
        engine.InOperationMode.SetValue(SoIterativeMorphoLutProcessing2D.OperationMode.Thinning);
        engine.InRotationMode.SetValue(SoIterativeMorphoLutProcessing2D.RotationMode.RotateVertices);
        engine.InKernel2D.SetValue(new SbKernel2i32(2, 2));
        var unset = engine.OutBinaryImage.Value;

        Call(engine, "InputChanged", (SoField)engine.InKernel2D);
        Call(engine, "Evaluate");
        Assert.Same(unset, engine.OutBinaryImage.Value);

        var kernel = new SbKernel2i32(3, 3);
        kernel.SetValue(1, 1, 1);
        kernel.SetValue(2, 2, 1);
        engine.InKernel2D.SetValue(kernel);
        Call(engine, "Evaluate");
        var thinned = engine.OutBinaryImage.Value;
        Assert.NotSame(unset, thinned);

        // Nothing changed since: the last result stays.
        Call(engine, "Evaluate");
        Assert.Same(thinned, engine.OutBinaryImage.Value);
    }
}
