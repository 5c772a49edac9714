/*
 * Sets the text language once, when the scene starts, from the operating system's language; it has
 * no stored choice, videos or dropdowns. Awake reads the "Localization" resource and then assigns
 * one language key for each listed system language, falling back to "English". SetLocalization
 * lets other code or UI events replace that key afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.SimpleLocalization;

namespace Assets.SimpleLocalization
{
	/// <summary>
	/// Unlike Example_GAME, it ignores the FBPP value under "Language_save", so a language picked
	/// there is not applied by this component's Awake.
	/// </summary>
	public class Example_logo : MonoBehaviour
    {
        /// <summary>
        /// Start resource file reading on start up.
        /// </summary>
        public void Awake()
        {
            // The resource is read before the key is assigned, the same order Example_GAME uses.
            LocalizationManager.Read("Localization");
            // Keys must match the strings Example_GAME uses for the same language.
            switch (Application.systemLanguage)
            {
                // Every case sets only LocalizationManager.Language and breaks, so the result
                // depends only on Application.systemLanguage at the moment Awake runs; for
                // example, Czech gives "čeština".
                case SystemLanguage.German:
                    LocalizationManager.Language = "German";
                    break;

                // Russian gets a key here like any other language, since this class has no media
                // that depends on it.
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
                // Any system language without a case, English among them, ends up on "English".
                default:
                    LocalizationManager.Language = "English";
                    break;
            }

        }

        /// <summary>
        /// Setting language by key.
        /// </summary>
        public void SetLocalization(string localization)
        {
            // Replaces whatever key Awake chose; the string goes to LocalizationManager without
            // any check here.
            LocalizationManager.Language = localization;
        }
    }
}
