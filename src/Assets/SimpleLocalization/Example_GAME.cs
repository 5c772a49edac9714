/*
 * Chooses the game's language when the scene starts and whenever Setlanguage is called, keeping
 * four things in step: the text language, the two guide videos, the intro objects and the voice
 * dropdown. Awake loads the localization resource. It then either restores the dropdown index
 * stored under "Language_save" and hands off to Setlanguage, or, when nothing is stored, maps
 * Application.systemLanguage to a language key and finishes with Settings_GAME.SetlanguageVois.
 * Russian is the only language that selects the RUS clips and INTRO_RUS; every other language uses
 * the EN clips and INTRO_EN. The index is written to FBPP only in Setlanguage, so the stored
 * number and the dropdown's option order must agree.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Assets.SimpleLocalization;
using TMPro;


namespace Assets.SimpleLocalization
{
	public class Example_GAME : MonoBehaviour
	{
		/// <summary>
		/// Language picker whose option index is the number Setlanguage branches on and FBPP
		/// stores: 0 is Russian, 1 English, 2 German and so on up to 24. Reordering its options
		/// changes what an already saved index means.
		/// </summary>
		public Dropdown SetLocalizedDP;
		/// <summary>
		/// Must carry a VideoPlayer, because its clip is swapped through GetComponent each time a
		/// language is applied; NavikUP follows the same rule.
		/// </summary>
		public GameObject Navik;
		public GameObject NavikUP;
		/// <summary>
		/// Clips come in language pairs. The RUS pair is used only for Russian, and the EN pair for
		/// every other language, including those that have their own text key.
		/// </summary>
		public VideoClip NAVIK_RUS;
		public VideoClip NAVIK_EN;
		public VideoClip NAVIKUP_RUS;
		public VideoClip NAVIKUP_EN;
		/// <summary>
		/// Voice selector, set to 0 for Russian and 1 for any other system language. It is set only
		/// on the first-start path in Awake; Setlanguage leaves it unchanged.
		/// </summary>
		public Dropdown ChangeVois;
		/// <summary>
		/// Exactly one of the two intro objects is active after any language is applied: INTRO_RUS
		/// for Russian, INTRO_EN otherwise.
		/// </summary>
		public GameObject INTRO_RUS;
		public GameObject INTRO_EN;
		/// <summary>
		/// Its SetlanguageVois is called at the end of the first-start path in Awake, after
		/// ChangeVois has been set, so it runs with the new voice index already in place.
		/// </summary>
		public Settings_GAME Settings_GAME;
		
		
		/// <summary>
		/// Start resource file reading on start up.
		/// </summary>
		public void Awake()
		{
			// The resource is read before any Language assignment, both in the switch below and on
			// the restored-choice path through Setlanguage.
			LocalizationManager.Read("Localization");

			// Any stored value counts as a saved choice, including 0, which is the Russian index.
			// Only a first start, with nothing stored, takes the system-language path.
			if (FBPP.HasKey("Language_save")) //Если были выбраны языки в выпадающем списке
			{
				// Writing the stored index into the dropdown first lets Setlanguage, which reads
				// only SetLocalizedDP.value, apply the saved choice. Setlanguage then saves the
				// same index again.
				SetLocalizedDP.value = FBPP.GetInt("Language_save"); //Позиция выбор сохраненного языка
				// The early return skips Settings_GAME.SetlanguageVois and leaves ChangeVois as it
				// is, so a restored choice does not touch the voice setting here.
				Setlanguage(); // Установка языка и установка видео
				return;
            }
			else
			{
				// Every case sets the same five things: the text key, both video clips, the two
				// intro objects and the voice index. Nothing is saved on this path, so later
				// starts return here until Setlanguage has run once. Example: a system language of
				// Polish gives key "Polish", the EN clips, INTRO_EN and voice index 1.
				switch (Application.systemLanguage)
				{
					// German, like every language other than Russian, gets its own text key but
					// shares the EN media and voice index 1.
					case SystemLanguage.German:
						LocalizationManager.Language = "German";
						// Because the clip is assigned through GetComponent, a missing VideoPlayer
						// would throw here and stop Awake before ChangeVois or SetlanguageVois
						// run.
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;

					// This is the only case that picks the RUS clips, INTRO_RUS and voice index 0.
					case SystemLanguage.Russian:
						LocalizationManager.Language = "Russian";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_RUS;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_RUS;
						INTRO_RUS.SetActive(true);
						INTRO_EN.SetActive(false);
						ChangeVois.value = 0;
						break;
                    case SystemLanguage.Spanish:
						LocalizationManager.Language = "Spanish";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.French:
						LocalizationManager.Language = "French";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Portuguese:
						LocalizationManager.Language = "Portuguese";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Italian:
						LocalizationManager.Language = "Italian";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Korean:
						LocalizationManager.Language = "한국인";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Polish:
						LocalizationManager.Language = "Polish";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;

                    case SystemLanguage.Turkish:
						LocalizationManager.Language = "Türkiye";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Swedish:
                        LocalizationManager.Language = "Svenska";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Finnish:
						LocalizationManager.Language = "Suomalainen";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Norwegian:
						LocalizationManager.Language = "Norsk";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Bulgarian:
						LocalizationManager.Language = "Български";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Hungarian:
						LocalizationManager.Language = "Magyar";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Ukrainian:
						LocalizationManager.Language = "Український";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Romanian:
						LocalizationManager.Language = "Română";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Danish:
						LocalizationManager.Language = "Dansk";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Vietnamese:
						LocalizationManager.Language = "Tiếng Việt";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Dutch:
						LocalizationManager.Language = "Nederlands";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Czech:
						LocalizationManager.Language = "čeština";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Japanese:
						LocalizationManager.Language = "日本語";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Indonesian:
						LocalizationManager.Language = "bahasa Indonesia";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Chinese:
						LocalizationManager.Language = "中国人";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					case SystemLanguage.Thai:
						LocalizationManager.Language = "แบบไทย";
						Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
					// Any system language without its own case, English included, falls back to
					// the "English" key with the EN media and voice index 1.
					default:
                        LocalizationManager.Language = "English";
                        Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
						NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
						INTRO_RUS.SetActive(false);
						INTRO_EN.SetActive(true);
						ChangeVois.value = 1;
						break;
				}
			}
			// Reached only when no saved choice exists, after the switch has set
			// ChangeVois.
			Settings_GAME.SetlanguageVois();

		}
		/// <summary>
		/// Setting language by key.
		/// </summary>
		public void SetLocalization(string localization)
		{
			// Changes only the text language. The videos, intro objects, dropdown and saved index
			// stay as they were, and the string is passed to LocalizationManager without any check
			// here.
			LocalizationManager.Language = localization;
		}

		/// <summary>
		/// Setting language by key (DropDown list).
		/// </summary>
		public void Setlanguage()
		{
			// Maps dropdown indexes 0 to 24 to the same string keys used in Awake's switch, but in
			// dropdown order, where 1 is English and 2 is German. For example, value 13 selects
			// "Български" with the EN clips and INTRO_EN, and then saves 13. A value outside 0–24
			// matches no branch, so the language and media stay as they were, yet the value is
			// still saved.
			if (SetLocalizedDP.value == 0)
			{
				// Index 0 is the only branch that selects the RUS media.
				LocalizationManager.Language = "Russian";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_RUS;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_RUS;
				INTRO_RUS.SetActive(true);
				INTRO_EN.SetActive(false);
			}
			else if (SetLocalizedDP.value == 1)
			{
				// English has a branch here but no case in Awake's switch, where it is reached
				// only through default.
				LocalizationManager.Language = "English";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
			}
			else if (SetLocalizedDP.value == 2)
			{
				LocalizationManager.Language = "German";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 3)
			{
				LocalizationManager.Language = "Spanish";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 4)
			{
				LocalizationManager.Language = "French";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 5)
			{
				LocalizationManager.Language = "Portuguese";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 6)
			{
				LocalizationManager.Language = "Italian";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 7)
			{
				LocalizationManager.Language = "한국인";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 8)
			{
				LocalizationManager.Language = "Polish";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 9)
			{
				LocalizationManager.Language = "Türkiye";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 10)
			{
				LocalizationManager.Language = "Svenska";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 11)
			{
				LocalizationManager.Language = "Suomalainen";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 12)
			{
				LocalizationManager.Language = "Norsk";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 13)
			{
				LocalizationManager.Language = "Български";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 14)
			{
				LocalizationManager.Language = "Magyar";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 15)
			{
				LocalizationManager.Language = "Український";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 16)
			{
				LocalizationManager.Language = "Română";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 17)
			{
				LocalizationManager.Language = "Dansk";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 18)
			{
				LocalizationManager.Language = "Tiếng Việt";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 19)
			{
				LocalizationManager.Language = "Nederlands";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 20)
			{
				LocalizationManager.Language = "čeština";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 21)
			{
				LocalizationManager.Language = "日本語";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }
			else if (SetLocalizedDP.value == 22)
			{
				LocalizationManager.Language = "bahasa Indonesia";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
			}
			else if (SetLocalizedDP.value == 23)
			{
				LocalizationManager.Language = "中国人";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
			}
			else if (SetLocalizedDP.value == 24)
			{
				// Index 24 is the last one handled; an option beyond it would reach no branch.
				LocalizationManager.Language = "แบบไทย";
				Navik.GetComponent<VideoPlayer>().clip = NAVIK_EN;
				NavikUP.GetComponent<VideoPlayer>().clip = NAVIKUP_EN;
				INTRO_RUS.SetActive(false);
				INTRO_EN.SetActive(true);
            }

			// Saved after every call, whichever branch ran, so the next Awake finds the key and
			// restores this index through Setlanguage.
			FBPP.SetInt("Language_save", SetLocalizedDP.value); //Сохраняем выбор
        }
    }
}
