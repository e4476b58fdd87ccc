/*
 * A text box that accepts only whole numbers within a range set by SetMinMax, and raises
 * OnNumberValidated when a valid entry is confirmed by pressing Return or by leaving the control.
 * Every text change is checked at once, and an invalid edit is replaced by the last accepted text,
 * held in previousValue. Confirmation checks the text again and then raises the event.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AmplitudeVelocity
{
    class NumberBox : TextBox
    {
        /// <summary>
        /// Both bounds are 0 until SetMinMax is called, so only "0" or empty text passes
        /// ValidateContent before then.
        /// </summary>
        private int min;
        private int max;
        public delegate void NumberEventHandler(object sender, EventArgs e);
        public event NumberEventHandler OnNumberValidated;

        public int Value
        {
            // Empty text reads as 0 rather than reaching int.Parse.
            get { return this.Text == "" ? 0 : int.Parse(this.Text); }
            set { this.Text = value.ToString(); }
        }
        /// <summary>
        /// The last text that passed ValidateContent, restored by SetPreviousState.
        /// </summary>
        private string previousValue = "";
        public NumberBox()
        {
            this.CausesValidation = true;
            this.AcceptsReturn = true;

            this.Validating += new System.ComponentModel.CancelEventHandler(TextBox_Validation);
            this.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            this.TextChanged += TextBox_TextChanged;


        }
        public void SetMinMax(int _min,int _max)
        {
            min = _min;
            max = _max;
        }
        private void TextBox_Validation(Object sender, System.ComponentModel.CancelEventArgs ce)
        {

            if (!ValidateContent())
            {
                // Cancelling the Validating event keeps the focus in this box.
                ce.Cancel = true;
                SetPreviousState();
            }
            else
            {
                ApplyModification();
            }
        }
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (!ValidateContent())
                {
                    SetPreviousState();
                }
                else
                {
                    ApplyModification();

                }
            }

        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // With a range of 0..100, the text "100" is kept, but typing another 0 makes "1000",
            // which fails the check and reverts to "100". The restore raises TextChanged again,
            // and the restored text normally passes.
            if (!ValidateContent())
            {
                SetPreviousState();
            }
            else
            {
                previousValue = this.Text;
            }

        }
        private bool ValidateContent()
        {
            // Empty text counts as valid so the user can clear the box before typing a new number.
            if (this.Text == "") { return true; }

            int value;
            if(!int.TryParse(this.Text,out value))
            {
                return false;
            }
            if (value < min || value > max)
            {
                return false;
            }
            return true;

        }
        private void SetPreviousState()
        {
            this.Text = previousValue;
            // Puts the caret after the restored text, so typing continues at the end.
            this.Select(this.Text.Length, 0);
        }
        private void ApplyModification()
        {
            previousValue = this.Text;
            // Raised with null event arguments, so handlers read the control's Value.
            this.OnNumberValidated(this, null);
        }
    }
}
