/*
 * Restricts a TextBox to integer or decimal input and keeps it in step with an optional TrackBar.
 * KeyPress filters each character by the ContentType mask and refuses keys that would push the
 * number past the active Maximum. VerifyAndAdjustContent runs on Leave, on Return and on
 * TextChanged outside typing; it turns ',' and '.' into the culture's decimal separator, raises
 * values below Minimum (and, with bounds activated, unparsable text) to Minimum, and pushes the
 * result to the trackbar. Decimal values reach the trackbar as integers scaled by 10 to the power
 * Precision, and trackbar moves write the value back into the text. One flag suspends verification
 * from KeyDown until KeyUp, and another stops trackbar changes made by verification from rewriting
 * the text. Decimal bounds reach the trackbar range only through the Trackbar and Precision
 * setters, so set ContentType and DecimalControl before them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Globalization;
using IXLAVIK;



namespace AdvancedControls
{
	public class AdvancedTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Set never to blink; the shown code only ever clears its error, in MaskDecimal.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;

		private System.ComponentModel.Container components;
		/// <summary>
		/// Scale between decimal values and trackbar positions, 10 to the power _precision; with
		/// the default precision 3 it is 1000, so 1.234 maps to position 1234.
		/// </summary>
		private int _precisionCoeff;
		/// <summary>
		/// Last decimal accepted by VerifyAndAdjustContent; written only in Decimal mode with a
		/// trackbar attached, and reset to 0 by every Digit mode verification.
		/// </summary>
		private float _decimalValue;
        /// <summary>
        /// True after VerifyAndAdjustContent, so the ValueChanged it causes on the trackbar does
        /// not write the trackbar value back over the text; Trackbar_Scroll clears it.
        /// </summary>
        private bool dontFillTextbox = false;
        /// <summary>
        /// Set by KeyDown and KeyPress and cleared by KeyUp; while set, TextChanged skips
        /// verification, so a half-typed entry such as "-" or "1." is not replaced by Minimum
        /// mid-keystroke.
        /// </summary>
        private bool dontTakeCareAboutChanges = false;
        private Mask m_mask = Mask.None;
        System.Globalization.NumberFormatInfo _formatInfo = new System.Globalization.NumberFormatInfo();
        private DigitControlBounds _digitControlBound = new DigitControlBounds(0, 0, false);
        private DecimalControlBounds _decimalControlBound = new DecimalControlBounds(0, 0, false);
        /// <summary>
        /// Number of decimal digits kept when scaling to the trackbar; 3 by default.
        /// </summary>
        private int _precision = 3;
        /// <summary>
        /// Optional; when null, text is still checked and adjusted, but DecimalValue is not
        /// updated.
        /// </summary>
        private TrackBar _trackbar = null;


        #region properties
        //**********************
        // mandatory properties
        //**********************
        public Mask ContentType
        {
            get { return m_mask; }
            // The mask is stored before the text is cleared, so the TextChanged raised when the
            // text was not already empty runs VerifyAndAdjustContent under the new mask; with that
            // mask's bounds activated, the empty text becomes Minimum. Choosing one numeric mask
            // deactivates the other mask's bounds, and None leaves both as they are.
            set  {
                m_mask = value;
                this.Text = "";
                if (m_mask == Mask.Decimal)
                {
                    _digitControlBound.Activated = false;
                }
                else if (m_mask == Mask.Digit)
                {
                    _decimalControlBound.Activated = false;
                }
            }
        }

        // the trackbarr controlled by the textbox
        public TrackBar Trackbar
        {
            // Recomputes the scale from Precision, subscribes to the new trackbar's ValueChanged
            // and Scroll, and copies the active mask's bounds into its range. Decimal bounds are
            // scaled and then truncated by the cast, e.g. 0.5 to 2.5 at precision 3 give 500 to
            // 2500.
            set
            {
                _trackbar = value;
                _precisionCoeff = (int)Math.Pow(10, _precision);
                this._formatInfo.NumberDecimalDigits = _precision;
                this._formatInfo.CurrencyDecimalSeparator = ",";

                if (_trackbar != null)
                {
                    this._trackbar.ValueChanged += new System.EventHandler(Trackbar_ValueChanged);
                    this._trackbar.Scroll += new System.EventHandler(Trackbar_Scroll);
                    if (_digitControlBound.Activated && m_mask== Mask.Digit)
                    {
                        _trackbar.Maximum = _digitControlBound.Maximum;
                        _trackbar.Minimum = _digitControlBound.Minimum;
                    }
                    else if (_decimalControlBound.Activated && m_mask==Mask.Decimal)
                    {
                        _trackbar.Maximum = (int)(_decimalControlBound.Maximum * _precisionCoeff);
                        _trackbar.Minimum = (int)(_decimalControlBound.Minimum * _precisionCoeff);
                    }
                }
            }
            get
            {
                return _trackbar;
            }
        }

        public DigitControlBounds DigitControl
        {
            // Activated bounds go to the trackbar range at once, whatever the current mask;
            // inactive bounds leave the range as it is.
            set
            {
                _digitControlBound = value;
                if (_trackbar != null)
                {
                    if (_digitControlBound.Activated == true)
                    {
                        this.Trackbar.Maximum = _digitControlBound.Maximum;
                        this.Trackbar.Minimum = _digitControlBound.Minimum;
                    }
                }
            }
            get { return _digitControlBound; }
        }

        public DecimalControlBounds DecimalControl
        {
            // Unlike DigitControl, this does not touch the trackbar; the scaled range is applied
            // later by the Trackbar or Precision setter.
            set
            {
                _decimalControlBound = value;
            }
            get { return _decimalControlBound; }
        }

        //**********************
        // optional properties
        //**********************


        // the precision of the float on the textbox
        public int Precision
        {
            // In Decimal mode with a trackbar, rescales the trackbar range from the decimal
            // bounds, rounding with Convert.ToInt32 (precision 2 and Maximum 2.5 give 250), and
            // marks the decimal bounds activated whether or not they were before.
            set
            {
                _precision = value;
                _precisionCoeff = (int)Math.Pow(10, _precision);
                this._formatInfo.NumberDecimalDigits = _precision;
                this._formatInfo.CurrencyDecimalSeparator = ",";

                if (_trackbar != null && m_mask != Mask.None)
                {
                    if (m_mask == Mask.Decimal)
                    {
                        this._trackbar.Maximum = Convert.ToInt32(_decimalControlBound.Maximum * this._precisionCoeff);
                        this._trackbar.Minimum = Convert.ToInt32(_decimalControlBound.Minimum * this._precisionCoeff);
                        _decimalControlBound.Activated = true;
                    }
                }
            }
            get { return _precision; }
        }
        #endregion

        #region valeur de sortie
        // return the decimal value of the textbox , this must be called when the textbox
        // is in Decimal mod
		public float DecimalValue
		{
			// Reflects the last VerifyAndAdjustContent only, not text typed since then.
			get{return _decimalValue;}
		}
        #endregion

        #region Clean up

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if( this.components != null )
					this.components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public AdvancedTextBox()
        {
            // Until Precision or Trackbar is set, the scale 1000 follows from the default
            // precision of 3.
            InitializeComponent();
            this._formatInfo.NumberDecimalDigits = _precision;
            _precisionCoeff = (int)Math.Pow(10, _precision);
        }
        #endregion

        #region Des evenements
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            // 
            // errorProvider1
            // 
            
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.Leave += new EventHandler(AdvancedTextBox_Leave);
            this.KeyDown += new KeyEventHandler(AdvancedTextBox_KeyDown);
            this.KeyPress += new KeyPressEventHandler(AdvancedTextBox_KeyPress);
            this.KeyUp += new KeyEventHandler(AdvancedTextBox_KeyUp);
            this.TextChanged += new EventHandler(this.AdvancedTextBox_TextChanged);
        }

        // be sure that the input text fit the limitation (must be a number < maximum and > minimum)

        private void AdvancedTextBox_Leave(object sender, System.EventArgs e)
        {
            VerifyAndAdjustContent();
        }

        // behavior when a key is down
        private void AdvancedTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown comes first for every key, so the flag is set before the keystroke alters
            // the text and stays set until KeyUp.
            dontTakeCareAboutChanges = true;

            if (e.KeyCode == Keys.Return)
            {
                // Return commits the entry the same way leaving the control does.
                VerifyAndAdjustContent();
            }
        }

        // control the insertion character of the textbox
        private void AdvancedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            dontTakeCareAboutChanges = true;
            // The handler is attached only to this control, so sender is this instance; Mask.None
            // matches no case and accepts every key.
            AdvancedTextBox textBox = (AdvancedTextBox)sender;
            switch (m_mask)
            {
                case Mask.Decimal:
                    textBox.MaskDecimal(e);
                    break;
                case Mask.Digit:
                    textBox.MaskDigit(e);
                    break;
            }
        }

        // end of the action in the textbox
        void AdvancedTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // From here on, text set by code or by the trackbar is verified again in TextChanged.
            dontTakeCareAboutChanges = false;
        }
        #endregion

        #region Des mouvements de la trackbar
		///<remarks>change the value of the Textbox when the value of the trackbar change</remarks>
		private void  Trackbar_ValueChanged(object sender, System.EventArgs e)
		{
            

                // Skipped while dontFillTextbox is set, that is, when the change came from
                // VerifyAndAdjustContent and the text already holds the value.
                if (!this.dontFillTextbox)
                {
                    if (this.m_mask == Mask.Digit)
                    {
                        this.Text = Trackbar.Value.ToString();
                    }

                    else if (this.m_mask == Mask.Decimal)
                    {

                        // Position back to decimal: 1234 at a scale of 1000 shows 1.234, written
                        // with the current culture's decimal separator.
                        float floatVal = ((float)_trackbar.Value / _precisionCoeff);
                        this.Text = floatVal.ToString();
                    }
                }
            }
       
            

            /// <remarks>allow filling the textbox again when the trackbar is scrolled</remarks>

            private void Trackbar_Scroll(object sender, System.EventArgs e)
        {
            // Clears the guard so trackbar moves made by the user write into the text again.
            this.dontFillTextbox = false;
        }
        #endregion

        #region Mask methods
        // show the filter based on the digit mask
        private void MaskDigit(KeyPressEventArgs e)
        {
            // Ctrl+C, Ctrl+V, Ctrl+X, Ctrl+Z
            if (e.KeyChar == (char)3 || e.KeyChar == (char)22 || e.KeyChar == (char)24 || e.KeyChar == (char)26)
            {
                // Only the clipboard text itself is checked, not the text it would form with the
                // current contents. An integer outside the activated bounds blocks paste only, not
                // copy, cut or undo; other clipboard text passes and is left to VerifyAndAdjustContent.
                if (Clipboard.GetDataObject().GetData(DataFormats.Text) is string)
                {
                    string strIn = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
                    if (e.KeyChar == (char)22 && IsValidDigit(strIn) && _digitControlBound.Activated)
                    {
                        int transform = int.Parse(strIn);
                        if (transform > this._digitControlBound.Maximum || transform < this._digitControlBound.Minimum)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }

                    }
                    else
                    {
                        e.Handled = false;
                    }
                }

            }
            else 
            {
                // on bloque les caracteres autres que entier naturels et "-"
                if (char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '-')
                {
                    
                    String curText;
                    //  on autorise que un seul "-"
                    if (e.KeyChar == '-')
                    {
                        string text = this.Text;
                        // check if the text begin with "-"
                        if (text.Length > 0 && text.Substring(0, 1) == "-")
                        {
                            // Only a leading '-' blocks another; a '-' typed while the text does
                            // not start with one is accepted.
                            e.Handled = true;
                            return;
                        }

                    }
                    // test the integrity of the input text
                    e.Handled = false;
                    // The candidate appends the key at the end whatever the caret position, and
                    // only Maximum is tested, so a prefix below Minimum stays typeable: with
                    // Maximum 100 and text "10", '5' gives 105 and is refused, while '0' gives 100
                    // and passes.
                    curText = this.Text + e.KeyChar.ToString();
                    if (_digitControlBound.Activated && curText != "" && e.KeyChar != 8)
                    {
                        
                            if (IsValidDigit(curText) && int.Parse(curText) > _digitControlBound.Maximum)
                            {
                                e.Handled = true;
                            }
                    }
                }
                else
                {
                    // Letters, spaces and other punctuation are swallowed.
                    e.Handled = true;
                }
            }
        }

        // show the filter based on the decimal mask
        private void MaskDecimal(KeyPressEventArgs e)
        {
            // Ctrl+C, Ctrl+V, Ctrl+X, Ctrl+Z
            if (e.KeyChar == (char)3 || e.KeyChar == (char)22 || e.KeyChar == (char)24 || e.KeyChar == (char)26)
            {
                if (Clipboard.GetDataObject().GetData(DataFormats.Text) is string)
                {
                    string strIn = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
                    // Paste is refused when the clipboard text does not parse as a float in the
                    // current culture; copy, cut and undo pass. As in MaskDigit, the clipboard
                    // text is judged on its own.
                    e.Handled = e.KeyChar == (char)22 && !IsValidDecimal(strIn);
                }

            }
            else
            {

                // verifiqcation of the str
                if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == 8 || e.KeyChar == '-')
                {
                    // With the whole text selected, the text is cleared first, so the tests below
                    // run against an empty string and the key starts a new number.
                    if (this.SelectionLength == this.Text.Length)
                    {
                        if (e.KeyChar != (char)22)
                            this.Text = null;
                        else if (ReplaceSelectionOrInsert(e, this.Text.Length))
                            return;
                    }
                    // test the Datavalidy before changing the text
                    e.Handled = false;
                    // Each key of an accepted kind clears any error shown by the error provider.
                    errorProvider1.SetError(this, "");
                    String curText = this.Text;
                    if (e.KeyChar == '.')
                    {

                        // this part is used to be sure that the "." only presents once in the textbox
                        int pos = curText.IndexOf('.', 0);
                        // A '.' is refused when the text already holds a '.' after its first
                        // character, so "1.5" blocks a second one.
                        if (pos > 0)
                        {
                            pos = curText.IndexOf('.', pos);
                            if (pos > 0)
                            {
                                e.Handled = true;
                                return;
                            }
                        }

                    }
                    else if (e.KeyChar == '-')
                    {
                        // As in MaskDigit, only a leading '-' blocks another.
                        if (curText.Length > 0 && curText.Substring(0, 1) == "-")
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    else
                    {
                        // Digits, ',' and backspace land here; with bounds activated, a candidate
                        // that parses in the current culture and exceeds Maximum is refused, e.g.
                        // Maximum 2.5 and text "2" refuse '7' because 27 is too large. Minimum is
                        // not tested.
                        String tempStr = this.Text + e.KeyChar.ToString();
                        if (_decimalControlBound.Activated && tempStr != "" && e.KeyChar != 8 && IsValidDecimal(tempStr))
                        {

                            if (IsValidDecimal(tempStr))
                            {
                                if (float.Parse(tempStr) > this._decimalControlBound.Maximum)
                                {
                                    e.Handled = true;
                                }
                                else
                                {
                                    e.Handled = false;
                                }
                            }
                        }

                    }

                }
                else
                {
                    e.Handled = true;
                }
            }
        }




        #endregion

        private bool ReplaceSelectionOrInsert(KeyPressEventArgs e, int len)
        {
            int pos = this.SelectionStart;
            int selectLen = this.SelectionLength;
            if (selectLen > 0)
            {

                String tempText = this.Text.Remove(pos, selectLen);
                this.Text = tempText.Insert(pos, e.KeyChar.ToString());

                e.Handled = true;
                this.SelectionStart = pos + 1;
                return true;
            }

            // the second case: no selection, insert the character or delete the previous one at the caret
            else if (selectLen == 0 && this.SelectionStart > 0 && this.SelectionStart < len)
            {


                string curText = this.Text;
                
                if (e.KeyChar == 8)
                {
                    // update the text
                    this.Text = curText.Remove(pos - 1, 1);

                    // update the SelectionStart index

                    this.SelectionStart = pos - 1;
                }
                else
                {
                    // update the text 

                    this.Text = curText.Insert(pos, e.KeyChar.ToString());

                    // update the SelectionStart index
                    this.SelectionStart = pos + 1;
                }

                e.Handled = true;
                return true;
            }

            return false;
        }


        // return true if the input text is a valid decimal, false if not
		private bool IsValidDecimal(string text)
		{
			try 
			{
				// Parses with the current culture, so how "2.5" is read depends on that culture's
				// separators; VerifyAndAdjustContent normalizes ',' and '.' before calling it.
				float.Parse(text);
				return true;
			}
			catch(Exception){return false;}
		}

        // return true if the input text is a valid digit, false if not
        private bool IsValidDigit(string text)
        {
            try 
			{
				// int.Parse also fails on numbers beyond the int range, so such text counts as
				// invalid.
				int.Parse(text);
				return true;
			}
			catch(Exception){return false;}
        }


        // check if the input is a valid content of the textbox and correcte it if not
        private void VerifyAndAdjustContent()
        {
            // Set first, so the trackbar ValueChanged triggered below leaves the text being
            // adjusted alone.
            dontFillTextbox = true;
            // Both ',' and '.' become the culture's decimal separator, so either key works as the
            // decimal point: under a ',' culture "2.5" becomes "2,5", which parses as 2.5.
            _currentText = this.Text.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (this.m_mask == Mask.Digit)
            {
                // A value below Minimum becomes Minimum only when the bounds are activated; with
                // Minimum 10, "3" becomes "10". Values above Maximum are left as they are.
                if (IsValidDigit(_currentText) && ((int)(int.Parse(_currentText)) < this._digitControlBound.Minimum))
                {
                    if (_digitControlBound.Activated)
                    {
                        _currentText = _digitControlBound.Minimum.ToString();
                    }
                }

                else if (!IsValidDigit(this.Text))
                {
                    if (_digitControlBound.Activated)
                    {
                        _currentText = _digitControlBound.Minimum.ToString();
                    }
                }
      
                // else if invalid set to the minimum
              
                try
                {
                    if (_trackbar != null)
                    {
                        // A value outside the trackbar range, or text that still is not an
                        // integer, throws; the catch ignores it and the trackbar stays where it
                        // was.
                        this.Trackbar.Value = int.Parse(_currentText);
                    }
                }

                catch
                {
                    
                }
                this._decimalValue = 0;
            }
            else if (this.m_mask == Mask.Decimal)
            {
                if (IsValidDecimal(_currentText) && float.Parse(_currentText) < this._decimalControlBound.Minimum)
                {
                    if (_decimalControlBound.Activated)
                    {
                        _currentText = _decimalControlBound.Minimum.ToString();
                    }
                }
                else if (!IsValidDecimal(_currentText))
                {
                    if (_decimalControlBound.Activated)
                    {
                        _currentText = _decimalControlBound.Minimum.ToString();
                    }
                }
                
                try
                {
                    if (_trackbar != null)
                    {
                        // Parsed in the current culture and kept as DecimalValue, then scaled with
                        // rounding: 2.5 at a scale of 1000 gives position 2500.
                        float floatVal = (Convert.ToSingle(_currentText));
                        _decimalValue = floatVal;

                        int intVal = Convert.ToInt32(floatVal * _precisionCoeff);
                        this._trackbar.Value = intVal;
                    }
                }
                catch
                {
                    
                }
				
			}

            // If the adjusted text differs from the current one, TextChanged fires; outside typing
            // this runs verification again on the already adjusted value, which then leaves the
            // text unchanged.
            this.Text = this._currentText.Replace(",",
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                        .Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

        }

        /// <summary>
        /// Working copy of the text, used only by VerifyAndAdjustContent between its steps.
        /// </summary>
        private String _currentText;
        /// <summary>
        /// Verifies text set by code or by the trackbar; while a key is held the flag skips this,
        /// and Leave or Return verify the typed entry later.
        /// </summary>
        private void AdvancedTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!dontTakeCareAboutChanges)
                VerifyAndAdjustContent();

        }


    }
}
