/*
 * Boots in German and checks the logo timing: at 5.5 s the loading screen holds level 1 while
 * scene 0 is still active, and 2 s later scene 1 runs in German without errors.
 */
using UnityEngine;
using Xunit;

public class J01_BootTests
{
    [Fact]
    public void LogoVideoEndsInLoadingScreenThenMainMenu()
    {
        Fresh.Boot(SystemLanguage.German);
        Assert.Equal(0, Engine.ActiveScene);
        Fresh.Run("wait 5.5");
        Assert.Equal(1, Loading.loadLevel);
        Assert.True(Fresh.The<Loading>().gameObject.activeSelf);
        Assert.Equal(0, Engine.ActiveScene);
        Fresh.Run("wait 2");
        Assert.Equal(1, Engine.ActiveScene);
        Assert.Equal("German", Assets.SimpleLocalization.LocalizationManager.Language);
        Assert.Empty(Engine.Errors);
    }
}
