/*
 * Checks the board's pause menu. Escape opens and closes it and sets MENU.MenuM, and LeftShift
 * starts a throw only while the menu is closed. DownArrow and F open pages, Escape on a page
 * returns to the menu, and Back restores the title text. In round 1 the save page shows only a
 * notice.
 */
using UnityEngine;
using Xunit;

public class J09_PauseMenuTests
{
    [Fact]
    public void EscapeOpensMenuPausesThrowKeyAndPadOpensPages()
    {
        Fresh.Board();
        Fresh.Run("press Space", "wait 1");
        var menu = Fresh.The<MENU>();
        Fresh.The<DICE>().Brosok_cup.SetActive(true); // the captain's throw button, up as when his room is viewed
        // TAC3k is set before the menu opens, so the menu hides Vopros3L and shows Vopros4L.
        FBPP.SetInt("TAC3k", 1);
        Fresh.Run("press Escape");
        Assert.True(MENU.MenuM);
        Assert.True(menu.menu.activeSelf);
        Assert.False(Fresh.The<TACTIKA>().Vopros3L.activeSelf);
        Assert.True(Fresh.The<TACTIKA>().Vopros4L.activeSelf);
        // LeftShift is the throw key here. It starts no throw while the menu is open; the same key
        // after closing does.
        Fresh.Run("press LeftShift");
        Assert.False(SILA_DICE.Start_bros_bool);
        Fresh.Run("press DownArrow", "press F");
        Assert.True(menu.POD2.activeSelf && menu.Titul_text4.activeSelf);
        Assert.False(menu.Titul_text.activeSelf);
        // Escape on a page goes back to the menu instead of closing it; only a second Escape
        // closes the menu.
        Fresh.Run("press Escape");
        Assert.True(MENU.MenuM && menu.menu.activeSelf);
        Fresh.Run("click MENU.Back");
        Assert.True(menu.Titul_text.activeSelf);
        Assert.False(menu.POD2.activeSelf);
        Fresh.Run("press Escape");
        Assert.False(MENU.MenuM || menu.menu.activeSelf);
        Fresh.Run("press LeftShift");
        Assert.True(SILA_DICE.Start_bros_bool);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SavePageInRoundOneOnlyShowsTheNoticeAndKeepsMenuInput()
    {
        Fresh.Board();
        Fresh.Run("press Space", "wait 1", "press Escape", "press DownArrow", "press DownArrow", "press F");
        var menu = Fresh.The<MENU>();
        Assert.Equal(1, GlobalSet.RAUND);
        Assert.True(menu.SAVE_info.activeSelf && menu.Titul_text5.activeSelf);
        Assert.False(menu.POD3.activeSelf);
        // Here one Escape closes the whole menu, because the round 1 notice opens no page to step
        // back from.
        Fresh.Run("press Escape");
        Assert.False(MENU.MenuM || menu.menu.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
