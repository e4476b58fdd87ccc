using System;
using System.Windows.Forms;

namespace AdvancedControls
{
    /// <summary>
    /// A titled slider for one value between Minimum and Maximum: an AdvancedTextBox paired with
    /// a TrackBar, so typing a value moves the bar and moving the bar rewrites the text. In Decimal
    /// mode the bar counts in steps of 10^-Precision. With Tracking off, a drag of the bar reports
    /// ValueChanged once, when the mouse is released.
    /// </summary>
    public class RealSlider : UserControl
    {
        #region Init Members

        private TableLayoutPanel tableLayoutPanel1;
        private Label titleLabel;
        private AdvancedTextBox valueTextBox;
        private CustomTrackBar valueTrackBar;
        private CheckBox trackingCheckBox;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new AdvancedControls.AdvancedTextBox();
            this.valueTrackBar = new AdvancedControls.CustomTrackBar();
            this.trackingCheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.Controls.Add(this.titleLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.valueTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.valueTrackBar, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.trackingCheckBox, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Name = "titleLabel";
            // 
            // valueTextBox
            // 
            this.valueTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.valueTextBox.ContentType = AdvancedControls.Mask.Decimal;
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Trackbar = this.valueTrackBar;
            // 
            // valueTrackBar
            // 
            this.valueTrackBar.AutoSize = false;
            this.valueTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueTrackBar.Name = "valueTrackBar";
            this.valueTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.valueTrackBar.ValueChanged += new System.EventHandler(this.valueTrackBar_ValueChanged);
            this.valueTrackBar.ScrollStart += new System.EventHandler(this.valueTrackBar_ScrollStart);
            this.valueTrackBar.ScrollFinish += new System.EventHandler(this.valueTrackBar_ScrollFinish);
            // 
            // trackingCheckBox
            // 
            this.trackingCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.trackingCheckBox.AutoSize = true;
            this.trackingCheckBox.Name = "trackingCheckBox";
            this.trackingCheckBox.Text = "Tracking";
            this.trackingCheckBox.Visible = false;
            // 
            // RealSlider
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(250, 30);
            this.Name = "RealSlider";
            this.Size = new System.Drawing.Size(250, 30);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor
        public RealSlider()
        {
            InitializeComponent();
            UpdateRange(Value);
        }
        #endregion

        #region Properties

        private float _minimum = 0;
        private float _maximum = 100;
        private bool _trackingVisibility = false;

        public Mask ContentType
        {
            get { return valueTextBox.ContentType; }
            set
            {
                float current = Value;
                valueTextBox.ContentType = value;
                UpdateRange(current);
            }
        }

        public float Minimum
        {
            get { return _minimum; }
            set
            {
                _minimum = value;
                UpdateRange(Value);
            }
        }

        public float Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
                UpdateRange(Value);
            }
        }

        /// <summary>
        /// Decimal digits kept in Decimal mode.
        /// </summary>
        public int Precision
        {
            get { return valueTextBox.Precision; }
            set
            {
                float current = Value;
                valueTextBox.Precision = value;
                UpdateRange(current);
            }
        }

        /// <summary>
        /// Read from the TrackBar position, so in Digit mode it is a whole number. A value outside
        /// Minimum..Maximum is clamped.
        /// </summary>
        public float Value
        {
            get { return valueTrackBar.Value / Coefficient; }
            set
            {
                valueTrackBar.Value = Convert.ToInt32(Math.Max(_minimum, Math.Min(_maximum, value)) * Coefficient);
                ShowValue();
            }
        }

        public string SliderTitle
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        /// <summary>
        /// When set, the title column keeps TitleWidth; otherwise it fits the title.
        /// </summary>
        public bool FixedTitleWidth
        {
            get { return tableLayoutPanel1.ColumnStyles[0].SizeType == SizeType.Absolute; }
            set { tableLayoutPanel1.ColumnStyles[0].SizeType = value ? SizeType.Absolute : SizeType.AutoSize; }
        }

        public float TitleWidth
        {
            get { return tableLayoutPanel1.ColumnStyles[0].Width; }
            set { tableLayoutPanel1.ColumnStyles[0].Width = value; }
        }

        /// <summary>
        /// When set, ValueChanged follows every move of a drag; otherwise only its end.
        /// </summary>
        public bool Tracking
        {
            get { return trackingCheckBox.Checked; }
            set { trackingCheckBox.Checked = value; }
        }

        /// <summary>
        /// Shows the check box that lets the user switch Tracking.
        /// </summary>
        public bool TrackingVisibility
        {
            get { return _trackingVisibility; }
            set
            {
                _trackingVisibility = value;
                trackingCheckBox.Visible = value;
            }
        }

        #endregion

        #region Range

        private float Coefficient
        {
            get { return ContentType == Mask.Decimal ? (float)Math.Pow(10, Precision) : 1; }
        }

        /// <summary>
        /// Gives the text box bounds for the current mode and the TrackBar the scaled range, then
        /// puts back the value (clamped into the new range).
        /// </summary>
        private void UpdateRange(float current)
        {
            if (ContentType == Mask.Decimal)
            {
                valueTextBox.DecimalControl = new DecimalControlBounds(_maximum, _minimum, true);
            }
            else
            {
                valueTextBox.DigitControl = new DigitControlBounds((int)_maximum, (int)_minimum, true);
            }
            valueTrackBar.SetRange(Convert.ToInt32(Math.Min(_minimum, _maximum) * Coefficient),
                                   Convert.ToInt32(Math.Max(_minimum, _maximum) * Coefficient));
            Value = current;
        }

        private void ShowValue()
        {
            valueTextBox.Text = Value.ToString();
        }

        #endregion

        #region Callbacks

        public event EventHandler ValueChanged;

        private bool _scrolling;
        private int _scrollStartPosition;

        private void valueTrackBar_ValueChanged(object sender, EventArgs e)
        {
            ShowValue();
            if (Tracking || !_scrolling)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void valueTrackBar_ScrollStart(object sender, EventArgs e)
        {
            _scrolling = true;
            _scrollStartPosition = valueTrackBar.Value;
        }

        private void valueTrackBar_ScrollFinish(object sender, EventArgs e)
        {
            _scrolling = false;
            if (!Tracking && valueTrackBar.Value != _scrollStartPosition)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
