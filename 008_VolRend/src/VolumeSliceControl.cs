using System.Windows.Forms;

namespace VolRend
{
    /// <summary>
    /// Sets the number of ortho slices of SlicesGroup.
    /// </summary>
    public class VolumeSliceControl : UserControl
    {
        private static VolumeSliceControl _Instance;

        public static VolumeSliceControl Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new VolumeSliceControl();
                return _Instance;
            }
        }

        private readonly NumericUpDown numSlices = new NumericUpDown();

        private VolumeSliceControl()
        {
            numSlices.ValueChanged += (sender, e) => VolRendGraph.Instance.SlicesGroup.AddOrthoSlice((int)numSlices.Value);
            Controls.Add(numSlices);
        }
    }
}
