// Stand-in for the data sets' native side: a data set holds LDM resource parameters from its creation on, which
// the programs then tune (061, 036, 080 read them). The same function stands in h-img's stubs/ImageViz/DataSets.cs:
// keep one when both are merged.
internal unsafe partial class Module1
{
    /// <summary>SoSFLDMResourceParameters value: the one set last, else the parameters the data set was made with.</summary>
    internal static global::SoLDMResourceParameters* koj(global::SoSFLDMResourceParameters* field)
    {
        lock (NativeStandIn.Gate)
        {
            var value = (void**)NativeStandIn.Slot(field, "Value");
            if (*value == null) *value = NativeStandIn.New("SoLDMResourceParameters");
            return (global::SoLDMResourceParameters*)*value;
        }
    }
}
