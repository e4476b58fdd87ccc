// Stand-in for the engine's native histogram details: the engine computes no histogram, so every bin
// is empty.
internal unsafe partial struct SoIntensityHistogramQuantification
{
    internal unsafe partial struct SbIntensityHistogramDetail
    {
        internal uint getCount() { return 0; }

        internal int getIntensityValue() { return 0; }
    }
}

internal unsafe partial struct SoIntensityBinHistogramQuantification
{
    internal unsafe partial struct SbIntensityBinHistogramDetail
    {
        internal uint getCount() { return 0; }

        internal float getMinValueBin() { return 0f; }

        internal float getMaxValueBin() { return 0f; }
    }
}
