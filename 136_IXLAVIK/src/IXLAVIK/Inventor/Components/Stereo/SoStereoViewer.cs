namespace IXLAVIK.Inventor.Components.Stereo
{
    /// <summary>
    /// A viewer that can render in stereo: <see cref="SoBaseStereo"/> keeps one as its default
    /// stereo viewer, and <see cref="IXLAVIK.Inventor.Win.Viewers.SoWinViewer"/> is one.
    /// </summary>
    public interface SoStereoViewer
    {
    }
}
