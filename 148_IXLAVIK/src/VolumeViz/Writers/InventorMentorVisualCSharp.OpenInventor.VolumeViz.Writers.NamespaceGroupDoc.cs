namespace IXLAVIK.VolumeViz.Writers
{
    using global::System;

    /// <summary>Saves data to different formats.</summary>
    public class NamespaceGroupDoc
    {
        /// <exclude/>
        public NamespaceGroupDoc()
        {
        }
    }
}
