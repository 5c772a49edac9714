/*
 * Loads saved games after a restart that keeps the save folder, from Continue and from the load
 * page. Each load is checked through SAVE.Download, GlobalSet and, once the board intro has
 * passed, the restored hand.
 */
using UnityEngine;
using Xunit;

public class J07_LoadGameTests
{
    [Fact]
    public void ContinueAfterARestartRestoresTheAutosaveAndHand()
    {
        Fresh.Board();
        J08_SaveTests.Autosave(hp: 3, raund: 5, card: 11);
        Fresh.Boot(keepSaves: true);
        Fresh.Run("wait 8", "press Space", "wait 10");
        Assert.True(Fresh.The<menuKn>().Con.GetComponent<UnityEngine.UI.Button>().enabled);
        Fresh.Run("click menuKn.LoadGame_AV", "wait 3");
        // Download records which entry was loaded: 4 for the autosave and 1 for slot 1.
        Assert.Equal((2, 4), (Engine.ActiveScene, SAVE.Download));
        Assert.Equal((3f, 5f), (GlobalSet.HP_Cap, GlobalSet.RAUND));
        Fresh.Run("press Space", "wait 18"); // skip the intro, then Olders_Start's 15 s
        // The card index saved as 11 comes back only after the intro and Olders_Start's delay,
        // which is why the wait is 18 s.
        Assert.Equal(11f, Vibor_POD.Mesto_card1_cup);
        Assert.True(Vibor_POD.mesto1_cup);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PadLoadsAFilledSlotOnEitherLoadPageAndIgnoresAnEmptyOne()
    {
        Fresh.Board();
        J08_SaveTests.Autosave(hp: 2, raund: 3, card: 7);
        J08_SaveTests.SaveByPad(1);
        Fresh.Run("click SAVE.Enter_menu", "wait 3", "press Space", "wait 10", "click menuKn.Open_LOAD");
        // Slot 1 is shown and slot 2 hidden, yet the pad still moves onto slot 2. F there loads
        // nothing and stays in scene 1.
        Assert.Equal((true, false), (Fresh.The<menuKn>().LOAD_Slot1.activeSelf, Fresh.The<menuKn>().LOAD_Slot2.activeSelf));
        Fresh.Run("press DownArrow", "press F", "wait 3"); // slot 2 is empty
        Assert.Equal((1, 0), (Engine.ActiveScene, SAVE.Download));
        Fresh.Run("press UpArrow", "press F", "wait 3");
        Assert.Equal((2, 1, 2f), (Engine.ActiveScene, SAVE.Download, GlobalSet.HP_Cap));
        // HP_Cap is changed on the board, so the autosave load below must overwrite it with its
        // stored 2.
        GlobalSet.HP_Cap = 6;
        Fresh.Run("press Escape", "click MENU.Vibor4", "press UpArrow", "press F", "wait 3"); // the autosave entry
        Assert.Equal((4, 2f), (SAVE.Download, GlobalSet.HP_Cap));
        Fresh.Run("press Escape", "click MENU.Vibor4", "press DownArrow", "press F", "wait 3"); // slot 2, empty
        Assert.Equal(4, SAVE.Download);
        // Download changes as soon as F is pressed, before any wait.
        Fresh.Run("press UpArrow", "press F");
        Assert.Equal(1, SAVE.Download);
        Assert.Empty(Engine.Errors);
    }
}
