namespace IXLAVIK.VolumeViz.Converters
{
    using global::System;

    /// <summary>Converts volume data to various formats for the purpose of
    /// manipulation or exchange.</summary>
    public class NamespaceDoc
    {
        /// <exclude/>
        public NamespaceDoc()
        {
        }
    }
}
