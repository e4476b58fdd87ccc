namespace IXLAVIK.VolumeViz
{
    using global::System;

    /// <summary>
    /// Open Inventor<sup>®</sup> VolumeViz™ is a volume visualization software development
    /// toolkit targeted at medical, biomedical, oil and gas, seismic and general scientific data.
    /// </summary>
    /// <remarks>
    /// <h1>Full name</h1>Open Inventor<sup>®</sup> VolumeViz™
    /// <h1>Public description </h1>VolumeViz is a volume visualization software development
    /// toolkit targeted at medical, biomedical, oil and gas, seismic and general scientific data.
    /// <h1> List of included modules </h1>
    /// none
    /// </remarks>
    public class NamespaceDoc
    {
        /// <exclude/>
        public NamespaceDoc()
        {
        }
    }
}
