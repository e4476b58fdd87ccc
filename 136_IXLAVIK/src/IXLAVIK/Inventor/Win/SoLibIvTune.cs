/*
 * Resolves, once, the keyboard key used as the shortcut, storing it in a static field. A
 * preference value is tried first as a key name, then as a hexadecimal key code, and F12 is used
 * if both fail.
 */
namespace IXLAVIK.Inventor.Win
{
using System;

using IXLAVIK.Inventor.Events;

    /// <summary>
    /// This class lets the developer turn on the Ivtune toolbar 
    /// by pressing a top level key in a SoExaminerViewer. 
    /// </summary>
    internal class SoLibIvTune
    {
        // The accelerator key to turn Ivtune on
        private static SoKeyboardEvent.Keys s_shortcut;

        internal static SoKeyboardEvent.Keys Shortcut
        {
            set { s_shortcut = value; }
            get
            {
                // ANY serves as the unresolved marker: any other stored value is returned without
                // reading the preference again.
                if (s_shortcut != SoKeyboardEvent.Keys.ANY)
                {
                    return s_shortcut;
                }

                // Arbitrary default
                SoKeyboardEvent.Keys def = SoKeyboardEvent.Keys.F12;

                //Environment Variable takes Precedence.
                String val = SoPreferences.GetValue("IXLAVIK_IVTUNE_SHORTCUT");
                // Values of two characters or fewer are skipped, so "F1" falls through to the F12
                // default.
                if (null != val && 2<val.Length)
                {
                    try
                    {
                        // Matches names case-insensitively, so "f11" gives F11. Enum.Parse also
                        // accepts a decimal string such as "100" as a raw value.
                        s_shortcut = (SoKeyboardEvent.Keys)Enum.Parse(typeof(SoKeyboardEvent.Keys), val, true);
                    }
                    catch (ArgumentException)
                    {
                        s_shortcut = SoKeyboardEvent.Keys.ANY;
                    }

                    // Reached when name parsing failed or yielded ANY. The value is read as hex
                    // and fed back as decimal text; for example "0x41" gives 65, then "65", then
                    // key value 65.
                    if (SoKeyboardEvent.Keys.ANY == s_shortcut)
                    {
                        try
                        {
                            int vl = Convert.ToInt32(val, 16); // NPP_ALLOW_CONVERT_OR_CAST
                            s_shortcut = (SoKeyboardEvent.Keys)Enum.Parse(typeof(SoKeyboardEvent.Keys), Convert.ToString(vl), true); // NPP_ALLOW_CONVERT_OR_CAST
                        }
                        catch (FormatException)
                        {
                            s_shortcut = SoKeyboardEvent.Keys.ANY;
                        }
                        catch (ArgumentException)
                        {
                            s_shortcut = SoKeyboardEvent.Keys.ANY;
                        }
                    }

                }
                // Storing the default means later reads return F12 without consulting the
                // preference again.
                if (SoKeyboardEvent.Keys.ANY == s_shortcut)
                {
                    s_shortcut = def;
                }
                return s_shortcut;
            }
        }
    }

}
