namespace IXLAVIK.VolumeViz.Nodes
{
    using global::System;

    /// <summary>Contains the Open Inventor nodes that define volume visualization
    /// in Open Inventor scene graphs.</summary>
    public class NamespaceGroupDoc
    {
        /// <exclude/>
        public NamespaceGroupDoc()
        {
        }
    }
}
