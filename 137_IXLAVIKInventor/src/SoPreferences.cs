using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Named settings, kept as environment variables of the process so that the toolkit and the
    /// programs read the same values (see PanObjectManager's queue settings).
    /// </summary>
    public static class SoPreferences
    {
        /// <summary>
        /// Null when the setting is not set.
        /// </summary>
        public static string GetValue(string name)
        {
            return Environment.GetEnvironmentVariable(name);
        }

        public static void SetValue(string name, string value)
        {
            Environment.SetEnvironmentVariable(name, value);
        }

        public static void SetString(string name, string value)
        {
            SetValue(name, value);
        }

        /// <summary>
        /// An integer value, or defaultValue when the setting is not set or not an integer.
        /// </summary>
        public static int GetInt(string name, int defaultValue)
        {
            int value;
            return int.TryParse(GetValue(name), out value) ? value : defaultValue;
        }

        /// <summary>
        /// 1/0, true/false, yes/no or on/off in any case; anything else gives defaultValue.
        /// </summary>
        public static bool GetBool(string name, bool defaultValue)
        {
            switch ((GetValue(name) ?? "").Trim().ToLowerInvariant())
            {
                case "1": case "true": case "yes": case "on":
                    return true;
                case "0": case "false": case "no": case "off":
                    return false;
                default:
                    return defaultValue;
            }
        }

        public static void SetBool(string name, bool value)
        {
            SetValue(name, value ? "1" : "0");
        }
    }
}
