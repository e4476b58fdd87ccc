/*
 * NumericUpDown that moves one unit per whole wheel notch, ignoring Increment. A step that would
 * leave Minimum..Maximum is dropped rather than clamped.
 */
using System.Windows.Forms;

namespace AdvancedControls
{
    public class CustomNumericUpDown : NumericUpDown
    {
        internal void ChangeValue(int increment)
        {
            if (Value + increment >= Minimum && Value + increment <= Maximum)
            {
                Value += increment;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Integer division: a 240 delta at 120 per notch gives 2, and less than one notch
            // gives 0.
            int offset = e.Delta / SystemInformation.MouseWheelScrollDelta;
            ChangeValue(offset);
        }
    }
}
