/*
 * Tests the TACTIKA screen. Deal reaches round 2 through J21_RoundTests and waits for three cards
 * in CardA, CardB and CardC. Card numbers 1 to 27 fall into three sets of nine, which Slot turns
 * into the field holding a card's object. PressRightTo walks the selected slot 1, 2, 3 and back to
 * 1. Several tests write CardA to force a card, then check GlobalSet values and what FBPP stored.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J15_TacticTests
{
    /// <summary>The tactic screen of round 2 with its three cards dealt.</summary>
    static TACTIKA Deal(bool newGame = true)
    {
        // With newGame false the running game is kept, for a deal in a later round.
        if (newGame) { J21_RoundTests.Prologue(); J21_RoundTests.EndTurn(); }
        Fresh.Run("click TACTIKA.TACTIKA_act", "wait 3.1");
        return Fresh.The<TACTIKA>();
    }

    /// <summary>The card's object: CardL1..CardS9, or its collection entry Vopros1L../Vop_but1L...</summary>
    static GameObject Slot(TACTIKA t, string kind, float card)
    {
        // The set is (card - 1) / 9 indexed into "LMS", and n is the position within that set.
        // Card 17 gives M and 8, hence CardM8 and Vopros8M; a number outside 1 to 27 falls outside
        // the string.
        string set = "LMS"[(int)(card - 1) / 9].ToString(), n = ((card - 1) % 9 + 1).ToString();
        return (GameObject)typeof(TACTIKA).GetField(kind == "Card" ? kind + set + n : kind + n + set).GetValue(t);
    }

    static void PressRightTo(float slot)
    {
        // Makes at most three presses, stopping once the slot matches. Each press must move
        // exactly one step with wrap-around: 3 % 3 + 1 = 1.
        for (int i = 0; i < 3 && TACTIKA.ViborCard != slot; i++)
        {
            float before = TACTIKA.ViborCard;
            Fresh.Run("press RightArrow");
            Assert.Equal(before % 3 + 1, TACTIKA.ViborCard);
        }
    }

    [Fact]
    public void DealtCardPickedByThePadIsPlayedAndUnlockedInTheCollection()
    {
        // A fixed seed makes the deal repeatable, which the later check that the chosen card
        // exceeds 12 relies on.
        UnityEngine.Random.Source = new System.Random(5);
        var t = Deal();
        Assert.Equal(2, GlobalSet.RAUND);
        // The screen shows every hero's health and reason on its own labels, and its first step panel.
        Assert.All(new[] { t.HP_CUP, t.HP_ING, t.HP_MED, t.HP_PIL, t.RAZ_CUP, t.RAZ_ING, t.RAZ_MED, t.RAZ_PIL, t.BOARD_start },
            label => Assert.True(label.activeInHierarchy));
        Assert.Equal($"{GlobalSet.RAZ_Pil}/{t.vivod_def_HP_RAZ}", t.RAZ_PIL.GetComponent<Text>().text);
        Assert.False(t.BOARD_L1.activeInHierarchy);
        var cards = new[] { t.CardA, t.CardB, t.CardC };
        Assert.Equal(3, cards.Distinct().Count());
        Assert.All(cards, c => Assert.InRange(c, 1, 27));
        // Each dealt card's animator NOM holds the slot it was dealt into.
        for (int s = 0; s < 3; s++) Assert.Equal(s + 1, Slot(t, "Card", cards[s]).GetComponent<Animator>().GetInteger("NOM"));
        int best = System.Array.IndexOf(cards, cards.Max()) + 1;
        PressRightTo(best);
        Fresh.Run("click TACTIKA.TACTIKA_vibor");
        float card = cards[best - 1];
        Assert.True(card > 12, "the seed deals a card from the second or third set");
        Assert.Equal(card, t.VIBOR_TACTICK);
        Assert.True(Slot(t, "Card", card).GetComponent<Animator>().GetBool("VIBOR"));
        // The unlock is stored under TAC plus the card number plus k, for example TAC17k.
        Assert.Equal(1, FBPP.GetInt("TAC" + card + "k", 0));
        // In the collection, the unlocked card's Vopros entry is hidden and its Vop_but button is
        // shown.
        Fresh.Run("press Escape");
        Assert.False(Slot(t, "Vopros", card).activeSelf);
        Assert.True(Slot(t, "Vop_but", card).activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EndOfPhaseAutosavesClosesAndNextRoundsPadMovesOneCardAPress()
    {
        var t = Deal();
        PressRightTo(2);
        // Ending the phase autosaves AV as 1 along with the round, empties myArray, and closes the
        // screen within 17.1 seconds.
        Fresh.Run("click TACTIKA.TACTIKA_vibor", "click TACTIKA.TACTIKA_END");
        Assert.Equal(1, FBPP.GetFloat("AV", 0));
        Assert.Equal(GlobalSet.RAUND, FBPP.GetFloat("RAUND_AV", 0));
        Assert.Empty(t.myArray);
        Fresh.Run("wait 17.1");
        Assert.False(t.gameObject.activeInHierarchy);
        J21_RoundTests.EndTurn();
        Assert.Equal(3, GlobalSet.RAUND);
        Deal(false);
        Assert.Equal(3, new[] { t.CardA, t.CardB, t.CardC }.Distinct().Count());
        // Each target is one step ahead, so each call makes exactly one press and checks that it
        // moves a single slot.
        PressRightTo(TACTIKA.ViborCard % 3 + 1);
        PressRightTo(TACTIKA.ViborCard % 3 + 1);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CardCostsStepsFeedingAndClamps()
    {
        var t = Deal();
        // The deal put card 17 in the first slot: 10 hull up front, then two targets +1 HP and +1 irritation.
        t.CardA = 17;
        float hull = GlobalSet.PROCHNOST, hpCap = GlobalSet.HP_Cap, razIng = GlobalSet.RAZ_Ing;
        // Vibor1 selects the first slot, which holds the forced CardA.
        Fresh.Run("click TACTIKA.Vibor1", "click TACTIKA.TACTIKA_vibor");
        Assert.Equal(hull - 10, GlobalSet.PROCHNOST);
        Fresh.Run("click TACTIKA.CardM8_void"); // a harmless mistake: no target picked, nothing happens
        Assert.Equal(hpCap, GlobalSet.HP_Cap);
        Fresh.Run("click TACTIKA.Vibor_CAP", "click TACTIKA.CardM8_void", "click TACTIKA.Vibor_ING", "click TACTIKA.CardM8_void2");
        Assert.Equal(System.Math.Min(hpCap + 1, 6), GlobalSet.HP_Cap);
        Assert.Equal(System.Math.Min(razIng + 1, 6), GlobalSet.RAZ_Ing);
        Assert.True(t.CardM8.GetComponent<Animator>().GetBool("END"));
        Assert.True(t.ViborBUT_ING.GetComponent<Button>().enabled);   // the last target is free for the next card
        // Card 9 costs 3 luck: luck stays within 0..7.
        GlobalSet.FATE = 2;
        t.CardA = 9;
        Fresh.Run("click TACTIKA.TACTIKA_vibor");
        // 2 - 3 is held at 0 rather than going negative.
        Assert.Equal(0, GlobalSet.FATE);
        // Feeding: +3 strength for one ration, strength capped at 5; with no one picked nothing is spent.
        int food = GlobalSet.EDA;
        float sila = GlobalSet.SILA_Med;
        Fresh.Run("click TACTIKA.But_Provisiua", "click TACTIKA.EDA_enabled");
        Assert.Equal(food, GlobalSet.EDA);
        // Three shoulder presses select HERO 3, whose SILA_Med is fed.
        Fresh.Run("press rightShoulder", "press rightShoulder", "press rightShoulder", "click TACTIKA.EDA_enabled");
        Assert.Equal(3, t.HERO);
        Assert.Equal(food - 1, GlobalSet.EDA);
        Assert.Equal(System.Math.Min(sila + 3, 5), GlobalSet.SILA_Med);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EveryTargetIsFreeAgainWhenCards16And18End()
    {
        var t = Deal();
        var targets = new[] { t.ViborBUT_CUP, t.ViborBUT_ING, t.ViborBUT_MED, t.ViborBUT_PIL };
        t.CardA = 16;
        // Card 16 takes four targets through CardM7_void to CardM7_void4; when it ends every
        // target button is enabled again, and the same holds after card 18's two.
        Fresh.Run("click TACTIKA.Vibor1", "click TACTIKA.TACTIKA_vibor", "click TACTIKA.Vibor_CAP", "click TACTIKA.CardM7_void",
            "click TACTIKA.Vibor_ING", "click TACTIKA.CardM7_void2", "click TACTIKA.Vibor_MED", "click TACTIKA.CardM7_void3",
            "click TACTIKA.Vibor_PIL", "click TACTIKA.CardM7_void4");
        Assert.True(t.CardM7.GetComponent<Animator>().GetBool("END"));
        Assert.All(targets, b => Assert.True(b.GetComponent<Button>().enabled));
        t.CardA = 18;
        Fresh.Run("click TACTIKA.TACTIKA_vibor", "click TACTIKA.Vibor_CAP", "click TACTIKA.CardM9_void", "click TACTIKA.Vibor_ING", "click TACTIKA.CardM9_void2");
        Assert.True(t.CardM9.GetComponent<Animator>().GetBool("END"));
        Assert.All(targets, b => Assert.True(b.GetComponent<Button>().enabled));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PadSwitchesTheScreensTabsAndTheBoardsPadsStayDeaf()
    {
        J21_RoundTests.Prologue();
        Fresh.Run("wait 13"); // the crew panel up, as in play
        J21_RoundTests.EndTurn();
        var t = Fresh.The<TACTIKA>();
        var tab = t.Tactika.GetComponent<Animator>();
        // These board values are recorded to show that the pad presses reach only the tactic
        // screen.
        float section = Fresh.The<Otdely_gamepad>().vibor, hero = GlobalSet.HERO, slot = TACTIKA.ViborCard;
        Fresh.Run("press Q");
        Assert.True(tab.GetBool("1")); // the food tab
        // Shoulder, arrow and F move the card selection one step while the board's section pad and
        // HERO stay put.
        Fresh.Run("press rightShoulder", "press RightArrow", "press F");
        Assert.Equal(slot % 3 + 1, TACTIKA.ViborCard);
        Assert.Equal((section, hero), (Fresh.The<Otdely_gamepad>().vibor, GlobalSet.HERO)); // the hidden board's section pad and crew switch
        Fresh.Run("press LeftShift");
        Assert.False(tab.GetBool("1")); // back to the tactic tab
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CardThatKillsTheLastHpIsDefeat()
    {
        var t = Deal();
        GlobalSet.HP_Cap = GlobalSet.HP_Ing = GlobalSet.HP_Med = GlobalSet.HP_Pil = 1;
        t.CardA = 1; // every hero loses 1 HP
        Fresh.Run("click TACTIKA.Vibor1", "click TACTIKA.TACTIKA_vibor");
        // Losing the last HP ends the game: END1 is set and saved, and the screen's animator gets
        // Smert.
        Assert.True(GlobalSet.END1);
        Assert.Equal(1, FBPP.GetInt("END1", 0));
        Assert.True(t.Tactika.GetComponent<Animator>().GetBool("Smert"));
        // SILA_Pil is zeroed, ViborBUT_PIL is disabled, and CUP_AVA_Tact shows the DEAD sprite.
        Assert.Equal(0, GlobalSet.SILA_Pil);
        Assert.False(t.ViborBUT_PIL.GetComponent<Button>().enabled);
        Assert.Same(t.DEAD, t.CUP_AVA_Tact.GetComponent<Image>().sprite);
        Assert.Empty(Engine.Errors);
    }
}
