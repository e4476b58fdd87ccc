using System.Windows.Forms;
using System.Drawing;

namespace MedicalDentalSurfaceUnfolding
{
    public partial class DentalSurfaceUnfolding : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DentalSurfaceUnfolding));
            this.SuspendLayout();
            // 
            // DentalSurfaceUnfolding
            // 
            this.ClientSize = new System.Drawing.Size(1024, 633);
            this.Name = "DentalSurfaceUnfolding";
            this.Text = "Dental surface unfolding";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
