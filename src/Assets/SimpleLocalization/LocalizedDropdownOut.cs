using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{
    /// <summary>
    /// Localize dropdown options.
    /// <para>First, set all dopdown options manually.</para>
    /// <para>Then set option localization keys in LocalizationKeys array.</para> 
    /// <para>Keys must follow the same order as dropdown options.</para>
    /// <para>First key for first dropdown option and so on.</para>
    /// </summary>
    [RequireComponent(typeof(Dropdown))]
    public class LocalizedDropdownOut : MonoBehaviour
    {
        /// <summary>
        /// Specific mapping for localizing dropdown options.
        /// <para>Keys must follow the same order as dropdown options.</para>
        /// <para>First key for first dropdown option and so on.</para>
        /// </summary>
        public string[] LocalizationKeys;

        /// <summary>
        /// Holds the whole translated line being typed out.
        /// </summary>
        private string textout;

        private GameObject text_panel_out;
        private Dropdown dialog;
        public Text teeext;

        private int ch;

        public void Start()
        {
            // Shows the current language at start and again on every language change.
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            var dropdown = GetComponent<Dropdown>();

            dialog = GetComponent<Dropdown>();
            // Keys map to options by index, so the dropdown needs at least as many options as
            // there are keys.
            for (var i = 0; i < LocalizationKeys.Length; i++)
            {
                dropdown.options[i].text = LocalizationManager.Localize(LocalizationKeys[i]);
            }

            if (dropdown.value < LocalizationKeys.Length)
            {
                dropdown.captionText.text = LocalizationManager.Localize(LocalizationKeys[dropdown.value]);
            }
        }

        public void TextPanelOut()
        {
            
            // Clears the label first because the coroutine appends to it.
            teeext.text = "";

            // ch is advanced before typing, so the first call types LocalizationKeys[1], not [0];
            // past the last key the coroutine throws.
            ch++;

            // The line still typing is stopped, so a quick second call never mixes two lines.
            StopAllCoroutines();
            StartCoroutine(TextCoroutine());
        }

        IEnumerator TextCoroutine()
        {
            textout = LocalizationManager.Localize(LocalizationKeys[ch]);

            foreach (var c in textout)
            {
                teeext.text += c.ToString();

                // One letter every 0.02 s, so a 50-letter line takes about one second.
                yield return new WaitForSeconds(0.02f);
            }
        }
    }
}
