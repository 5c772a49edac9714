/*
 * Tests of hero death, per-frame stat clamping and revival, each starting from a fresh board with
 * Fresh.Board and advancing simulated time with Fresh.Run. The death test drops the engineer's HP
 * to 0 and checks his token, roll button, zeroed stats and the DEAD achievement. It then kills the
 * other three and expects ending 1 to be set and saved. The clamp test writes values outside every
 * bound and reads them back a tick later. The revival test plays support card 20 and checks who
 * comes back.
 */
using Assets.SimpleLocalization;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J22_DeathTests
{
    [Fact]
    public void HeroAtZeroHpDiesAndTheLastDeathEndsTheGame()
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        var smert = Fresh.The<Smert>();
        // Before HP drops, the dead token is hidden, so its later appearance is caused by the
        // death.
        Assert.False(smert.fishka_Smert_ing.activeSelf);
        GlobalSet.HP_Ing = 0;
        // A 0.05 s step is enough for the per-frame check to see HP 0.
        Fresh.Run("wait 0.05");
        Assert.True(Smert.ING_dead);
        Assert.False(smert.fishka_ing.activeSelf);
        Assert.True(smert.fishka_Smert_ing.activeSelf);
        Assert.True(smert.BG_Smert.activeSelf);
        Assert.False(smert.Brosok_ing.GetComponent<Button>().enabled);
        Assert.False(smert.Brosok_ing.GetComponent<Shift>().enabled);
        // Death zeroes sanity and power; the revival test shows power rising back to its floor of
        // 1 afterwards.
        Assert.Equal(new[] { 0f, 0f }, new[] { GlobalSet.RAZ_Ing, GlobalSet.SILA_Ing });
        Assert.Equal(0, GlobalSet.BROSOK_ING);
        Assert.True(GlobalSet.HOD_ING);
        Assert.True(SteamUserStats.GetAchievement("DEAD", out bool dead) && dead);
        Assert.False(GlobalSet.END1);
        (GlobalSet.HP_Cap, GlobalSet.HP_Med, GlobalSet.HP_Pil) = (0, 0, 0);
        Fresh.Run("wait 0.05");                        // one new death a frame, the captain first
        Assert.True(Smert.CUP_dead);
        Assert.False(Smert.MED_dead);
        // A further 0.2 s lets the medic and pilot die in turn, one per frame.
        Fresh.Run("wait 0.2");
        Assert.True(Smert.MED_dead && Smert.PIL_dead);
        Assert.True(GlobalSet.END1);                   // all dead: the ship is lost
        // The default 0 means a stored 1 can only come from the ending having been saved.
        Assert.Equal(1, FBPP.GetInt("END1", 0));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void StatsAreClampedEveryFrame()
    {
        Fresh.Board();
        (GlobalSet.HP_Cap, GlobalSet.RAZ_Pil, GlobalSet.SILA_Cap, GlobalSet.PROCHNOST, GlobalSet.FATE) = (9, 8, 7, 130, 9);
        (GlobalSet.HP_Med, GlobalSet.RAZ_Ing, GlobalSet.SILA_Ing, GlobalSet.EDA, GlobalSet.NAVIK_PIL) = (-2, -1, 0, -1, -1);
        GlobalSet.Remont_UP_int = 6;
        Fresh.Run("wait 0.1");
        // Upper bounds traced: HP 9→6, sanity 8→6, power 7→5, hull 130→100, fate 9→7.
        Assert.Equal(new[] { 6f, 6f, 5f, 100f, 7f }, new[] { GlobalSet.HP_Cap, GlobalSet.RAZ_Pil, GlobalSet.SILA_Cap, GlobalSet.PROCHNOST, GlobalSet.FATE });
        // HP −2→0 and sanity −1→0, but power 0→1, because the engineer is alive and power has a
        // floor of 1.
        Assert.Equal(new[] { 0f, 0f, 1f }, new[] { GlobalSet.HP_Med, GlobalSet.RAZ_Ing, GlobalSet.SILA_Ing });
        // Food −1→0, repairs 6→4, pilot skill −1→0.
        Assert.Equal(new[] { 0, 4, 0 }, new[] { GlobalSet.EDA, GlobalSet.Remont_UP_int, GlobalSet.NAVIK_PIL });
        Assert.True(Smert.MED_dead);                   // below 0 counts as 0: dead, and power may stay at 0
        // The medic is dead, so his power is allowed to stay at 0.
        Assert.Equal(0f, GlobalSet.SILA_Med);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SupportCard20RevivesTheDeadOnTheActiveHerosSquare()
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        var smert = Fresh.The<Smert>();
        GlobalSet.ING_Plase = GlobalSet.CAP_Plase;     // the engineer lies on the captain's square, the medic elsewhere
        (GlobalSet.HP_Ing, GlobalSet.HP_Med) = (0, 0);
        // Both heroes must be dead before the card is played.
        Fresh.Run("wait 0.2");
        (Vibor_POD.Mesto_card1_cup, Vibor_POD.mesto1_cup) = (20, true);   // the captain holds support card 20
        // Makes the captain the active hero, so the card applies to his square.
        Fresh.Run("click Creat_hero.Creat_CAP");
        J14_SupportCardsTests.Play(1);
        Assert.Equal(20f, Fresh.The<Vibor_POD>().Card);
        Assert.False(Smert.ING_dead);
        // The engineer comes back with 1 HP.
        Assert.Equal(1f, GlobalSet.HP_Ing);
        Assert.True(smert.fishka_ing.activeSelf);
        Assert.False(smert.fishka_Smert_ing.activeSelf);
        Assert.True(smert.Brosok_ing.GetComponent<Button>().enabled);
        Assert.True(smert.Brosok_ing.GetComponent<Shift>().enabled);
        Assert.Equal(1f, GlobalSet.SILA_Ing);          // what Smert zeroed stays low: power back to its floor, sanity 0
        Assert.Equal(0f, GlobalSet.RAZ_Ing);
        // The medic lies on another square, so the card leaves him dead.
        Assert.True(Smert.MED_dead);
        Assert.Equal(0f, GlobalSet.HP_Med);
        Assert.True(smert.BG_Smert.activeSelf);        // someone is still dead
        Assert.Empty(Engine.Errors);
    }
}
