/*
 * Form part holding the measure-header and label-id label arrays.
 */
using System.Windows.Forms;

namespace ImageVizCommon
{
    public partial class SpreadSheet : Form
    {
        private Label[] _componentLabels;
        private Label[] _labelIds;
    }
}
