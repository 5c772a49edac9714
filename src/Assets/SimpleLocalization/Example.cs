/*
 * Chooses the interface language at startup and when the player picks one from a dropdown, and
 * shows the matching pair of logo objects. Awake loads the localization data first. It then either
 * restores the saved dropdown indices and replays Setlanguage, or maps Application.systemLanguage
 * to a language name. Setlanguage turns the language dropdown index into the same name strings the
 * system-language switch uses, and stores the index under Language_save. SetVois stores the voice
 * dropdown index under Vois_save. Russian is the only language that shows LogoIm and LogoImStart;
 * every other choice shows the En pair instead.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{
	public class Example : MonoBehaviour
	{

		/// <summary>
		/// Both dropdowns are read by index, so their option lists must stay in the order that the
		/// if-chain in Setlanguage and the 0/1 test in SetVois expect. Reordering the options would
		/// change which language a saved index restores.
		/// </summary>
		public Dropdown SetLocalizedDP, SetVoisDP;
		/// <summary>
		/// The two logo pairs are toggled together. LogoIm and LogoImStart are on only for Russian,
		/// and LogoImEn and LogoImEnStart are on for every other language. Each field must be
		/// assigned, because Awake and Setlanguage call SetActive on all four.
		/// </summary>
		public GameObject LogoIm, LogoImEn, LogoImStart, LogoImEnStart;

		/// <summary>
		/// Awake runs before any Start, so the language is set before text components such as d1
		/// and dial1 localize themselves in their own Start.
		/// </summary>
		public void Awake()
		{
			// Read runs before any Language assignment below, so the data is loaded whichever
			// branch is taken.
			LocalizationManager.Read("Localization");

			// A missing save reads as -1, so the system language decides only in that case. The
			// voice choice is restored only when this branch runs.
			if (FBPP.GetInt ("Language_save", -1) >= 0) {
				// Setting Dropdown.value updates the visible selection and, when the index
				// changes, invokes the dropdown's onValueChanged listeners.
				SetLocalizedDP.value = FBPP.GetInt ("Language_save", 0);
				// Vois_save defaults to 0. Here the stored voice index is only shown in the
				// dropdown, and nothing else is applied from it.
				SetVoisDP.value = FBPP.GetInt ("Vois_save", 0);

				// Setlanguage applies the restored index and writes it back to Language_save. For
				// example, a saved 2 selects "German" and turns on LogoImEn and LogoImEnStart.
				Setlanguage ();
			}
			else
			{
				// This branch is reached only without a saved choice. It saves nothing itself, so
				// the same detection repeats on each launch until Setlanguage stores an index.
				switch (Application.systemLanguage)
				{
				// Each case pairs a SystemLanguage with the same name string that Setlanguage
				// assigns for the matching dropdown index. For example, SystemLanguage.Turkish and
				// index 9 both give "Türkiye".
				case SystemLanguage.Russian:
					LocalizationManager.Language = "Russian";
					LogoIm.SetActive(true);
					LogoImEn.SetActive(false);
					LogoImStart.SetActive(true);
					LogoImEnStart.SetActive(false);
					break;

				case SystemLanguage.German:
					LocalizationManager.Language = "German";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Spanish:
					LocalizationManager.Language = "Spanish";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.French:
					LocalizationManager.Language = "French";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Portuguese:
					LocalizationManager.Language = "Portuguese";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Italian:
					LocalizationManager.Language = "Italian";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Korean:
					LocalizationManager.Language = "한국인";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Polish:
					LocalizationManager.Language = "Polish";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Turkish:
					LocalizationManager.Language = "Türkiye";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Swedish:
					LocalizationManager.Language = "Svenska";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Finnish:
					LocalizationManager.Language = "Suomalainen";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Norwegian:
					LocalizationManager.Language = "Norsk";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Bulgarian:
					LocalizationManager.Language = "Български";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Hungarian:
					LocalizationManager.Language = "Magyar";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Ukrainian:
					LocalizationManager.Language = "Український";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Romanian:
					LocalizationManager.Language = "Română";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Danish:
					LocalizationManager.Language = "Dansk";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Vietnamese:
					LocalizationManager.Language = "Tiếng Việt";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Dutch:
					LocalizationManager.Language = "Nederlands";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Czech:
					LocalizationManager.Language = "čeština";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Japanese:
					LocalizationManager.Language = "日本語";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Indonesian:
					LocalizationManager.Language = "bahasa Indonesia";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Chinese:
					LocalizationManager.Language = "中国人";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				case SystemLanguage.Thai:
					LocalizationManager.Language = "แบบไทย";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;

				// English and any system language not listed above, for example Greek, fall back
				// to "English" with the En logos.
				default:
					LocalizationManager.Language = "English";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
					break;
				}
			}
		}

		/// <summary>
		/// Sets the language by name only. It does not toggle the logos, move the dropdown or write
		/// Language_save, so the next Awake does not see this choice.
		/// </summary>
		public void SetLocalization(string localization)
		{
			LocalizationManager.Language = localization;
		}
		/// <summary>
		/// Maps dropdown indices 0 to 24 to a language name and logo pair, then saves the index. An
		/// index outside 0 to 24 matches no branch: Language and the logos stay as they were, but
		/// the index is still written to Language_save.
		/// </summary>
		public void Setlanguage()
		{
			if (SetLocalizedDP.value == 0)
			{
					// Index 0 is Russian.
					LocalizationManager.Language = "Russian";
					LogoIm.SetActive(true);
					LogoImEn.SetActive(false);
					LogoImStart.SetActive(true);
					LogoImEnStart.SetActive(false);
			}
				else if (SetLocalizedDP.value == 1) 
			{
					// Index 1 is English, which the system-language switch in Awake reaches only
					// through its default case.
					LocalizationManager.Language = "English";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
			}
				else if (SetLocalizedDP.value == 2) 
			{
					LocalizationManager.Language = "German";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
			}
				else if (SetLocalizedDP.value == 3) 
				{
					LocalizationManager.Language = "Spanish";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 4) 
				{
					LocalizationManager.Language = "French";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 5) 
				{
					LocalizationManager.Language = "Portuguese";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 6) 
				{
					LocalizationManager.Language = "Italian";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 7) 
				{
					LocalizationManager.Language = "한국인";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 8) 
				{
					LocalizationManager.Language = "Polish";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 9) 
				{
					LocalizationManager.Language = "Türkiye";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 10) 
				{
					LocalizationManager.Language = "Svenska";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 11) 
				{
					LocalizationManager.Language = "Suomalainen";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 12) 
				{
					LocalizationManager.Language = "Norsk";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 13) 
				{
					LocalizationManager.Language = "Български";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 14) 
				{
					LocalizationManager.Language = "Magyar";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 15) 
				{
					LocalizationManager.Language = "Український";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 16) 
				{
					LocalizationManager.Language = "Română";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 17) 
				{
					LocalizationManager.Language = "Dansk";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 18) 
				{
					LocalizationManager.Language = "Tiếng Việt";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 19) 
				{
					LocalizationManager.Language = "Nederlands";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 20) 
				{
					LocalizationManager.Language = "čeština";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 21) 
				{
					LocalizationManager.Language = "日本語";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 22)
				{
					LocalizationManager.Language = "bahasa Indonesia";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 23) 
				{
					LocalizationManager.Language = "中国人";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
				else if (SetLocalizedDP.value == 24) 
				{
					// Index 24 is the last mapped one, so any further dropdown options fall
					// through every branch.
					LocalizationManager.Language = "แบบไทย";
					LogoIm.SetActive(false);
					LogoImEn.SetActive(true);
					LogoImStart.SetActive(false);
					LogoImEnStart.SetActive(true);
				}
			// The index is saved rather than the name so that Awake can put the dropdown back to
			// the same value. The save runs after the branches, for every index.
			FBPP.SetInt ("Language_save", SetLocalizedDP.value);
		}

		/// <summary>
		/// Stores the voice dropdown index. Only 0 and 1 are written, so any other index leaves the
		/// previous Vois_save in place. Awake reads it back only when a language save exists.
		/// </summary>
		public void SetVois()
		{
			if (SetVoisDP.value == 0)
			{
				FBPP.SetInt ("Vois_save", 0);
			}
			else if (SetVoisDP.value == 1) 
			{
				FBPP.SetInt ("Vois_save", 1);
			}
		}
	}
}
