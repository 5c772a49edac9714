/*
 * Polls in 0.05 s steps (at most 300, so 15 s) until scene 1 loads, then checks that the start
 * button is hidden at 8.8 s and shown by 9.05 s, and that Return swaps the title for the menu.
 */
using UnityEngine;
using Xunit;

public class J02_TitleTests
{
    [Fact]
    public void StartKeyOpensTheMenuAndTheStartButtonWaitsNineSeconds()
    {
        Fresh.Boot();
        for (int i = 0; i < 300 && Engine.ActiveScene != 1; i++) Fresh.Run("wait 0.05");
        var title = Fresh.The<Start_game>();
        Assert.True(title.RAUNDS.activeSelf);
        Fresh.Run("wait 8.8");
        Assert.False(title.Start_but.activeSelf);
        Fresh.Run("wait 0.25");
        Assert.True(title.Start_but.activeSelf);
        Assert.False(title.GlavMenu.activeSelf);
        Fresh.Run("press Return");
        Assert.True(title.BG.activeSelf && title.GlavMenu.activeSelf && title.Mus.activeSelf);
        Assert.False(title.startBG.activeSelf || title.RAUNDS.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
