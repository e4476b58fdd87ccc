using System.Windows.Forms;

namespace AdvancedControls
{
    /// <summary>
    /// A titled drop-down list. EnumComboBoxController fills enumValuesComboBox with the names of
    /// an enum and writes the picked one into a field.
    /// </summary>
    public class EnumComboBox : UserControl
    {
        #region Init Members

        private TableLayoutPanel tableLayoutPanel1;
        private Label enumLabel;
        internal ComboBox enumValuesComboBox;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.enumLabel = new System.Windows.Forms.Label();
            this.enumValuesComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.enumLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.enumValuesComboBox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // enumLabel
            // 
            this.enumLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.enumLabel.AutoSize = true;
            this.enumLabel.Name = "enumLabel";
            // 
            // enumValuesComboBox
            // 
            this.enumValuesComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enumValuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enumValuesComboBox.Name = "enumValuesComboBox";
            // 
            // EnumComboBox
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EnumComboBox";
            this.Size = new System.Drawing.Size(250, 29);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public EnumComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title shown left of the list.
        /// </summary>
        public string Label
        {
            get => enumLabel.Text;
            set => enumLabel.Text = value;
        }
    }
}
