/*
 * Volume converter whose GetReader returns the SEG-Y reader passed to SetReader, whatever file
 * name or extension is asked for, so a reader configured beforehand drives the conversion; without
 * SetReader it returns null.
 */
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Converters;
using IXLAVIK.VolumeViz.Readers;
using IXLAVIK.LDM.Converters;
using IXLAVIK.LDM.Readers;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.VolumeViz;

namespace SegYConverter
{
    public class SegYConverter : SoVolumeConverter
    {
        protected SoVRSegyFileReader m_theSegYReader;
        public void SetReader(SoVRSegyFileReader aSegYReader)
        {
            m_theSegYReader = aSegYReader;
        }

        public override SoVolumeReader GetReader(string filename, string fileExt)
        {
            return m_theSegYReader;
        }
    }
}
