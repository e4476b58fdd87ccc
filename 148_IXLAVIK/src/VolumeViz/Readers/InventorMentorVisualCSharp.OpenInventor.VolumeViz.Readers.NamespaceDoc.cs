namespace IXLAVIK.VolumeViz.Readers
{
    using global::System;

    /// <summary>Loads data into the memory-resident data model for visualization.</summary>
    public class NamespaceDoc
    {
        /// <exclude/>
        public NamespaceDoc()
        {
        }
    }
}
