using System.IO;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J27_EndingTests
{
    static bool Line(string epilogue, string line) => Engine.Objects.Single(g => g.name == $"{epilogue}.{epilogue}.{line}").activeSelf;

    /// <summary>All six story outcomes end the voyage at once in ending 3; it is saved, survives the way back to the menu, and shows there.</summary>
    [Fact]
    public void SixOutcomesGiveEndingThreeSavedAndShownInTheMenu()
    {
        Fresh.Board();
        LocalizedText_dial_new.R11_ING_Admin = LocalizedText_dial_new.R11_Lock_DV = LocalizedText_dial_new.R11_MED_help = true;
        LocalizedText_dial_new.R10_Lock_OR = LocalizedText_dial_new.R10_Lock_KA = LocalizedText_dial_new.R10_Lock_OB = true;
        LocalizedText_dial_new.R11_CUP_Stay = true;
        Fresh.Run("click RAUDS.END_BUTTON", "wait 3");
        Assert.Equal(3, Engine.ActiveScene);
        var end = Fresh.The<END_OPEN>();
        Assert.True(GlobalSet.END3);
        Assert.True(end.END2.activeSelf);
        Assert.False(end.END1.activeSelf);
        Steamworks.SteamUserStats.GetAchievement("END3", out bool achieved);
        Assert.True(achieved);
        // The captain stayed behind (HP 0): his first name line; the engine room locked: its line, not the other two.
        Assert.True(Line("Cup_end_en", "T_name"));
        Assert.False(Line("Cup_end_en", "T_name2"));
        Assert.True(Line("Cup_end_en", "T_baza2_1"));
        Assert.True(Line("Cup_end_en", "T_baza2_4"));   // he chose to stay
        Assert.False(Line("Cup_end_en", "T_baza2_2") || Line("Cup_end_en", "T_baza2_3") || Line("Cup_end_en", "T_baza2_5"));
        Assert.Equal(LocalizedText_dial_new.MED_Otpizdil, Line("Cup_end_en", "T_baza3_3"));
        Assert.True(Line("Ing_end_text", "T_baza3_1"));
        Assert.True(Line("Med_end_text", "T_baza2_3"));

        Fresh.Run("click END_OPEN.END_but");
        Assert.True(end.END2.GetComponent<Animator>().GetBool("end"));
        Fresh.Run("state END_exit exit", "wait 8");
        Assert.Equal(1, Engine.ActiveScene);
        Assert.Equal(1, FBPP.GetInt("END3"));
        Fresh.Run("click menuKn.Open_Koll");
        var cards = Fresh.The<kard_end_menu>();
        Assert.True(cards.But_3.activeSelf);
        Assert.False(cards.END3_vop.activeSelf);
        Assert.False(cards.But_2.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>The last week's end with an outcome missing gives ending 2.</summary>
    [Fact]
    public void LastWeekWithoutEveryOutcomeGivesEndingTwo()
    {
        Fresh.Board();
        LocalizedText_dial_new.R10_Lock_OR = LocalizedText_dial_new.R10_Lock_KA = LocalizedText_dial_new.R10_Lock_OB = true;
        GlobalSet.RAUND = 11;
        RAUDS.Educ = false;
        Fresh.Run("state DAM_DV enter", "wait 3");
        Assert.Equal(3, Engine.ActiveScene);
        var end = Fresh.The<END_OPEN>();
        Assert.True(GlobalSet.END2);
        Assert.False(GlobalSet.END3);
        Assert.True(end.END1.activeSelf);
        Assert.Contains("\"END2\": 1", File.ReadAllText(Path.Combine(Application.persistentDataPath, "fbpp_save.json")));
        Assert.True(Line("Cup_end_en", "T_name2"));
        Assert.True(Line("Ing_end_text", "T_baza3_2"));
        Assert.True(Line("Med_end_text", "T_baza2_1"));
        // Back to the menu, a new game in the same run keeps round 1 through its opening damage demo.
        Fresh.Run("click END_OPEN.END_but", "state END_exit exit", "wait 8");
        Fresh.ToBoard();
        J21_RoundTests.OpeningDemo();
        Assert.Equal(1, GlobalSet.RAUND);
        Assert.Empty(Engine.Errors);
    }
}
