// Test support: every test starts a fresh player from the host's start, with the game's statics
// back at their first values and an empty save folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Fresh
{
    static readonly List<(FieldInfo field, object value)> firstValues = new List<(FieldInfo, object)>();
    static readonly List<FieldInfo> collections = new List<FieldInfo>();

    static Fresh()
    {
        var types = typeof(GlobalSet).Assembly.GetTypes()
            .Concat(new[] { typeof(FBPP), typeof(Assets.SimpleLocalization.LocalizationManager), typeof(Steamworks.SteamUserStats) });
        foreach (var t in types.Where(t => !t.IsGenericTypeDefinition))
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsLiteral) continue;
                if (f.IsInitOnly) { if (f.GetValue(null) is IDictionary || f.GetValue(null) is ICollection) collections.Add(f); continue; }
                firstValues.Add((f, Copy(f.GetValue(null))));
            }
        }
    }

    static object Copy(object v) => v is Array a ? a.Clone() : v;

    /// <summary>Statics back to their first values, an empty save folder (or the last one: a restart), scene 0 loaded.</summary>
    public static void Boot(SystemLanguage language = SystemLanguage.English, bool keepSaves = false)
    {
        foreach (var (f, v) in firstValues) f.SetValue(null, Copy(v));
        foreach (var f in collections) f.FieldType.GetMethod("Clear")?.Invoke(f.GetValue(null), null);
        var dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        if (!keepSaves) Environment.SetEnvironmentVariable(Application.DataPathVariable, dir);
        Application.systemLanguage = language;
        Host.Commands.Boot();
        Host.Commands.Wait(Host.Commands.Step);
    }

    /// <summary>A new process on the same save folder.</summary>
    public static void Restart(SystemLanguage language = SystemLanguage.English) =>
        Boot(language, keepSaves: true);

    /// <summary>From the start to the board (scene 2) as a player does: title, main menu, new game.</summary>
    public static void Board(params string[] newGameClicks)
    {
        Boot();
        ToBoard(newGameClicks);
    }

    /// <summary>From scene 0 or 1 of a booted player to the board, as Board does.</summary>
    public static void ToBoard(params string[] newGameClicks)
    {
        Run("wait 8", "press Space", "wait 10", "click menuKn.StartGame");
        Run(newGameClicks.Length > 0 ? newGameClicks : new[] { "click new_game_script.StartSinglePlay", "click new_game_script.Сomplexity1" });
        Run("click new_game_script.Proverka_Single", "wait 3");
        Assert.Equal(2, Engine.ActiveScene);
    }

    public static void Run(params string[] lines)
    {
        foreach (var l in lines) Host.Commands.Run(l, TextWriter.Null);
    }

    /// <summary>The scene's object of that name.</summary>
    public static GameObject Named(string name) => Engine.Objects.First(g => g.name == name);

    public static T The<T>() where T : Component =>
        Engine.Objects.SelectMany(g => g.GetComponents()).OfType<T>().First();
}
