/*
 * Tests deal disaster cards through Vibor_BED, run the madness die test and play a Bedstvie ship
 * card, then check GlobalSet fields. Section numbers 1 to 7 index Dam, whose codes build field
 * names such as Remont_UP_int and animator state names. G and S read and write those fields by
 * reflection. ToFirstDisaster and Draw reach a dealt card, Confirm plays the states the card waits
 * on, and one test pins the random source with Always.
 */
using System;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J13_DisasterTests
{
    /// <summary>
    /// Slot 0 is empty, so a section number indexes its code directly.
    /// </summary>
    static readonly string[] Dam = { "", "UP", "OR", "ME", "KA", "NA", "OB", "DV" };
    /// <summary>
    /// Reads a public static GlobalSet field by name and converts it to float, so int and float
    /// fields compare alike.
    /// </summary>
    static float G(string field) => Convert.ToSingle(typeof(GlobalSet).GetField(field).GetValue(null));
    static void S(string field, float v) => typeof(GlobalSet).GetField(field).SetValue(null, v);
    /// <summary>
    /// Crew and Places share one order, so hero number minus one indexes both.
    /// </summary>
    static readonly string[] Crew = { "Cap", "Ing", "Med", "Pil" };
    static readonly string[] Places = { "CAP_Plase", "ING_Plase", "MED_Plase", "PIL_Plase" };

    /// <summary>A new game, round 1's story up to the alarm, the damage chain played: the first disaster card is shown.</summary>
    public static Vibor_BED ToFirstDisaster()
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        for (int i = 0; i < 20 && LocalizedText_dial_new.dial != 29; i++) Fresh.Run("press Space", "wait 3");
        var board = Fresh.The<RAUDS>().BG_GAME.GetComponent<Animator>();
        // Enters the DAM state named by the animator's int, then reads it again; the loop ends
        // only when an entered state brings DAM to 0.
        for (int d = board.GetInteger("DAM"); d > 0; d = board.GetInteger("DAM")) Fresh.Run($"state DAM_{Dam[d]} enter");
        Fresh.Run("wait 3");
        return Fresh.The<Vibor_BED>();
    }

    /// <summary>The card confirmed as its animator state asks (Space works like F).</summary>
    public static void Confirm() => Fresh.Run("state BED_ACT enter", "press Space", "state BED_ACT exit");

    /// <summary>A new game whose deck deals only madness cards (card 29's desperation), drawn until <paramref name="card"/> (0: any), then confirmed.</summary>
    static Vibor_BED Draw(int card)
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        Vibor_BED.bezumie_only = true;
        var bed = Fresh.The<Vibor_BED>();
        // With card 0 the do-while draws exactly once.
        do Fresh.Run("click Vibor_BED.Bedstvie"); while (card != 0 && bed.Card != card);   // no repeats: at most ten draws
        Confirm();
        return bed;
    }

    /// <summary>
    /// The child lying lowest in world height names the marker, and its number after the dash is
    /// parsed: a child called Side2-5 gives 5.
    /// </summary>
    static int Bottom(GameObject die) =>
        int.Parse(Enumerable.Range(0, die.transform.childCount).Select(die.transform.GetChild).OrderBy(t => t.position.y).First().name.Split('-')[1]);

    [Fact]
    public void FirstDisasterDamagesItsSectionAndShowsIt()
    {
        var bed = ToFirstDisaster();
        int card = (int)bed.Card;
        float kolvo = Vibor_BED.Kolvo_BED;
        Assert.InRange(card, 1, 21);                      // round 1 deals ship cards only
        Assert.True(Fresh.Named("lico" + card).activeSelf);
        Fresh.Run("press Space", "wait 2.5");             // confirmed before the card asks: nothing happens
        Assert.All(Dam.Skip(1), s => Assert.Equal(0f, G($"Remont_{s}_int")));
        Confirm();
        Fresh.Run("wait 2");
        // Cards 1 to 4 pair up, (c + 1) / 2 giving 1, 1, 2, 2. Cards 5 to 19 come in threes from
        // section 3, so card 11 gives (11 - 5) / 3 + 3 = 5. Cards 20 and 21 give sections 1 and 2.
        int sec = card >= 20 ? card - 19 : card <= 4 ? (card + 1) / 2 : (card - 5) / 3 + 3;   // 1 UP, 2 OR ... 7 DV
        for (int s = 1; s <= 7; s++) Assert.Equal(s == sec, G($"Remont_{Dam[s]}_int") > 0);
        Assert.True(G("Povresjdenie_" + Dam[sec]) > 0);
        Assert.True((bool)typeof(Vibor_BED).GetField("proverka_" + Dam[sec].ToLower()).GetValue(null));
        // The camera shows the damaged section, then returns to 0 four seconds later, by which
        // time the disaster count has dropped by one.
        Assert.Equal(sec, Camera_trigger.ActivCamF);
        Assert.True(Fresh.Named(Dam[sec] + "_S").activeSelf);
        Assert.False(Fresh.Named("lico" + card).activeSelf);
        Fresh.Run("wait 4");
        Assert.Equal(0f, Camera_trigger.ActivCamF);
        Assert.Equal(kolvo - 1, Vibor_BED.Kolvo_BED);
        int next = (int)bed.Card;                         // the next card is dealt, never for a damaged section
        Assert.NotEqual(sec, next >= 20 ? next - 19 : next <= 4 ? (next + 1) / 2 : (next - 5) / 3 + 3);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AShipDamagedEverywhereDealsNoCardAgainAndAgain()
    {
        Fresh.Board();
        var bed = Fresh.The<Vibor_BED>();
        // Every section's proverka flag is set, so no section is left for a ship card.
        foreach (var s in Dam.Skip(1)) typeof(Vibor_BED).GetField("proverka_" + s.ToLower()).SetValue(null, true);
        Fresh.Run("click Vibor_BED.Bedstvie", "click Vibor_BED.Bedstvie");   // the second with the first's 0 in the history
        Assert.Equal((0f, 0f), (bed.Card, Vibor_BED.Kolvo_BED));
        Assert.Equal(new[] { 0f, 0f }, bed.myArray.Take(2));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void MadnessDieFaceAgainstTheHerosSanityDecidesTheTest()
    {
        var bed = Draw(0);
        foreach (var c in Crew) S("RAZ_" + c, 3);
        Fresh.Run("click Vibor_BED.Bezumie", "click Bezumie.Ispytanie");
        int hero = (int)Vibor_BED.Hero_bez;
        Assert.InRange(hero, 1, 4);
        Assert.Equal(0f, GlobalSet.BEZUMIE_Dice);         // still rolling: not read yet
        Fresh.Run("wait 2");
        var zone = Fresh.The<DiceCheckZoneScript6>();
        // The bottom marker is read as the opposite face, 7 minus it, so a die resting on marker 2
        // counts as 5.
        int face = 7 - Bottom(zone.DICE6);
        Assert.Equal(face, GlobalSet.BEZUMIE_Dice);
        // With every sanity at 3, faces 4 to 6 are madness (kubik 1) and faces 1 to 3 pass (kubik
        // 2).
        bool mad = face > G("RAZ_" + Crew[hero - 1]);
        Assert.Equal(mad ? 1 : 2, zone.BezumieAni.GetComponent<Animator>().GetInteger("kubik"));
        Assert.Equal(face.ToString(), bed.Kubik_float.GetComponent<Text>().text);
        Fresh.Run("wait 5");
        Assert.Equal(mad ? 1f : 0f, Vibor_BED.His_bez_kol);   // only madness is written into the history
        Assert.Equal(0f, GlobalSet.BEZUMIE_Dice);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>
    /// A System.Random whose two-argument Next returns k clamped into the allowed range: Always(3)
    /// gives 3 for Next(1, 7) and 2 for Next(1, 3).
    /// </summary>
    sealed class Always : System.Random
    {
        readonly int k;
        public Always(int k) { this.k = k; }
        public override int Next(int minValue, int maxValue) => Math.Clamp(k, minValue, maxValue - 1);
    }

    [Fact]
    public void ParanoiaOnAnOccupiedSquareRollsAgainAndIsRecordedOnce()
    {
        Draw(22);
        Vibor_BED.Kolvo_BED = 0;                                   // the round's last disaster
        foreach (var c in Crew) S("RAZ_" + c, 0);                  // any face beats sanity 0
        Fresh.Run("click Vibor_BED.Bezumie", "click Bezumie.Ispytanie", "wait 2");
        int h = (int)Vibor_BED.Hero_bez;
        var random = UnityEngine.Random.Source;
        try
        {
            UnityEngine.Random.Source = new Always(3);
            foreach (var p in Places) S(p, 3);                     // the square drawn is taken: roll again
            Fresh.Run("wait 5");
            // Every hero moves to square 5, which frees square 3 for the reroll that lands on it.
            foreach (var p in Places) S(p, 5);
            Fresh.Run("wait 5");
        }
        finally { UnityEngine.Random.Source = random; }
        // The hero's piece ends with Dvij 3, and the history holds a single madness entry in
        // His_bez1 despite the reroll.
        Assert.Equal(3, Fresh.Named("fishka" + h).GetComponent<Animator>().GetInteger("Dvij"));
        Assert.Equal((1f, 1f, 0f), (Vibor_BED.His_bez_kol, Vibor_BED.His_bez1, Vibor_BED.His_bez2));
        Assert.False(Fresh.Named("BezumieStart").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void Card25LeavesAHeroOnTwoHpAlive()
    {
        Draw(25);
        (GlobalSet.HP_Ing, GlobalSet.HP_Med, GlobalSet.HP_Pil) = (0, 0, 0);   // only the captain lives
        (GlobalSet.HP_Cap, GlobalSet.RAZ_Cap) = (2, 0);                        // any face beats sanity 0
        Fresh.Run("wait 0.2", "click Vibor_BED.Bezumie");
        Assert.Equal(1f, Vibor_BED.Hero_bez);                                  // the dead are passed over
        Fresh.Run("click Bezumie.Ispytanie", "wait 7");
        // The captain's 2 HP drops to 1, not 0, so he stays alive with the Uron_sebe_cup marker
        // shown.
        Assert.Equal(1f, GlobalSet.HP_Cap);
        Assert.False(Smert.CUP_dead);
        Assert.True(Fresh.Named("Uron_sebe_cup").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AggressionHurtsTheFirstHeroWhoSharesTheSquareOnce()
    {
        Draw(23);
        foreach (var c in Crew) S("RAZ_" + c, 0);
        Fresh.Run("click Vibor_BED.Bezumie", "click Bezumie.Ispytanie", "wait 7");
        int h = (int)Vibor_BED.Hero_bez;
        // Reads hero h's agressiua flag by reflection, using the lowercase suffixes in crew order.
        Func<bool> angry = () => (bool)typeof(Vibor_BED).GetField("agressiua_" + new[] { "cup", "ing", "med", "pil" }[h - 1]).GetValue(null);
        Assert.True(angry());
        Assert.True(Fresh.Named("Agressiua_st").activeSelf);
        int other = h == 1 ? 2 : 1, last = h == 4 ? 3 : 4;   // two heroes walk onto the square; the first in crew order is hit
        // The later hero in crew order is placed first, so a hit on the earlier one shows that
        // crew order, not arrival, decides; for h = 1 the pair is 2 and 4.
        S(Places[last - 1], G(Places[h - 1]));
        S(Places[other - 1], G(Places[h - 1]));
        Fresh.Run("wait 0.1");
        // The hit hero ends on 4 HP and the other on 6, and both the flag and its marker clear.
        Assert.Equal(4f, G("HP_" + Crew[other - 1]));
        Assert.Equal(6f, G("HP_" + Crew[last - 1]));
        Assert.False(angry());
        Assert.False(Fresh.Named("Agressiua_st").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ShipCardValuesAddToTheRepairCountersWithinBounds()
    {
        Fresh.Board();
        var card = Fresh.The<Bedstvie>();
        (card.Remont_UP_card, card.Remont_KA_card, card.Remont_DV_cars) = (3, 1, -2);   // this card object's values
        (GlobalSet.Remont_UP_int, GlobalSet.Remont_KA_int, GlobalSet.Remont_DV_int) = (2, 1, 1);
        Fresh.Run("click Bedstvie.Active_Card", "wait 0.1");
        // Counters stay within 0 to 4: UP 2 + 3 = 5 is held at 4, KA 1 + 1 = 2, and DV 1 - 2 = -1
        // is held at 0.
        Assert.Equal(Math.Min(4, 2 + 3), GlobalSet.Remont_UP_int);
        Assert.Equal(1 + 1, GlobalSet.Remont_KA_int);
        Assert.Equal(Math.Max(0, 1 - 2), GlobalSet.Remont_DV_int);
        Fresh.Run("click Bedstvie.Active_Card", "wait 0.1");                 // each play adds again
        Assert.Equal(2 + 1, GlobalSet.Remont_KA_int);
        Assert.Empty(Engine.Errors);
    }
}
