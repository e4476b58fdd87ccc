namespace VolRend
{
    using System;
    using System.Text;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Manips;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.LDM.Nodes;
    using IXLAVIK.VolumeViz.Nodes;

    /// <summary>
    /// The volume info class.
    /// Show an information panel about the volume.
    /// </summary>
    public class VolumeInfo: SoSwitch
    {
        /** The font size of the info text. */
        public static readonly int fontSize = 12;

        /** Volume info text. */
        private SoText2 infoText;

        /// <summary>
        /// The volume info constructor:
        /// Creates the volume info scene.
        /// </summary>
        public VolumeInfo()
        {
            this.SetName("VolumeInfoSwitch");

            MakeScene();

            VolRendGraph.Instance.FileChanged += new EventHandler(FileChanged);
        }

        /// <summary>
        /// Set volume info visibility.
        /// </summary>
        public Boolean Visibility
        {
            set
            {
                // All three children are drawn, or none.
                whichChild.Value = value ? SO_SWITCH_ALL : SO_SWITCH_NONE;
            }
        }

        /// <summary>
        /// Volume file changed.
        /// </summary>
        private void FileChanged(object sender, EventArgs e)
        {
            this.UpdateVolumeInfo();
        }

        /// <summary>
        /// Make the volume info scene.
        /// </summary>
        private void MakeScene()
        {
            SoFont fnt = new SoFont();
            infoText = new SoText2();
            infoText.SetName("VolumeInfo");

            SoTranslation transl = new SoTranslation();
            // The position sits near the lower left of the normalized view, matching the
            // bottom-left note below.
            transl.translation.Value =  new SbVec3f(-0.99f, -0.95f, 0.49f);
   
            fnt.size.Value = VolumeInfo.fontSize;

            AddChild(transl);                  // bottom left
            AddChild(fnt);                     // font settings
            AddChild(infoText);                // info text
        }

        /// <summary>
        /// Update volume info.
        /// </summary>
        private void UpdateVolumeInfo()
        {
            StringBuilder txtbuf = new StringBuilder();

            SoVolumeData volData = VolRendGraph.Instance.VolumeData;

            // get dataset size attributs
            int bitSize = volData.GetDataSize();
            int dx, dy, dz;
            volData.data.GetSize().GetValue(out dx, out dy, out dz);

            // compute volume size in MBytes
            SoDataSet.DataTypes dataType = (SoDataSet.DataTypes)volData.data.GetDataType();

            // GetDataSize gives bytes per voxel, so this is kilobytes; for 256x256x256 one-byte
            // voxels it is 16384 KB.
            Int64 volSize = Convert.ToInt64((dx / (float)1024) * dy * dz * bitSize);

            string sdata;

            // The float test comes first so the signed test only sorts the integer types.
            if (SoDataSet.IsDataFloat(dataType))
            {
                sdata = "float";
            }
            else if (SoDataSet.IsDataSigned(dataType))
            {
                sdata = "signed integer";
            }
            else
            {
                sdata = "unsigned integer";
            }

            // Bits are bytes times 8, and dividing KB by 1024 gives MB, so 16384 KB shows as 16.0
            // MB.
            txtbuf.AppendFormat("Volume: {0} x {1} x {2} x {3} bits {4}  =   {5:F1} MB", dx, dy, dz, bitSize * 8, sdata, (float)(volSize / (float)1024));

            infoText.stringField.SetValue(txtbuf.ToString());
        }
    }
}
