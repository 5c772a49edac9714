using System;
using Steamworks;
using UnityEngine;
using Xunit;

public class J23_HallucinationTests
{
    /// <summary>Whether hallucination n (1..13) of the captain is showing.</summary>
    static bool Shown(BEZ_Void b, int n) => n switch
    {
        1 => b.bez_fishka_cup.activeSelf && b.bez_HERO_cup.activeSelf,
        2 => Screen.width == 1280 && Screen.height == 720,
        3 => QualitySettings.GetQualityLevel() == 1,
        4 => b.Kubiki.activeSelf,
        5 => b.Displey.activeSelf,
        6 => b.BG_GAME.GetComponent<Animator>().GetBool("BEZ"),
        7 => b.BG10.activeSelf,
        8 => b.CMD.activeSelf,
        9 => b.fack_HERO.activeSelf && b.fack_planshet.activeSelf,
        10 => b.Navik.GetComponent<Animator>().GetBool("BEZ"),
        11 => b.Demon_hero.activeSelf && b.Demon_planh.activeSelf,
        12 => b.Karti.activeSelf,
        _ => b.BG_GAME.GetComponent<Animator>().GetBool("BEZ2"),
    };

    static void NextCycle(BEZ_Void b)
    {
        b.bez_random_cup = 0;
        for (int i = 0; i < 31 && b.bez_random_cup == 0; i++) Fresh.Run("wait 1");
    }

    [Fact]
    public void ZeroSanityBringsTheCaptainOneHallucinationEachCycle()
    {
        var random = UnityEngine.Random.Source;
        UnityEngine.Random.Source = new System.Random(1);   // a fixed run of rolls, so the screen effects (2, 3) come up in a few cycles
        try
        {
            Fresh.Board();
            var bez = Fresh.The<BEZ_Void>();
            for (int e = 1; e <= 13; e++) Assert.False(Shown(bez, e)); // nothing before the first roll
            (int w, int h, int q) = (Screen.width, Screen.height, QualitySettings.GetQualityLevel());
            GlobalSet.RAZ_Cap = 0;                          // the captain, the hero at the start, has lost his mind
            int n = 0;
            for (int cycle = 0; cycle < 40 && n != 2 && n != 3; cycle++)
            {
                NextCycle(bez);
                n = bez.bez_random_cup;
                Assert.InRange(n, 1, 13);
                for (int e = 1; e <= 13; e++) Assert.Equal(e == n, Shown(bez, e));
            }
            Assert.True(n == 2 || n == 3);
            Fresh.Run("wait 10");                           // the screen effects are undone 10 s later
            Assert.Equal((w, h, q), (Screen.width, Screen.height, QualitySettings.GetQualityLevel()));
            Assert.True(SteamUserStats.GetAchievement("RAZUM", out bool got) && got);
            GlobalSet.RAZ_Cap = 1;                          // sanity back: the next cycle only clears
            NextCycle(bez);
            Assert.Equal(0, bez.bez_random_cup);
            for (int e = 1; e <= 13; e++) Assert.False(Shown(bez, e));
            Assert.Empty(Engine.Errors);
        }
        finally { UnityEngine.Random.Source = random; }
    }
}
