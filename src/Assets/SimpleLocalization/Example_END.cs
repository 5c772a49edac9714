/*
 * Chooses the startup language for LocalizationManager. Awake loads the "Localization" data and
 * then applies a saved index from the FBPP key Language_save through Setlanguage. When no index is
 * saved, it maps Application.systemLanguage to a language name instead. The switch and Setlanguage
 * use the same name strings, so both paths pick the same entry for a given language.
 * SetLocalization lets a caller set any name directly.
 */
using UnityEngine;

namespace Assets.SimpleLocalization
{
	public class Example_END : MonoBehaviour
	{
		public void Awake ()
		{
			LocalizationManager.Read ("Localization");
			
			// A missing Language_save reads as -1 here, so any saved index, including 0 for Russian,
			// counts as a saved choice. Otherwise the system language is used.
			if (FBPP.GetInt ("Language_save",-1) >= 0)
			{
				// Setlanguage reads the key again itself rather than taking the value just read
				// here.
				Setlanguage ();
			}
			
			else switch (Application.systemLanguage)
			{
				// Each case writes the same name that Setlanguage uses for that language; for
				// example, this case and index 2 there both give "German".
				case SystemLanguage.German:
					LocalizationManager.Language = "German";
					break;
				
				case SystemLanguage.Russian:
					LocalizationManager.Language = "Russian";
					break;
				
				case SystemLanguage.Spanish:
					LocalizationManager.Language = "Spanish";
					break;
				
				case SystemLanguage.French:
					LocalizationManager.Language = "French";
					break;
				
				case SystemLanguage.Portuguese:
					LocalizationManager.Language = "Portuguese";
					break;
				
				case SystemLanguage.Italian:
					LocalizationManager.Language = "Italian";
					break;
				
				case SystemLanguage.Korean:
					// The names written in their own script, as here and in the Japanese, Chinese
					// and Thai cases, appear again in Setlanguage, so a change to one must be made
					// in both places to keep the two paths consistent.
					LocalizationManager.Language = "한국인";
					break;
				
				case SystemLanguage.Polish:
					LocalizationManager.Language = "Polish";
					break;
				
				case SystemLanguage.Turkish:
					LocalizationManager.Language = "Türkiye";
					break;
				
				case SystemLanguage.Swedish:
					LocalizationManager.Language = "Svenska";
					break;
				
				case SystemLanguage.Finnish:
					LocalizationManager.Language = "Suomalainen";
					break;
				
				case SystemLanguage.Norwegian:
					LocalizationManager.Language = "Norsk";
					break;
				
				case SystemLanguage.Bulgarian:
					LocalizationManager.Language = "Български";
					break;
				
				case SystemLanguage.Hungarian:
					LocalizationManager.Language = "Magyar";
					break;
				
				case SystemLanguage.Ukrainian:
					LocalizationManager.Language = "Український";
					break;
				
				case SystemLanguage.Romanian:
					LocalizationManager.Language = "Română";
					break;
				
				case SystemLanguage.Danish:
					LocalizationManager.Language = "Dansk";
					break;
				
				case SystemLanguage.Vietnamese:
					LocalizationManager.Language = "Tiếng Việt";
					break;
				
				case SystemLanguage.Dutch:
					LocalizationManager.Language = "Nederlands";
					break;
				
				case SystemLanguage.Czech:
					LocalizationManager.Language = "čeština";
					break;
				
				case SystemLanguage.Japanese:
					LocalizationManager.Language = "日本語";
					break;
				
				case SystemLanguage.Indonesian:
					LocalizationManager.Language = "bahasa Indonesia";
					break;
				
				case SystemLanguage.Chinese:
					LocalizationManager.Language = "中国人";
					break;
				
				case SystemLanguage.Thai:
					LocalizationManager.Language = "แบบไทย";
					break;
				
				default:
					// Any system language not listed above falls through to English, including
					// English itself and SystemLanguage.Unknown.
					LocalizationManager.Language = "English";
					break;
			}
		}
		
		/// <summary>
		/// Passes the name through unchanged; it is not checked against the names used in Awake or
		/// Setlanguage.
		/// </summary>
		public void SetLocalization (string localization)
		{
			LocalizationManager.Language = localization;
		}
		
		/// <summary>
		/// Language_save indexes 0 to 24 map to names. Any other value leaves the current language
		/// unchanged.
		/// </summary>
		public void Setlanguage ()
		{
			//Language_save
			if (FBPP.GetInt ("Language_save",0) == 0)
			{
				// Every branch reads Language_save again with a default of 0. If the key is
				// missing when Setlanguage is called from elsewhere, the first test passes and
				// Russian is set. Awake calls it only after reading a value of 0 or more.
				LocalizationManager.Language = "Russian";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 1)
			{
				// Index 1 is English, which the system-language switch in Awake reaches only as
				// its default case.
				LocalizationManager.Language = "English";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 2)
			{
				LocalizationManager.Language = "German";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 3)
			{
				LocalizationManager.Language = "Spanish";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 4)
			{
				LocalizationManager.Language = "French";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 5)
			{
				LocalizationManager.Language = "Portuguese";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 6)
			{
				LocalizationManager.Language = "Italian";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 7)
			{
				// Example: a stored 7 fails the tests for 0 to 6 and selects "한국인", the same name
				// that the Korean case in Awake uses.
				LocalizationManager.Language = "한국인";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 8)
			{
				LocalizationManager.Language = "Polish";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 9)
			{
				LocalizationManager.Language = "Türkiye";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 10)
			{
				LocalizationManager.Language = "Svenska";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 11)
			{
				LocalizationManager.Language = "Suomalainen";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 12)
			{
				LocalizationManager.Language = "Norsk";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 13)
			{
				LocalizationManager.Language = "Български";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 14)
			{
				LocalizationManager.Language = "Magyar";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 15)
			{
				LocalizationManager.Language = "Український";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 16)
			{
				LocalizationManager.Language = "Română";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 17)
			{
				LocalizationManager.Language = "Dansk";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 18)
			{
				LocalizationManager.Language = "Tiếng Việt";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 19)
			{
				LocalizationManager.Language = "Nederlands";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 20)
			{
				LocalizationManager.Language = "čeština";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 21)
			{
				LocalizationManager.Language = "日本語";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 22)
			{
				LocalizationManager.Language = "bahasa Indonesia";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 23)
			{
				LocalizationManager.Language = "中国人";
			}
			
			else if (FBPP.GetInt ("Language_save",0) == 24)
			{
				LocalizationManager.Language = "แบบไทย";
			}
		}
	}
}
