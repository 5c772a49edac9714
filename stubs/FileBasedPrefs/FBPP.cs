// Stand-in for the FBPP (File Based Player Prefs) library: int/float/string prefs kept in memory, saved as plain JSON in Application.persistentDataPath (no scrambling, no encryption).
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using FileBasedPrefs;
using UnityEngine;

public class FBPPConfig
{
    public bool AutoSaveData { get; set; }
    /// <summary>Kept but ignored: the stand-in writes plain JSON.</summary>
    public bool ScrambleSaveData { get; set; }
    /// <summary>Kept but ignored: the stand-in does not encrypt.</summary>
    public string EncryptionSecret { get; set; }
    /// <summary>File name inside Application.persistentDataPath.</summary>
    public string SaveFileName { get; set; } = "fbpp_save.json";
}

public static class FBPP
{
    static FBPPConfig config = new FBPPConfig();
    static SaveFile store = new SaveFile();

    static string FilePath => Path.Combine(Application.persistentDataPath, config.SaveFileName);

    /// <summary>Keeps the config and replaces the in-memory store with the saved file (empty if there is none).</summary>
    public static void Start(FBPPConfig config)
    {
        FBPP.config = config ?? new FBPPConfig();
        var path = FilePath;
        store = File.Exists(path) ? SaveFile.Parse(File.ReadAllText(path)) : new SaveFile();
    }

    public static int GetInt(string key, int defaultValue = 0) => store.Ints.TryGetValue(key, out var v) ? v : defaultValue;
    public static float GetFloat(string key, float defaultValue = 0) => store.Floats.TryGetValue(key, out var v) ? v : defaultValue;
    public static string GetString(string key, string defaultValue = "") => store.Strings.TryGetValue(key, out var v) ? v : defaultValue;
    public static bool HasKey(string key) => store.Ints.ContainsKey(key) || store.Floats.ContainsKey(key) || store.Strings.ContainsKey(key);

    public static void SetInt(string key, int value) { store.Ints[key] = value; AutoSave(); }
    public static void SetFloat(string key, float value) { store.Floats[key] = value; AutoSave(); }
    public static void SetString(string key, string value) { store.Strings[key] = value; AutoSave(); }

    public static void Save() => File.WriteAllText(FilePath, store.ToJson());

    static void AutoSave()
    {
        if (config.AutoSaveData) Save();
    }
}

namespace FileBasedPrefs
{
    /// <summary>The stand-in's store: one dictionary per kind, so an int and a float may share a key.</summary>
    internal class SaveFile
    {
        public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
        public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
        public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();

        static readonly JsonSerializerOptions Options = new JsonSerializerOptions
            { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals };

        public string ToJson() => JsonSerializer.Serialize(this, Options);

        public static SaveFile Parse(string json)
        {
            var file = JsonSerializer.Deserialize<SaveFile>(json, Options) ?? new SaveFile();
            file.Ints ??= new Dictionary<string, int>();
            file.Floats ??= new Dictionary<string, float>();
            file.Strings ??= new Dictionary<string, string>();
            return file;
        }
    }
}
