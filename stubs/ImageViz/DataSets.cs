// Stand-in for the data sets' native side: a data set (SoVolumeData, as the ImageViz viewers of 050 and 092 and
// the programs build it) holds LDM resource parameters from its creation on, which the programs then tune.
internal unsafe partial class Module1
{
    /// <summary>SoSFLDMResourceParameters value: the one set last, else the parameters the data set was made with.</summary>
    internal static global::SoLDMResourceParameters* koj(global::SoSFLDMResourceParameters* field)
    {
        return (global::SoLDMResourceParameters*)NativeStandIn.KeptNew(field, "Value", "SoLDMResourceParameters");
    }
}
