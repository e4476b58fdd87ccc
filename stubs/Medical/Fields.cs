// Stand-in for the toolkit's native core: getters that the generated stand-in can't pair with their setters (it
// returns null) give back what was set, as stubs/Wpf/Fields.cs does for SoSFNode: SoSFPath's value (061 reads its
// draggers' slice paths) and an element of SoMFUniformShaderParameter (054 and 057 move their shader's parameter).
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        /// <summary>SoSFPath::getValue (SoSFPath.Value, GetValue): the path set last.</summary>
        internal static global::SoPath* dbim(global::SoSFPath* field)
        {
            return (global::SoPath*)*(void**)NativeStandIn.Slot(field, "Value");
        }

        /// <summary>SoMFUniformShaderParameter[i]: the parameter set at i (by Set1Value, kept by cywg).</summary>
        internal static global::SoUniformShaderParameter* cyvy(global::SoMFUniformShaderParameter* field, int index)
        {
            return (global::SoUniformShaderParameter*)NativeStandIn.MFGet<System.IntPtr>(field, index).ToPointer();
        }
    }
}
