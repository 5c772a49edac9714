using UnityEngine;
using Xunit;

public class J08_SaveTests
{
    /// <summary>In round 3 of a board game: the hand and stats given, the tactic phase ended (autosave).</summary>
    internal static void Autosave(float hp, float raund, float card)
    {
        GlobalSet.NOT_education = false; // the first round's story is over (minutes of play)
        (GlobalSet.HP_Cap, GlobalSet.RAUND, Vibor_POD.Mesto_card1_cup) = (hp, raund, card);
        Fresh.The<Vibor_POD>().Save_POD_AV(); // as RAUDS does when the round advances
        Fresh.Run("click TACTIKA.TACTIKA_END");
    }

    /// <summary>Pause menu, save page, the pad down to the slot and confirm; back and close the menu.</summary>
    internal static void SaveByPad(int slot)
    {
        Fresh.Run("press Escape", "click MENU.Vibor3");
        for (int i = 1; i < slot; i++) Fresh.Run("press DownArrow");
        Fresh.Run("press F", "press Escape", "press Escape");
    }

    [Fact]
    public void SlotSavesCopyTheAutosaveNotTheLiveState()
    {
        Fresh.Board();
        Fresh.Run("press Escape", "click MENU.Vibor3", "press F", "press Escape"); // round 1: only the save notice
        Assert.Equal(0, FBPP.GetInt("SAVE_SLOT1"));
        Autosave(hp: 2, raund: 3, card: 7);
        Assert.Equal((1f, 2f, 7f), (FBPP.GetFloat("AV"), FBPP.GetFloat("HP_Cap_AV"), FBPP.GetFloat("Mesto_card1_cup_av")));
        GlobalSet.HP_Cap = 4;
        SaveByPad(2);
        Assert.True(SAVE.SAVE_SLOT2 && !SAVE.SAVE_SLOT1);
        Assert.Equal((1, 2, 2f, 7f), (FBPP.GetInt("SAVE_SLOT2"), FBPP.GetInt("SAVE"), FBPP.GetFloat("HP_Cap2"), FBPP.GetFloat("Mesto_card1_cup2")));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TwoSlotsSurviveARestartAndLoadEachItsOwn()
    {
        Fresh.Board();
        Autosave(hp: 2, raund: 3, card: 7);
        SaveByPad(1);
        Autosave(hp: 5, raund: 4, card: 9);
        SaveByPad(2);
        Fresh.Boot(keepSaves: true);
        Fresh.Run("wait 8", "press Space", "wait 10");
        foreach (var (slot, n, hp, raund, card) in new[] { ("LoadGame", 1, 2f, 3f, 7f), ("LoadGame_slot2", 2, 5f, 4f, 9f) })
        {
            Fresh.Run("click menuKn.Open_LOAD");
            var week = Engine.Objects.Find(g => g.name == $"LOAD_Slot{n}_nedelya").GetComponent<UnityEngine.UI.Text>().text;
            Assert.EndsWith(": " + raund, week);
            Fresh.Run("click menuKn." + slot, "wait 3");
            Assert.Equal((2, hp, raund), (Engine.ActiveScene, GlobalSet.HP_Cap, GlobalSet.RAUND));
            Fresh.Run("press Space", "wait 18"); // past the intro, Olders_Start gives the hand back
            Assert.Equal(card, Vibor_POD.Mesto_card1_cup);
            Assert.Equal(1, Fresh.The<Vibor_POD>().Cards[(int)card].GetComponent<Animator>().GetInteger("yes"));
            Fresh.Run("click SAVE.Enter_menu", "wait 3", "press Space", "wait 10");
            Assert.Equal(1, Engine.ActiveScene);
        }
        Assert.Empty(Engine.Errors);
    }
}
