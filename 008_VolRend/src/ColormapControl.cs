using System;
using System.Windows.Forms;
using IXLAVIK.LDM.Nodes;

namespace VolRend
{
    /// <summary>
    /// Picks the predefined colour map of one transfer function.
    /// </summary>
    public class ColormapControl : UserControl
    {
        private readonly SoTransferFunction _transferFunction;
        private readonly ComboBox predefColorMap = new ComboBox();

        public ColormapControl(SoTransferFunction transferFunction)
        {
            _transferFunction = transferFunction;
            predefColorMap.DropDownStyle = ComboBoxStyle.DropDownList;
            predefColorMap.Items.AddRange(Enum.GetNames(typeof(SoTransferFunction.PredefColorMaps)));
            predefColorMap.SelectedItem = _transferFunction.predefColorMap.Value.ToString();
            predefColorMap.SelectedIndexChanged += predefColorMap_SelectedIndexChanged;
            Controls.Add(predefColorMap);
        }

        private void predefColorMap_SelectedIndexChanged(object sender, EventArgs e)
        {
            _transferFunction.predefColorMap.Value = (SoTransferFunction.PredefColorMaps)Enum.Parse(typeof(SoTransferFunction.PredefColorMaps), (string)predefColorMap.SelectedItem);
        }
    }
}
