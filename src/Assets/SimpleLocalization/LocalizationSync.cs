using UnityEngine;

namespace Assets.SimpleLocalization
{
    /// <summary>
    /// Localization data synchronizer.
    /// </summary>
    [ExecuteInEditMode]
    public class LocalizationSync : MonoBehaviour
    {
        /// <summary>
        /// Unique identifier of a table.
        /// Require view access.
        /// </summary>
        public string TableId;

        public Sheet[] Sheets;

        public Object SaveFolder;

        /// <summary>
        /// Google Sheets export link: the table id goes at {0} and the sheet gid at {1}. The reply
        /// is CSV.
        /// </summary>
        private const string UrlPattern = "https://docs.google.com/spreadsheets/d/{0}/export?format=csv&gid={1}";
    }
}
