namespace Images {
    using System;
    using System.Windows.Forms;

    //----------------------------------------------------------------------
    /// <summary>
    /// Progress window of a background render: a message, a 0-100 progress bar and a Cancel
    /// button that raises Canceled.
    /// </summary>
    public class ProgressForm : Form {
        private Label LabelMessage;
        private ProgressBar ProgressBarRender;
        private Button ButtonCancel;

        public event EventHandler Canceled;

        //----------------------------------------------------------------------
        public ProgressForm() {
            this.LabelMessage = new Label();
            this.ProgressBarRender = new ProgressBar();
            this.ButtonCancel = new Button();
            this.LabelMessage.Location = new System.Drawing.Point (8, 8);
            this.LabelMessage.Size = new System.Drawing.Size (304, 24);
            this.LabelMessage.Text = "In progress, please wait...";
            this.ProgressBarRender.Location = new System.Drawing.Point (8, 40);
            this.ProgressBarRender.Size = new System.Drawing.Size (304, 20);
            this.ProgressBarRender.Maximum = 100;
            this.ButtonCancel.Location = new System.Drawing.Point (120, 72);
            this.ButtonCancel.Size = new System.Drawing.Size (80, 24);
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += (sender, e) => { if( Canceled != null ) Canceled( this, e ); };
            this.ClientSize = new System.Drawing.Size (320, 104);
            this.Controls.Add(this.LabelMessage);
            this.Controls.Add(this.ProgressBarRender);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "Images - Progress";
        }

        //----------------------------------------------------------------------
        public string Message {
            get { return LabelMessage.Text; }
            set { LabelMessage.Text = value; }
        }

        //----------------------------------------------------------------------
        public int ProgressValue {
            get { return ProgressBarRender.Value; }
            set { ProgressBarRender.Value = value; }
        }
    }
}
