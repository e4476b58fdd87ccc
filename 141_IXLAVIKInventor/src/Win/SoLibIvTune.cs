using System;
using IXLAVIK.Inventor.Events;

namespace IXLAVIK.Inventor.Win
{
	/// <summary>
	/// Resolves and caches the keyboard shortcut that opens the scene-tuning tool, with F12 as the
	/// fallback.
	/// </summary>
	internal class SoLibIvTune 
	{
		static private SoKeyboardEvent.Keys s_shortcut = (SoKeyboardEvent.Keys)0;

		internal static SoKeyboardEvent.Keys Shortcut
		{
			// set method
			set { s_shortcut = value; }
			// get method
			get
			{
				SoKeyboardEvent.Keys defaultkey = (SoKeyboardEvent.Keys.F12);
				// Zero means "not yet resolved". Once any value is stored, later reads return it
				// without reading the preference again.
				if (s_shortcut != (SoKeyboardEvent.Keys)0)
				{
					return s_shortcut; // use cached value
				}

				string str = null;
				str = SoPreferences.GetValue("IXLAVIK_IVTUNE_SHORTCUT");

				// Strings of one or two characters are skipped, so they fall through to F12. A
				// longer string is parsed first as a key name, ignoring case, and then as hex.
				if ((null != str) && (str.Length > 2))
				{
					// first try key string
					try		
					{ 
						s_shortcut= (SoKeyboardEvent.Keys)System.Enum.Parse(typeof(SoKeyboardEvent.Keys),str,true);
					}
					catch (System.ArgumentException) { s_shortcut = (SoKeyboardEvent.Keys)0;/* Ignore any unknown keys */ }
					
					// Several machines failed these key strings (VC6) so if they fail check for hex string
					if ((SoKeyboardEvent.Keys)0 == s_shortcut )
					{
						// second attempt if first failed - convert from hex
						try		
						{ 
							// Hex is converted to an int, and its decimal text is parsed back into
							// the enum. For example "7A" becomes 122, so the result is the key
							// whose value is 122. A bad value leaves zero, which then falls back
							// to F12.
							int key_val = System.Convert.ToInt32(str, 16);

							// VC7.1 fails when trying to convert string into an enum, so int it first 
							s_shortcut= (SoKeyboardEvent.Keys)System.Enum.Parse(typeof(SoKeyboardEvent.Keys),System.Convert.ToString(key_val),true);
						}
						catch (System.FormatException) {s_shortcut = (SoKeyboardEvent.Keys)0;/* Ignore any unknown keys */ }
						catch (System.ArgumentException) {s_shortcut = (SoKeyboardEvent.Keys)0;/* Ignore any unknown keys */ }
					}					
				} 

				// reset to default if not good value
				if ((SoKeyboardEvent.Keys)0 == s_shortcut)
					s_shortcut = defaultkey;

				return s_shortcut;
			}
		}

		public SoLibIvTune()
		{}

		static SoLibIvTune()
		{
		}

	}

}
