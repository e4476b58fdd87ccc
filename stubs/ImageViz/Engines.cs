// Stand-in for the ImageViz engines' native side: an engine's outputs and what they hold. The stand-in computes
// no image: an output read before anything was set gives an empty object (an image or a result with no data),
// made once and kept, so that what the programs do with it (connect, measure, dispose) runs.
internal unsafe partial class Module1
{
    static readonly System.Collections.Generic.HashSet<System.IntPtr> imageVizOutputs = new System.Collections.Generic.HashSet<System.IntPtr>();

    /// <summary>The native output named name of an engine: one per (engine, name).</summary>
    internal static void* SoImageVizEngine_getOutput(void* engine, string name)
    {
        var output = NativeStandIn.Slot(engine, "output " + name);
        lock (NativeStandIn.Gate) imageVizOutputs.Add(new System.IntPtr(output));
        return output;
    }

    /// <summary>Whether the native object is an ImageViz engine output.</summary>
    internal static bool IsImageVizEngineOutput(void* handle)
    {
        lock (NativeStandIn.Gate) return imageVizOutputs.Contains(new System.IntPtr(handle));
    }

    /// <summary>The value an output holds: the one set last, else the empty result the engine gives.</summary>
    internal static void* SoImageVizEngineOutput_getValue(void* output)
    {
        lock (NativeStandIn.Gate)
        {
            var value = (void**)NativeStandIn.Slot(output, "Value");
            if (*value == null) *value = NativeStandIn.New();
            return *value;
        }
    }

    internal static void SoImageVizEngineOutput_setValue(void* output, void* value)
    {
        *(void**)NativeStandIn.Slot(output, "Value") = value;
    }

    /// <summary>The engine computes nothing: its analysis has no detail.</summary>
    internal static ulong SoImageVizEngineAnalysisOutput_getNumDetails(void* output)
    {
        return 0;
    }

    /// <summary>The detail of that index: a zeroed record kept with the output.</summary>
    internal static void* SoImageVizEngineAnalysisOutput_getDetail(void* output, ulong index)
    {
        return NativeStandIn.Slot(output, "detail " + index);
    }

    /// <summary>The detail of that index of an analysis result: a zeroed record kept with the result.</summary>
    internal static void* SoImageAnalysisResult_getDetail(void* analysis, int index)
    {
        return NativeStandIn.Slot(analysis, "detail " + index);
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// The stand-in evaluates at once and computes nothing: the engine's OnBegin then OnEnd are raised
    /// before this returns, and the engine is never left evaluating.
    /// </summary>
    internal static void SoImageVizEngine_startEvaluate(void* engine)
    {
        var managed = NativeStandIn.Wrap(engine, typeof(IXLAVIK.ImageViz.Engines.SoImageVizEngine)) as IXLAVIK.ImageViz.Engines.SoImageVizEngine;
        if (managed == null) return;
        managed.CallOnBegin(0f);
        managed.CallOnEnd(100f);
    }

    internal static int SoImageVizEngine_isEvaluating(void* engine)
    {
        return 0;
    }

    internal static void SoImageVizEngine_abortEvaluate(void* engine) { }

    /// <summary>The value set last, or null.</summary>
    internal static global::SbKernel2i32* SoSFKernel2i32_getValue(global::SoSFKernel2i32* field)
    {
        return *(global::SbKernel2i32**)NativeStandIn.Slot(field, "Value");
    }

    internal static void SoSFKernel2i32_setValue(global::SoSFKernel2i32* field, global::SbKernel2i32* kernel)
    {
        *(global::SbKernel2i32**)NativeStandIn.Slot(field, "Value") = kernel;
    }

    /// <summary>A new kernel is added to the table (INSERT_NEW = 0); a merged one (INSERT_OR) adds none.</summary>
    internal static void SoMorphoLut2D_insertKernel(global::SoMorphoLut2D* lut, void* kernel, int insertMode, uint rotation)
    {
        if (insertMode == 0) NativeStandIn.MFSet1(lut, NativeStandIn.MFNum(lut), new System.IntPtr(kernel));
    }

    /// <summary>The engine computed nothing: the result holds no value, and names no measure.</summary>
    internal static sbyte* SoLabelAnalysisResult_getValueAsString(global::SoLabelAnalysisResult* result, int labelIndex, int measureIndex, int measureComponent)
    {
        return (sbyte*)NativeStandIn.Slot(result, "ValueAsString");
    }

    internal static sbyte* SoLabelAnalysisResult_getMeasureName(global::SoLabelAnalysisResult* result, int measureIndex)
    {
        return (sbyte*)NativeStandIn.Slot(result, "MeasureName");
    }

    /// <summary>No registration was computed: the transform found is the identity.</summary>
    internal static void* SoImageRegistrationTransform_getOutputTransformation(void* engine)
    {
        var m = (float*)NativeStandIn.Slot(engine, "OutputTransformation");
        for (int i = 0; i < 16; i++) m[i] = i % 5 == 0 ? 1f : 0f;
        return m;
    }
}
