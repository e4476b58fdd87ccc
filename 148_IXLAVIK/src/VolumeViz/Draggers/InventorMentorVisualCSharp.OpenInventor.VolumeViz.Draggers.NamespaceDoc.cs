namespace IXLAVIK.VolumeViz.Draggers
{
    using global::System;

    /// <summary>Interactive 3D editors to manipulate volume data.</summary>
    public class NamespaceDoc
    {
        /// <exclude/>
        public NamespaceDoc()
        {
        }
    }
}
