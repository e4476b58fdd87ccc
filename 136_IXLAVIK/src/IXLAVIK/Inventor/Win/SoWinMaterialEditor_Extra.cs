namespace IXLAVIK.Inventor.Win
{
    /// <summary>The SoWinMaterialEditor editing panel allows the user to edit
    ///				materials. The user will be able to select different colors
    ///				for the diffuse, ambient, specular, emissive parts of the
    ///				material. The user can also select transparency and
    ///				shininess settings.
    /// </summary>
    public partial class SoWinMaterialEditor : SoWinComponent
    {
        /// <exclude/>
        public enum UpdateFrequencies
        {
            /// <summary>
            /// Values match the native update-frequency constants and are cast straight across in
            /// SetUpdateFrequency.
            /// </summary>
            CONTINUOUS = 0,
            AFTER_ACCEPT = 1
        };
    }
}
