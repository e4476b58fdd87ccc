/*
 * Looks up integer preferences through a static getter that callers may assign.
 */
namespace IXLAVIK.Inventor
{
    class PreferencesHandler
    {
        internal static IntPreferences IntPreferencesGetter;
        
        internal static int? GetInt(string key, int defaultVal)
        {
            if (IntPreferencesGetter != null)
                return IntPreferencesGetter(key, defaultVal);
            // Null, not defaultVal, signals that no getter is assigned.
            return null;
        }

        internal delegate int IntPreferences(string key, int defaultVal);
    }
}
