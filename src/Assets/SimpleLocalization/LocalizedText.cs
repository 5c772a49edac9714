using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{
    /// <summary>
    /// Localize text labels.
    /// <para>The text value is replaced by the value from the dictionary from the selected language.</para>
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class LocalizedText : MonoBehaviour
    {
        /// <summary>
        /// Key in the localization dictionary.
        /// </summary>
        public string LocalizationKey;

        public void Start()
        {
            // Sets the label once at start; later changes arrive through the event.
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            // The whole translated value replaces the label text at once.
            GetComponent<Text>().text = LocalizationManager.Localize(LocalizationKey);
        }
    }
}
