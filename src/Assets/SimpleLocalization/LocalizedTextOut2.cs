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
    public class LocalizedTextOut2 : MonoBehaviour
    {
        /// <summary>
        /// Key in the localization dictionary.
        /// </summary>
        public string LocalizationKey;
        public GameObject Dial_act;
        public GameObject Dial_next;

        private string textout;
        
        public void Start()
        {
            // Types the line once at start and again on every language change.
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            // The label is cleared here, so after a language change only the new text is typed.
            StopAllCoroutines();
            GetComponent<Text>().text = "";
            StartCoroutine(TextCoroutine());
        }

        IEnumerator TextCoroutine()
        {
            textout = LocalizationManager.Localize(LocalizationKey);

            foreach (var c in textout)
            {
                GetComponent<Text>().text += c.ToString();

                yield return new WaitForSeconds(0.02f);
            }
        }

        private void Update()
        {
            // Space only swaps the dialogue objects; typing keeps running on this label.
            if (Input.GetKeyDown(KeyCode.Space))
            {
                Dial_act.SetActive(false);
                Dial_next.SetActive(true);
            }
        }
    }
}
