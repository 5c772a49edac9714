using UnityEngine;
using Xunit;

public class J30_KeyboardTests
{
    /// <summary>Focusing the first name field opens its on-screen keyboard; keys typed (and a backspace) reach the field and the keyboard's display.</summary>
    [Fact]
    public void TypedKeysReachTheNameField()
    {
        Fresh.Boot();
        Fresh.Run("wait 8", "press Space", "wait 10", "click menuKn.StartGame", "click new_game_script.StartMultyPlay");
        var usage = Fresh.The<KeyboardUsageExample>();
        var keyboard = usage.UIKeyboard;
        Assert.False(keyboard.activeSelf);
        Fresh.Run("click Activ"); // the player clicks the field; its keys work from the next click
        Assert.True(keyboard.activeSelf);
        Fresh.Run("click Backspace"); // nothing typed yet: nothing to remove
        Fresh.Run("click A", "click C", "click B", "click Backspace", "click A");
        Fresh.Run("wait 0.1");
        var shown = new System.IO.StringWriter();
        Host.Commands.Run("show Activ", shown);
        Assert.Contains("  Activ: ACA", shown.ToString()); // what the player reads
        Assert.Equal("ACA", Fresh.The<InputFieldGetString>().GetComponent<TMPro.TMP_InputField>().text);
        Assert.Empty(Engine.Errors);
        var e = Assert.Throws<System.ArgumentException>(() => Fresh.Run("click Foo")); // a name with no object
        Assert.Equal("no object 'Foo' in scene 1", e.Message);
    }
}
