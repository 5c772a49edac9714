using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{
    /// <summary>
    /// Localize text labels.
    /// <para>The text value is replaced by the value from the dictionary from the selected language.</para>
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class LocalizedTextDialog : MonoBehaviour
    {
        /// <summary>
        /// Key in the localization dictionary.
        /// </summary>
        private string LocalizationKey;
        private string textout;

        

        public void Start()
        {
            
            // Nothing is typed at start; text appears only when the language changes.
            LocalizationManager.LocalizationChanged += d1_act;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= d1_act;
        }

        private void d1_act()
        {
            // Cleared before typing since the coroutine appends letters.
            GetComponent<Text>().text = "";

            LocalizationKey = "SinglePlay.Educ.Cap1";

            // Each language change stops the last run before typing the line again.
            StopAllCoroutines();
            StartCoroutine(TextCoroutine());

            // GetKeyDown is only true during the frame the key went down, and this runs only on
            // the event, not every frame.
            if (Input.GetKeyDown(KeyCode.Space))
            {
                GetComponent<Text>().text = "";
            }
        }

        private void d2_act()
        {
            this.GetComponent<Text>().text = "";
            LocalizationKey = "SinglePlay.Educ.Cap2";
        }

        IEnumerator TextCoroutine()
        {
            textout = LocalizationManager.Localize(LocalizationKey);

            foreach (var c in textout)
            {
                GetComponent<Text>().text += c.ToString();

                // 0.02 s per letter.
                yield return new WaitForSeconds(0.02f);
            }
        }
    }
}
