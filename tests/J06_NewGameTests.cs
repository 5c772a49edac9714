/*
 * Takes the new game screen to the board in two ways: with clicks and console sets in multiplayer,
 * and with the gamepad in single play. Both tests check the mode, complexity and tutorial flags
 * left in GlobalSet. The first also checks piece owners and names in Multyplayer, and that a load
 * index from Continue is reset to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J06_NewGameTests
{
    /// <summary>
    /// Boots and reaches the new game screen the way Fresh.ToBoard does, but stops before any mode
    /// is chosen.
    /// </summary>
    static new_game_script NewGameScreen()
    {
        Fresh.Boot();
        Fresh.Run("wait 8", "press Space", "wait 10", "click menuKn.StartGame");
        return Fresh.The<new_game_script>();
    }

    [Fact]
    public void MultiplayerNamesAndDropdownsReachTheBoard()
    {
        NewGameScreen();
        SAVE.Download = 4; // a Continue earlier in the session
        Fresh.Run("click new_game_script.StartMultyPlay", "click new_game_script.Сomplexity3");
        // The second player takes the first piece and types a name; the other pieces stay with their own players.
        Fresh.Run("set Play1DD 1", "set Name2 Bob", "click new_game_script.Proverka_Single", "wait 3");
        Assert.Equal(2, Engine.ActiveScene);
        Assert.Equal((2f, 3f, 0), (GlobalSet.MODE, GlobalSet.complexity, SAVE.Download));
        Assert.True(GlobalSet.NOT_education && !GlobalSet.education); // tutorial toggle left off
        // Dropdown Play1DD at 1 gives piece 1 to player 2, so PlayerF1 and PlayerF2 both read 2,
        // while pieces 3 and 4 keep their own players.
        Assert.Equal(new[] { 2f, 2f, 3f, 4f }, new[] { Multyplayer.PlayerF1, Multyplayer.PlayerF2, Multyplayer.PlayerF3, Multyplayer.PlayerF4 });
        // Players whose names were not typed keep the default "Player n".
        Assert.Equal(("Player 1", "Bob", "Player 4"), (Multyplayer.PlayerNAME1, Multyplayer.PlayerNAME2, Multyplayer.PlayerNAME4));
        // Piece 1 belongs to player PlayerF1, whose name the board shows.
        Assert.Equal("Bob", Fresh.The<Multyplayer>().PlayerNG.GetComponent<Text>().text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PadPicksModeAndTutorialButNotUnderTheComplexityPanel()
    {
        var pad = NewGameScreen().NewGame.GetComponent<Gamepad_2>();
        // Two dpadRights then buttonSouth choose mode 2, and one dpadLeft back then buttonSouth
        // choose mode 1.
        Fresh.Run("press dpadRight", "press dpadRight", "press buttonSouth");
        Assert.Equal(2f, GlobalSet.MODE);
        Fresh.Run("press dpadLeft", "press buttonSouth");
        Assert.Equal(1f, GlobalSet.MODE);
        // With the complexity panel up, Gamepad_2 is disabled, so dpadRight leaves its Vibor at 1.
        Fresh.Run("press start", "press dpadRight");
        Assert.False(pad.enabled);
        Assert.Equal(1f, pad.Vibor);
        // After a complexity is clicked, the pad chain ends on the board with mode 1, complexity 1
        // and the tutorial on.
        Fresh.Run("click new_game_script.Сomplexity1", "press start", "press dpadRight", "press dpadRight", "press buttonSouth");
        Fresh.Run("press dpadRight", "press buttonSouth", "wait 3");
        Assert.Equal(2, Engine.ActiveScene);
        Assert.Equal((1f, 1f), (GlobalSet.MODE, GlobalSet.complexity));
        Assert.True(GlobalSet.education && !GlobalSet.NOT_education);
        Assert.Empty(Engine.Errors);
    }
}
