/*
 * Tests the game's language handling end to end through the Fresh helpers. Each test boots a new
 * player, drives the menu or board with scripted input, and asserts on
 * LocalizationManager.Language and on which localized objects are active. Restart keeps the save
 * folder, so the persistence tests pick a language, restart, and check that the pick outlasts the
 * system language in the menu, the board (scene 2) and the ending (scene 3). Every test ends by
 * requiring Engine.Errors to be empty.
 */
using System.Collections.Generic;
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J05_LanguageTests
{
    /// <summary>
    /// This is the value LocalizationManager.Language holds for Thai; comparisons are exact string
    /// matches.
    /// </summary>
    const string Thai = "แบบไทย";

    [Fact]
    public void LanguagePickedInSettingsIsSavedAndWinsOverTheSystemLanguageAfterARestart()
    {
        // The Russian system language makes the menu start in Russian, with the Russian logo
        // shown.
        Fresh.Boot(SystemLanguage.Russian);
        Fresh.Run("wait 8");
        var example = Fresh.The<Example>();
        Assert.Equal("Russian", LocalizationManager.Language);
        Assert.True(example.LogoIm.activeSelf);
        Fresh.Run("press Space", "wait 2", "click menuKn.Settings");
        // The player picks Thai (the last entry) and English voices from the lists.
        example.SetLocalizedDP.value = 24;
        // Index 1 of the voice list is what later makes Settings_GAME.VoisRu false and gives the
        // cup the English clip on the board.
        example.SetVoisDP.value = 1;
        Assert.Equal(Thai, LocalizationManager.Language);
        Assert.True(example.LogoImEn.activeSelf && !example.LogoIm.activeSelf);
        Fresh.Run("click menuKn.CloseSetting", "click menuKn.StartGame");

        // This reuses the same save folder with a Russian system again, so only the stored pick
        // can make the language Thai.
        Fresh.Restart(SystemLanguage.Russian);
        Fresh.Run("wait 8");
        Assert.Equal(Thai, LocalizationManager.Language);
        // The menu's list must show the saved index 24, not just the resulting language.
        Assert.Equal(24, Fresh.The<Example>().SetLocalizedDP.value);
        Fresh.ToBoard();
        var game = Fresh.The<Example_GAME>();
        Assert.Equal(Thai, LocalizationManager.Language);
        Assert.True(game.INTRO_EN.activeSelf && !game.INTRO_RUS.activeSelf);
        Assert.False(Settings_GAME.VoisRu);
        var settings = Fresh.The<Settings_GAME>();
        Assert.Same(settings.KEn, settings.CupMuveA.GetComponent<AudioSource>().clip);
        // The ending scene reads the saved index too (reached as RAUDS reaches it after the last round).
        Fresh.Run("click Example_GAME.SetLocalization Russian");
        // Setting loadLevel and showing the RAUDS loading screen stands in for the end of the last
        // round; scene 3 must be active after the 2.1 second wait.
        Loading.loadLevel = 3;
        Fresh.The<RAUDS>().LoadingScreen.SetActive(true);
        Fresh.Run("wait 2.1");
        Assert.Equal(3, Engine.ActiveScene);
        Assert.Equal(Thai, LocalizationManager.Language);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>Russian is the list's first entry (index 0); picked on another system it is kept by the menu, the board and the ending.</summary>
    [Fact]
    public void RussianPickedOnAnotherSystemIsKeptAfterARestart()
    {
        Fresh.Boot();
        Fresh.Run("wait 8", "press Space", "wait 2", "click menuKn.Settings");
        var example = Fresh.The<Example>();
        example.SetLocalizedDP.value = 1; // the list shows its first entry unpicked, so the player goes through another
        example.SetLocalizedDP.value = 0;
        Fresh.Run("click menuKn.CloseSetting", "click menuKn.StartGame");

        Fresh.Restart();
        Fresh.Run("wait 8");
        Assert.Equal("Russian", LocalizationManager.Language);
        Assert.True(Fresh.The<Example>().LogoIm.activeSelf);
        Fresh.ToBoard();
        Assert.Equal("Russian", LocalizationManager.Language);
        Assert.True(Fresh.The<Example_GAME>().INTRO_RUS.activeSelf);
        // After the board switches to English, the ending must still report Russian, so it reads
        // the saved pick and not the live language.
        Fresh.Run("click Example_GAME.SetLocalization English");
        Loading.loadLevel = 3;
        Fresh.The<RAUDS>().LoadingScreen.SetActive(true);
        Fresh.Run("wait 2.1");
        Assert.Equal("Russian", LocalizationManager.Language);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ThaiSystemGetsThaiInLogoMenuAndBoard()
    {
        Fresh.Boot(SystemLanguage.Thai);
        Assert.Equal(Thai, LocalizationManager.Language);
        Fresh.Run("wait 8");
        Assert.Equal(Thai, LocalizationManager.Language);
        // A menu switch through SetLocalization does not outlast the load of the board, which is
        // Thai again.
        Fresh.Run("click Example.SetLocalization English");
        Assert.Equal("English", LocalizationManager.Language);
        Fresh.ToBoard();
        Assert.Equal(Thai, LocalizationManager.Language);
        Assert.True(Fresh.The<Example_GAME>().INTRO_EN.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LabelsRelabelAndFallBackToEnglishThenToTheKey()
    {
        Fresh.Boot();
        Fresh.Run("wait 8");
        var label = Fresh.The<LocalizedText>();
        label.LocalizationKey = "J05.Hello";
        var noThai = new GameObject("NoThai").AddComponent<LocalizedText>();
        noThai.LocalizationKey = "J05.NoThai";
        var missing = new GameObject("Missing").AddComponent<LocalizedText>();
        missing.LocalizationKey = "J05.Missing";
        var localized = Fresh.The<LocalizedDropdown>();
        var dropdown = localized.GetComponent<Dropdown>();
        // With two blank options and value 1, both the first option's text and the caption can be
        // checked after relabelling.
        dropdown.options = new List<Dropdown.OptionData> { new Dropdown.OptionData(), new Dropdown.OptionData() };
        dropdown.value = 1;
        localized.LocalizationKeys = new[] { "J05.Hello", "J05.NoThai" };
        // Switching to Thai must relabel all three labels, showing the Thai text, the English text
        // where Thai is empty, and the bare key where no table has it.
        Fresh.Run("wait 0.05", "click Example.SetLocalization " + Thai);
        string Text(Component c) => c.GetComponent<Text>().text;
        Assert.Equal(new[] { "สวัสดี", "Not in Thai", "J05.Missing" }, new[] { Text(label), Text(noThai), Text(missing) });
        Assert.Equal(new[] { "สวัสดี", "Not in Thai" }, new[] { dropdown.options[0].text, dropdown.captionText.text });
        Fresh.Run("click Example.SetLocalization German");
        Assert.Equal(new[] { "Hallo", "Nicht auf Thai" }, new[] { Text(label), dropdown.captionText.text });
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ANextLineAskedForWhileOneTypesReplacesIt()
    {
        Fresh.Board();
        var panel = Fresh.The<LocalizedDropdownOut>();
        // The first and last keys are the same, and two clicks in a row ask for a new line while
        // the first is still typing.
        panel.LocalizationKeys = new[] { "J05.Hello", "J05.NoThai", "J05.Hello" };   // the scene's keys
        Fresh.Run("click LocalizedDropdownOut.TextPanelOut", "click LocalizedDropdownOut.TextPanelOut", "wait 1");
        // Localize uses the board's current language, so the expected line follows whatever
        // language is active.
        Assert.Equal(LocalizationManager.Localize("J05.Hello"), panel.teeext.text);
        Assert.Empty(Engine.Errors);
    }
}
