namespace IXLAVIK.VolumeViz.Elements
{
    using global::System;

    /// <summary>Manages the state elements used by Open Inventor VolumeViz to efficiently
    /// perform volume rendering.</summary>
    public class NamespaceDoc
    {
        /// <exclude/>
        public NamespaceDoc()
        {
        }
    }
}
