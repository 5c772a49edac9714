/*
 * Drives the settings panels with the pad keys and reads back the values through GlobalSet,
 * Screen, QualitySettings and FBPP, often across a restart that keeps the save folder. From row 1,
 * two DownArrows reach music (row 3), then sound (4), fullscreen (5), quality (6) and resolution
 * (7). UpArrow wraps to row 11.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J04_SettingsTests
{
    /// <summary>From the start to the main menu's settings panel.</summary>
    static readonly string[] MenuSettings = { "wait 8", "press Space", "wait 2", "press UpArrow", "press UpArrow", "press F" };

    /// <summary>
    /// Predicts a slider after some presses: each press moves it by a tenth of maxValue, and the
    /// result is clamped. With maxValue 1 and a start of 0.3, one press gives 0.4, and five presses
    /// down give -0.2, which clamps to minValue.
    /// </summary>
    static float Step(GameObject slider, float from, int presses)
    {
        var s = slider.GetComponent<Slider>();
        return Math.Clamp(from + presses * s.maxValue / 100f * 10f, s.minValue, s.maxValue);
    }

    [Fact]
    public void PadSettingsAreSavedOnLeavingTheMenuAndRestoredAfterARestart()
    {
        Fresh.Boot();
        Fresh.Run(MenuSettings);
        var menu = Fresh.The<menuKn>();
        float music = Step(menu.SL_Music, GlobalSet.Music, -5), sound = Step(menu.SL_Sound, GlobalSet.Sound, -1);
        Assert.Equal(0, music); // muted, and a start keeps it muted
        // In order: five lefts on music, one on sound, F on fullscreen, two rights on quality and
        // three on resolution. Escape then closes the panel.
        Fresh.Run("press DownArrow", "press DownArrow", "press LeftArrow", "press LeftArrow", "press LeftArrow", "press LeftArrow", "press LeftArrow", "press DownArrow", "press LeftArrow",
            "press DownArrow", "press F", "press DownArrow", "press RightArrow", "press RightArrow",
            "press DownArrow", "press RightArrow", "press RightArrow", "press RightArrow", "press Escape");
        Assert.False(menu.settings.activeSelf);
        Assert.Equal((music, sound), (GlobalSet.Music, GlobalSet.Sound));
        // Resolution index 3 is 2560×1440; later checks store it as resol_save 3.
        Assert.Equal((2560, 1440, true), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        // From Settings (4), two DownArrows wrap past Exit to Start, and F opens the new game
        // screen, which leaves the menu.
        Fresh.Run("press DownArrow", "press DownArrow", "press F");
        Assert.True(menu.NewGame.activeSelf);

        Fresh.Restart();
        // Display settings are changed right after the restart, so the checks below pass only if
        // the game applies the stored values again. Audio is back by the 8 s mark, and the display
        // settings once Space leaves the title.
        Screen.SetResolution(1280, 720, false);
        QualitySettings.SetQualityLevel(0);
        Fresh.Run("wait 8");
        Assert.Equal((music, sound), (GlobalSet.Music, GlobalSet.Sound));
        Fresh.Run("press Space");
        Assert.Equal((2560, 1440, 2), (Screen.width, Screen.height, QualitySettings.GetQualityLevel()));
        // Leaving the menu again keeps them: the board's settings read the same file.
        Screen.SetResolution(1280, 720, false);
        QualitySettings.SetQualityLevel(0);
        Fresh.ToBoard();
        Assert.Equal((2560, 1440, 2), (Screen.width, Screen.height, QualitySettings.GetQualityLevel()));
        Fresh.Run("press Escape", "press DownArrow", "press F"); // the pause menu's settings page
        Assert.Equal(music, Fresh.The<Settings_GAME>().SL_Music.GetComponent<Slider>().value);
        Fresh.Run("click MENU.Back"); // closing it stores what it holds: the same quality and resolution
        Assert.Equal((2, 3), (FBPP.GetInt("quality_save"), FBPP.GetInt("resol_save")));
        Assert.Empty(Engine.Errors);
    }

    /// <summary>The pause menu's settings page stores what the pad changed when it closes; the next save keeps it for the next start.</summary>
    [Fact]
    public void InGameSettingsAreStoredWhenThePageClosesAndKeptByTheNextSave()
    {
        Fresh.Board();
        Fresh.Run("press Space", "wait 1", "press Escape", "press DownArrow", "press F");
        // The pause menu's page uses the same row order, so two DownArrows reach music and one
        // RightArrow adds a tenth of its maximum.
        float music = Step(Fresh.The<Settings_GAME>().SL_Music, GlobalSet.Music, 1);
        Fresh.Run("press DownArrow", "press DownArrow", "press RightArrow");
        Assert.Equal(music, GlobalSet.Music);
        Fresh.Run("click MENU.Back", "press Escape");
        Assert.Equal(music, FBPP.GetFloat("Music_save"));
        J08_SaveTests.Autosave(hp: 3, raund: 2, card: 0);
        Fresh.Restart();
        Fresh.Run("wait 8");
        Assert.Equal(music, GlobalSet.Music);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>Fullscreen turned off is stored as off, so it is still off after the next start.</summary>
    [Fact]
    public void FullscreenTurnedOffIsKeptAfterARestart()
    {
        string[] openRow5 = MenuSettings.Concat(new[] { "press DownArrow", "press DownArrow", "press DownArrow", "press DownArrow" }).ToArray();
        // Escape leaves the highlight on Settings (4). Two DownArrows wrap to Start, and F opens
        // the new game screen, which counts as leaving the menu.
        string[] leave = { "press Escape", "press DownArrow", "press DownArrow", "press F" };
        Fresh.Boot();
        Fresh.Run(openRow5);
        Fresh.Run("press F");
        Fresh.Run(leave);
        Assert.Equal(1, FBPP.GetInt("IsFull"));
        Fresh.Restart();
        Fresh.Run(openRow5);
        Fresh.Run("press F", "press F");
        Assert.False(Fresh.The<menuKn>().isFullscreen);
        Fresh.Run(leave);
        Fresh.Restart();
        Fresh.Run("wait 8");
        // The default of 1 makes a missing IsFull key fail, so only a stored 0 passes.
        Assert.Equal(0, FBPP.GetInt("IsFull", 1));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PadRowsWrapAndSlidersStopAtTheirBounds()
    {
        Fresh.Boot();
        Fresh.Run(MenuSettings);
        var pad = Fresh.The<SettingM_UP>();
        Fresh.Run("press UpArrow");
        Assert.Equal((11f, 11), (pad.Vibor, pad.Strelka.GetComponent<Animator>().GetInteger("Vibor")));
        for (int i = 0; i < 7; i++) Fresh.Run("press DownArrow");
        var resolution = pad.vibor7.GetComponent<Dropdown>();
        // Each RightArrow moves the dropdown by one, and the fifth wraps from 4 to 0, so the list
        // holds five entries. LeftArrow from 0 wraps to 4, which is 3840 wide.
        for (int i = 1; i <= 5; i++) { Fresh.Run("press RightArrow"); Assert.Equal(i % 5, resolution.value); }
        Fresh.Run("press LeftArrow");
        Assert.Equal(4, resolution.value);
        Assert.Equal(3840, Screen.width);

        // A new boot reaches the board, where the in-game Setting_UP is switched on directly
        // instead of through the pause menu.
        Fresh.Board();
        var game = Fresh.The<Setting_UP>();
        game.gameObject.SetActive(true);
        Fresh.Run("press UpArrow");
        Assert.Equal(11f, game.Vibor);
        Fresh.Run("press DownArrow", "press DownArrow", "press DownArrow");
        // Twelve steps of a tenth each overshoot from any start, so Music must stop exactly at the
        // slider's maxValue.
        for (int i = 0; i < 12; i++) Fresh.Run("press RightArrow");
        Assert.Equal(game.vibor3.GetComponent<Slider>().maxValue, GlobalSet.Music);
        Assert.Empty(Engine.Errors);
    }
}
