namespace IXLAVIK.VolumeViz.Details
{
    using global::System;

    /// <summary>
    /// Facilitates the manipulation of volume detail information, which includes
    /// position, size, and voxel value at a given location.
    /// </summary>
    public class NamespaceDoc
    {
        /// <exclude/>
        public NamespaceDoc()
        {
        }
    }
}
