/*
 * Tests of the stat cards, using the support-card helpers Board, Hold and Play from
 * J14_SupportCardsTests. Expected values are built from each card's own amount field, so they hold
 * whatever a card adds. Single-hero cards are checked against their upper bounds and against
 * GlobalSet.HERO, which picks the hero they target. Shared cards are checked against which heroes
 * stand on the active hero's place. Repair cards are checked against the repair counters and a
 * section's Remont animator value.
 */
using System;
using UnityEngine;
using Xunit;
using static J14_SupportCardsTests;

public class J24_StatCardsTests
{
    [Fact]
    public void DebugKeysRaiseTheActiveHerosStats()
    {
        Board();
        GlobalSet.SILA_Cap = 2; GlobalSet.RAZ_Cap = 1; GlobalSet.FATE = 1; GlobalSet.EDA = 1;
        // The O, S, P and Z keys play Prevozm, Soberis, Povezlo and Zapasi on the captain, as the
        // asserts below read.
        Fresh.Run("press O", "press S", "press P", "press Z");
        Assert.Equal(2 + Fresh.The<Prevozm>().SILA_Card, GlobalSet.SILA_Cap);
        Assert.Equal(1 + Fresh.The<Soberis>().RAZ_Card, GlobalSet.RAZ_Cap);
        Assert.Equal(1 + Fresh.The<Povezlo>().fate_card, GlobalSet.FATE);
        Assert.Equal(1 + Fresh.The<Zapasi>().Eda_Card, GlobalSet.EDA);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CardsStopAtTheirBoundsForTheActiveHeroOnly()
    {
        Board();
        GlobalSet.HERO = 3;
        // Each stat starts at or near its bound, so adding a card reaches the cap. For example,
        // power 4 plus a 2-point card gives min(6, 5) = 5, and food 3 stays 3.
        GlobalSet.SILA_Med = 4; GlobalSet.RAZ_Med = 5; GlobalSet.HP_Med = 5; GlobalSet.FATE = 5; GlobalSet.EDA = 3;
        float razCap = GlobalSet.RAZ_Cap;
        Fresh.Run("press O", "press S", "press P", "press Z", "click Prodoljat.Prodoljat_Act");
        Assert.Equal(Math.Min(4 + Fresh.The<Prevozm>().SILA_Card, 5), GlobalSet.SILA_Med);
        Assert.Equal(Math.Min(5 + Fresh.The<Soberis>().RAZ_Card, 6), GlobalSet.RAZ_Med);
        Assert.Equal(Math.Min(5 + Fresh.The<Prodoljat>().HP_Card, 6), GlobalSet.HP_Med);
        Assert.Equal(Math.Min(5 + Fresh.The<Povezlo>().fate_card, 6), GlobalSet.FATE); // the card's 6, below the board's 7
        Assert.Equal(Math.Min(3 + Fresh.The<Zapasi>().Eda_Card, 3), GlobalSet.EDA);
        // The captain's sanity is untouched, which shows the cards hit only the active hero.
        Assert.Equal(razCap, GlobalSet.RAZ_Cap);
        float hp = GlobalSet.HP_Cap;
        // The test damage button targets the captain even while the medic is active: HP goes down
        // by 1, kept within 0..6.
        Fresh.Run("click HP_CAP.test_damag");
        Assert.Equal(Math.Clamp(hp - 1, 0, 6), GlobalSet.HP_Cap);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SharedCardsRaiseEveryHeroOnTheActiveHerosPlace()
    {
        Board();
        GlobalSet.HERO = 3;
        // The engineer shares the medic's place; the captain and pilot stand on the next two
        // places.
        GlobalSet.ING_Plase = GlobalSet.MED_Plase;
        GlobalSet.CAP_Plase = GlobalSet.MED_Plase + 1;
        GlobalSet.PIL_Plase = GlobalSet.MED_Plase + 2;
        GlobalSet.RAZ_Med = GlobalSet.RAZ_Ing = GlobalSet.RAZ_Cap = GlobalSet.RAZ_Pil = 2;
        GlobalSet.SILA_Med = GlobalSet.SILA_Ing = GlobalSet.SILA_Cap = GlobalSet.SILA_Pil = 2;
        GlobalSet.HP_Med = GlobalSet.HP_Ing = GlobalSet.HP_Cap = GlobalSet.HP_Pil = 2;
        Hold(3, 1, 8); Hold(3, 2, 12); Hold(3, 3, 16); // Moral, Voodush, Pomoch
        Play(1); Play(2); Play(3);
        // Each shared card adds 1 to the medic and engineer only; the captain and pilot,
        // elsewhere, keep 2.
        Assert.Equal(new float[] { 2 + 1, 2 + 1, 2, 2 }, new[] { GlobalSet.RAZ_Med, GlobalSet.RAZ_Ing, GlobalSet.RAZ_Cap, GlobalSet.RAZ_Pil });
        Assert.Equal(new float[] { 2 + 1, 2 + 1, 2, 2 }, new[] { GlobalSet.SILA_Med, GlobalSet.SILA_Ing, GlobalSet.SILA_Cap, GlobalSet.SILA_Pil });
        Assert.Equal(new float[] { 2 + 1, 2 + 1, 2, 2 }, new[] { GlobalSet.HP_Med, GlobalSet.HP_Ing, GlobalSet.HP_Cap, GlobalSet.HP_Pil });
        // The PUSTOTA values are expected to match the two heroes' raised power.
        Assert.Equal((GlobalSet.SILA_Med, GlobalSet.SILA_Ing), (GlobalSet.PUSTOTA_MED, GlobalSet.PUSTOTA_INJ));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RepairCardsOfferDamagedSectionsAndTakeOneOrTwo()
    {
        Board();
        // Two pending repairs on the UP counter and none on the OR counter, so only the uprav
        // button should be offered.
        GlobalSet.Remont_UP_int = 2; GlobalSet.Remont_OR_int = 0;
        Fresh.Run("wait 0.1");
        var auto = Fresh.The<Avtoremont>();
        Hold(1, 1, 1); Hold(1, 2, 26); // Avtoremont, AvtoRv2
        Play(1);
        Assert.True(Avtoremont.AVTR && auto.uprav_bat.activeSelf && !auto.orang_bat.activeSelf);
        Fresh.Run("click Avtoremont.Avtoremont_Up");
        // The first card takes one repair: 2→1.
        Assert.Equal(1, GlobalSet.Remont_UP_int);
        Assert.False(Avtoremont.AVTR || auto.uprav_bat.activeSelf);
        Fresh.Run("wait 0.1");
        Play(2);
        Fresh.Run("click AvtoRv2.Avtoremont_Up", "wait 0.1");
        // The second card takes two: 1 − 2 = −1, which the board's clamp raises to 0 after the
        // wait.
        Assert.Equal(Math.Max(1 - 2, 0), GlobalSet.Remont_UP_int); // the board keeps repairs at 0..4
        var bat = Fresh.The<Avtoremont_bat1>();
        bat.Rem_card = 2; // the inspector's value
        bat.Otdel.GetComponent<Animator>().SetInteger("Remont", 3);
        Fresh.Run("click Avtoremont_bat1.Avtoremont_Act");
        // The section's Remont value drops by the card's amount: 3 − 2 = 1.
        Assert.Equal(3 - bat.Rem_card, bat.Otdel.GetComponent<Animator>().GetInteger("Remont"));
        Assert.False(bat.Batoon.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
