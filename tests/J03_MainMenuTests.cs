/*
 * Drives the main menu with the arrows and F, reading the one highlighted button from each
 * button's Animator Sel flag. The tests cover wrapping, a disabled Continue, settings, the
 * reference and collection pages, Continue after an autosave flag, and Exit.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J03_MainMenuTests
{
    [Fact]
    public void HighlightWrapsOverFiveButtonsAndCard1PressesTheSelectedOne()
    {
        Fresh.Boot();
        Fresh.Run("wait 8", "press Space", "wait 2");
        var menu = Fresh.The<menuKn>();
        var buttons = new[] { menu.Start, menu.Con, menu.Down, menu.Set, menu.Exit };
        // Gives the 1-based position of the single button with Sel set, or -1 when none or several
        // are set, so a broken highlight fails the check instead of passing.
        int Sel() => Array.FindAll(buttons, b => b.GetComponent<Animator>().GetBool("Sel")) is var s && s.Length == 1 ? Array.IndexOf(buttons, s[0]) + 1 : -1;
        // UpArrow lands on Exit (5), and DownArrow from there wraps back to Start (1).
        Fresh.Run("press UpArrow");
        Assert.Equal(5, Sel());
        Fresh.Run("press DownArrow");
        Assert.Equal(1, Sel());
        // Continue without an autosave: the button is off and Card1 does nothing.
        Fresh.Run("press DownArrow", "press F");
        Assert.Equal(2, Sel());
        Assert.False(menu.Con.GetComponent<Button>().enabled);
        Assert.Equal(0, SAVE.Download);
        Assert.Equal(1, Engine.ActiveScene);
        Fresh.Run("press DownArrow", "press DownArrow", "press F");
        Assert.True(menu.settings.activeSelf);
        // UpArrow here acts inside the settings panel, so the menu highlight is still on Settings
        // (4) after Escape.
        Fresh.Run("press UpArrow", "press Escape");
        Assert.False(menu.settings.activeSelf);
        Assert.Equal(4, Sel());
        Fresh.Run("click menuKn.Open_Sprav", "click menuKn.Open_Koll");
        Assert.True(menu.Koll.activeSelf);
        Assert.False(menu.Sprav.activeSelf);
        // An autosave (AV 1) turns Continue on when the menu comes back.
        FBPP.SetFloat("AV", 1);
        Fresh.Run("click menuKn.StartGame", "click new_game_script.BackMenu", "wait 1");
        Assert.True(menu.Con.GetComponent<Button>().enabled);
        // Two UpArrows from the Settings highlight reach Continue (2), which loads with
        // SAVE.Download set to 4.
        Fresh.Run("press UpArrow", "press UpArrow", "press F");
        Assert.Equal(4, SAVE.Download);
        Assert.True(menu.LoadingScreen.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ExitQuits()
    {
        Fresh.Boot();
        // UpArrow wraps from Start to Exit, and F presses it.
        Fresh.Run("wait 8", "press Space", "wait 2", "press UpArrow", "press F");
        Assert.True(Application.isQuitting);
    }
}
