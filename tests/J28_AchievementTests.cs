using System.Collections.Generic;
using Assets.SimpleLocalization;
using Steamworks;
using Xunit;

public class J28_AchievementTests
{
    static int Stat(string name) { SteamUserStats.GetStat(name, out int v); return v; }

    /// <summary>Track and tactic stats count each first unlock once; a death unlocks its achievement.</summary>
    [Fact]
    public void StatsCountFirstUnlocksOnceAndDeathUnlocksItsAchievement()
    {
        Fresh.Board();
        Fresh.Run("wait 5", "press Space", "wait 1");
        Assert.Equal(1, Stat("MUSSTAT")); // track 2's key, though the music started twice (OnEnable, Start)
        Fresh.Run("click LocalizedText_dial_new.CAP_dial_Raund8_158", "click LocalizedText_dial_new.CAP_dial_Raund8_158");
        Assert.Equal(2, Stat("MUSSTAT"));

        var tactika = Fresh.The<TACTIKA>();
        var played = new HashSet<float>();
        for (int phase = 0; phase < 3; phase++)
        {
            tactika.gameObject.SetActive(true); // the tactic screen, as RAUDS raises it at a new round
            Fresh.Run("click TACTIKA.TACTIKA_act", "wait 4", "click TACTIKA.Vibor2", "click TACTIKA.TACTIKA_vibor");
            played.Add(tactika.VIBOR_TACTICK);
            Assert.Equal(played.Count, Stat("TACSTAT"));
            Fresh.Run("click TACTIKA.TACTIKA_END", "wait 20");
        }

        GlobalSet.HP_Ing = 0;
        Fresh.Run("wait 1");
        SteamUserStats.GetAchievement("DEAD", out bool dead);
        Assert.True(dead);
        Assert.Empty(UnityEngine.Engine.Errors);
    }
}
