namespace AdvancedControls
{
    /// <summary>
    /// What an AdvancedTextBox (and the sliders built on it) accepts: anything, a real number, or
    /// an integer. The values keep the order the designer code casts to: (Mask)(1) is Decimal and
    /// (Mask)(2) is Digit.
    /// </summary>
    public enum Mask
    {
        None,
        Decimal,
        Digit,

        // Other spellings the callers use for the same two modes.
        Double = Decimal,
        DECIMAL = Decimal,
        MinMax = Decimal,
        Digits = Digit,
        Numerical = Digit,
    }
}
