// Stand-in for Simple Localization's LocalizationManager: reads the CSV tables under Resources/ and looks keys up by language.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Assets.SimpleLocalization
{
    public static class LocalizationManager
    {
        /// <summary>Raised every time Language is set.</summary>
        public static event Action LocalizationChanged;

        // language -> key -> text
        static readonly Dictionary<string, Dictionary<string, string>> Dictionary = new Dictionary<string, Dictionary<string, string>>();
        static bool read;
        static string language = "English";

        public static string Language
        {
            get => language;
            set { language = value; LocalizationChanged?.Invoke(); }
        }

        /// <summary>Loads every CSV table under Resources/&lt;path&gt; the first time it is called; later calls do nothing.</summary>
        public static void Read(string path = "Localization")
        {
            if (read) return;
            read = true;
            foreach (var asset in Resources.LoadAll<TextAsset>(path))
            {
                var rows = ParseCsv(asset.text);
                if (rows.Count == 0) continue;
                var header = rows[0];
                for (int c = 1; c < header.Count; c++)
                    if (!Dictionary.ContainsKey(header[c])) Dictionary[header[c]] = new Dictionary<string, string>();
                for (int r = 1; r < rows.Count; r++)
                {
                    var row = rows[r];
                    if (row.Count == 0 || row[0].Length == 0) continue;
                    for (int c = 1; c < header.Count; c++)
                        Dictionary[header[c]][row[0]] = c < row.Count ? row[c] : "";
                }
            }
        }

        /// <summary>The current language's text, else the English text, else the key itself.</summary>
        public static string Localize(string localizationKey)
        {
            if (!read) Read();
            if (localizationKey == null) return "";
            if (Lookup(language, localizationKey) is string text) return text;
            return Lookup("English", localizationKey) ?? localizationKey;
        }

        static string Lookup(string lang, string key) =>
            lang != null && Dictionary.TryGetValue(lang, out var table) && table.TryGetValue(key, out var text) && text.Length > 0 ? text : null;

        /// <summary>Splits CSV text into rows of cells; quoted cells may hold commas, line breaks and doubled quotes.</summary>
        static List<List<string>> ParseCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var cell = new StringBuilder();
            bool quoted = false, any = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"') cell.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"') { quoted = true; any = true; }
                else if (ch == ',') { row.Add(cell.ToString()); cell.Clear(); any = true; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    if (any || cell.Length > 0) { row.Add(cell.ToString()); rows.Add(row); }
                    row = new List<string>(); cell.Clear(); any = false;
                }
                else cell.Append(ch);
            }
            if (any || cell.Length > 0) { row.Add(cell.ToString()); rows.Add(row); }
            return rows;
        }
    }
}
