using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;

namespace VolRend
{
    /// <summary>
    /// Turns the uniform grid clipping on and off and sets the number of grids.
    /// </summary>
    public class GridsClippingControl : UserControl
    {
        private static GridsClippingControl _Instance;

        public static GridsClippingControl Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new GridsClippingControl();
                return _Instance;
            }
        }

        private readonly CheckBox enable = new CheckBox();
        private readonly NumericUpDown numGrids = new NumericUpDown();

        internal bool ClippingEnable
        {
            get { return enable.Checked; }
            set { enable.Checked = value; }
        }

        private GridsClippingControl()
        {
            enable.Name = "enable";
            enable.Text = "Enable";
            enable.CheckedChanged += enable_CheckedChanged;
            numGrids.Minimum = 1;
            numGrids.Top = enable.Bottom;
            numGrids.ValueChanged += (sender, e) => Grids.NumGrids = (int)numGrids.Value;
            Controls.Add(enable);
            Controls.Add(numGrids);
        }

        private GridsClippingSwitch Grids
        {
            get { return VolRendGraph.Instance.VolRenderSwitch.GridsClippingSwitch; }
        }

        private void enable_CheckedChanged(object sender, EventArgs e)
        {
            // Grid clipping and volume clipping exclude each other.
            if (enable.Checked)
            {
                ClippingControl.Instance.VolumeClippingEnable = false;
                Grids.NumGrids = (int)numGrids.Value;
            }
            Grids.whichChild.Value = enable.Checked ? SoSwitch.SO_SWITCH_ALL : SoSwitch.SO_SWITCH_NONE;
        }
    }
}
