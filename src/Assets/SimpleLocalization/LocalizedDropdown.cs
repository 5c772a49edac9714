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
    public class LocalizedDropdown : MonoBehaviour
    {
        /// <summary>
        /// Specific mapping for localizing dropdown options.
        /// <para>Keys must follow the same order as dropdown options.</para>
        /// <para>First key for first dropdown option and so on.</para>
        /// </summary>
        public string[] LocalizationKeys;

        public void Start()
        {
            // Runs once so the options show the current language before any change event arrives.
            Localize();
            // Subscribes to a static event; the matching unsubscribe in OnDestroy keeps a
            // destroyed component from being called.
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            var dropdown = GetComponent<Dropdown>();

            // Only the first LocalizationKeys.Length options are rewritten; the dropdown needs at
            // least that many options, or indexing options throws.
            for (var i = 0; i < LocalizationKeys.Length; i++)
            {
                dropdown.options[i].text = LocalizationManager.Localize(LocalizationKeys[i]);
            }

            // The caption is not refreshed by changing options, so the selected one is set by hand
            // when it has a key.
            if (dropdown.value < LocalizationKeys.Length)
            {
                dropdown.captionText.text = LocalizationManager.Localize(LocalizationKeys[dropdown.value]);
            }
        }
    }
}
