using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using D = Assets.SimpleLocalization.LocalizedText_dial_new;

public class J21_RoundTests
{
    static readonly string[] DamState = { null, "DAM_UP", "DAM_OR", "DAM_ME", "DAM_KA", "DAM_NA", "DAM_OB", "DAM_DV" };
    static float[] Shares() => new[] { GlobalSet.Povresjdenie_UP, GlobalSet.Povresjdenie_OR, GlobalSet.Povresjdenie_ME,
        GlobalSet.Povresjdenie_KA, GlobalSet.Povresjdenie_NA, GlobalSet.Povresjdenie_OB, GlobalSet.Povresjdenie_DV };

    /// <summary>The board animator's controller: enters the DAM state its "DAM" int names until the chain ends; returns the sections shown.</summary>
    public static int[] Chain()
    {
        var bg = Fresh.The<RAUDS>().BG_GAME.GetComponent<Animator>();
        var seen = new System.Collections.Generic.List<int>();
        for (int d; (d = bg.GetInteger("DAM")) > 0 && !RAUDS.BG_DOWN && !RAUDS.DESTR && !seen.Contains(d);) { seen.Add(d); Fresh.Run($"state {DamState[d]} enter"); }
        return seen.ToArray();
    }

    /// <summary>New game through the opening story to its damage demo, then the chain played out.</summary>
    public static void Prologue(params string[] newGameClicks)
    {
        Fresh.Board(newGameClicks);
        OpeningDemo();
    }

    /// <summary>On a new game's board: the opening story read to its damage demo, then the chain played out.</summary>
    public static void OpeningDemo()
    {
        for (int i = 0; i < 12 && D.dial != 29; i++) Fresh.Run("press Space", "wait 1");
        Chain();
        Fresh.Run("wait 3");
    }

    /// <summary>Precondition: the rest of the round's story read (minutes of play); then the player ends the turn.</summary>
    public static void EndTurn()
    {
        D.history = false;
        Fresh.Run("wait 0.05", "press Return");
        Chain();
        Fresh.Run("wait 12.1");
    }

    [Fact]
    public void OpeningDamageCostsTheHullEachDamagedSectionsShare()
    {
        Fresh.Board();
        for (int i = 0; i < 12 && D.dial != 29; i++) Fresh.Run("press Space", "wait 1");
        var shares = Shares();
        float hull = GlobalSet.PROCHNOST;
        var shown = Chain();
        Assert.Equal(Enumerable.Range(1, 7).Where(s => shares[s - 1] > 0), shown);
        Assert.Equal(hull - shares.Sum(), GlobalSet.PROCHNOST);
        Fresh.Run("wait 0.1");
        Assert.Equal(GlobalSet.PROCHNOST + "%", Fresh.The<DAM_info>().GetComponent<Text>().text);
        // The opening demo (RAUDS.Educ) clears the damage and keeps the first round.
        Assert.Equal(1, GlobalSet.RAUND);
        Assert.False(RAUDS.Educ);
        Assert.Equal(0, Shares().Sum());
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EndTurnTakesTheDamageAndSetsUpTheNextRound()
    {
        Prologue();
        // A harmless mistake: ending the turn while the story is still talking does nothing.
        Fresh.Run("press Return", "wait 1");
        Assert.Equal(0, Fresh.The<RAUDS>().BG_GAME.GetComponent<Animator>().GetInteger("DAM"));
        // Two open disasters (as cards 3 and 10 leave them) and a navigation bonus.
        GlobalSet.Remont_OR_int = 4; GlobalSet.Povresjdenie_OR = 20;
        GlobalSet.Remont_KA_int = 1; GlobalSet.Povresjdenie_KA = 10;
        GlobalSet.FATE_NAV = 2;
        float hull = GlobalSet.PROCHNOST - Shares().Sum(), fate = 4 + GlobalSet.FATE_NAV, sila = GlobalSet.SILA_Ing, round = GlobalSet.RAUND;
        EndTurn();
        Assert.Equal(hull, GlobalSet.PROCHNOST);
        Assert.Equal(round + 1, GlobalSet.RAUND);
        Assert.Equal(fate, GlobalSet.FATE);
        Assert.Equal(0, GlobalSet.FATE_NAV);
        Assert.Equal(sila - 1, GlobalSet.SILA_Ing);
        Assert.Equal(2, GlobalSet.BROSOK_MED);
        Assert.True(Fresh.The<TACTIKA>().gameObject.activeInHierarchy);
        // The round's threat count agrees with the table a loaded game restores.
        float threats = Vibor_BED.Kolvo_BED;
        Vibor_BED.Kolvo_BED = -1;
        Fresh.Run("click RAUDS.BG_Load");
        Assert.Equal(Vibor_BED.Kolvo_BED, threats);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void HullGoneDestroysTheShip()
    {
        Prologue();
        GlobalSet.Remont_NA_int = 1; GlobalSet.Povresjdenie_NA = 20;
        GlobalSet.Remont_DV_int = 2; GlobalSet.Povresjdenie_DV = 30;
        GlobalSet.PROCHNOST = 50;
        EndTurn();
        Assert.Equal(0, GlobalSet.PROCHNOST);
        Assert.True(GlobalSet.END1);
        Assert.Equal(1, FBPP.GetInt("END1", 0));
        Assert.True(Fresh.The<RAUDS>().BG_GAME.GetComponent<Animator>().GetBool("DESTR"));
        Assert.Equal(1, GlobalSet.RAUND);
        Fresh.Run("wait 3.5");
        Assert.Equal(1, FBPP.GetInt("Clip15", 0));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void HotSeatEndsTheRoundOnTheFourthTurn()
    {
        Prologue("click new_game_script.StartMultyPlay", "click new_game_script.Сomplexity2");
        var fishki = Fresh.The<Multyplayer>();
        var pieces = new[] { fishki.fishka1, fishki.fishka2, fishki.fishka3, fishki.fishka4 };
        D.history = false;
        for (int hod = 2; hod <= 4; hod++)
        {
            Fresh.Run("wait 0.05", "press Return");
            Assert.Equal(hod, Multyplayer.HOD);
            Assert.Equal(hod, GlobalSet.HERO);
            Assert.Equal(new[] { 1, 2, 3, 4 }.Select(p => p == hod), pieces.Select(p => p.GetComponent<Button>().interactable));
            Assert.Equal(1, GlobalSet.RAUND);
        }
        EndTurn();
        Assert.Equal(1, Multyplayer.HOD);
        Assert.Equal(2, GlobalSet.RAUND);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LeavingASectionUnderRepairCostsTheActiveHeroOneHp()
    {
        Fresh.Board();
        GlobalSet.HERO = 1;
        GlobalSet.Remont_UP_int = 2;
        Fresh.Run("wait 0.1");
        float hp = GlobalSet.HP_Cap;
        GlobalSet.Prijok_CUP = true; // the captain jumped there: no harm
        Fresh.Run("state DamagInOutOtdel_CUP_UP exit", "wait 0.1");
        Assert.Equal(hp, GlobalSet.HP_Cap);
        GlobalSet.Prijok_CUP = false;
        Fresh.Run("state DamagInOutOtdel_CUP_UP exit", "wait 0.1");
        Assert.Equal(hp - 1, GlobalSet.HP_Cap);
        GlobalSet.Remont_UP_int = 0;
        Fresh.Run("wait 0.1", "state DamagInOutOtdel_CUP_UP exit", "wait 0.1");
        Assert.Equal(hp - 1, GlobalSet.HP_Cap);
        Assert.Empty(Engine.Errors);
    }
}
