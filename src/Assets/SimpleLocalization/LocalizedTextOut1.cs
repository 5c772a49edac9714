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
    public class LocalizedTextOut1 : MonoBehaviour
    {
        /// <summary>
        /// Key in the localization dictionary.
        /// </summary>
        public string LocalizationKey;

        private string textout;

        private Coroutine typing;
        
        public void OnEnable()
        {
            // Reset on enable so re-showing the object types the line from the start.
            GetComponent<Text>().text = "";
            Localize();
            // Each enable adds a handler and OnDisable removes it.
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void OnDisable()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            // Tracked, so a language change stops the running line and types the new one from the start.
            if (typing != null) StopCoroutine(typing);
            GetComponent<Text>().text = "";
            typing = StartCoroutine(TextCoroutine());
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
