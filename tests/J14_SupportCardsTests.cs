/*
 * Exercises Vibor_POD's support-card hands, where each hero has numbered slots held as static
 * Mesto_card{n}_{hand} fields. Each holds a card number, with 0 for empty, alongside a matching
 * mesto{n}_{hand} bool. Slot and Hold read and write those fields by reflection, so if a field is
 * renamed, GetField returns null and the test throws NullReferenceException. The tests draw cards
 * by setting GlobalSet.PODDERGKA to 3 and waiting, choose and play cards through animator states
 * and the PressF prompt, and check slots, the myArray pool, animator flags and the His_pod
 * history.
 */
using System;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J14_SupportCardsTests
{
    /// <summary>
    /// Field-name suffix of each hero's hand, indexed hero - 1.
    /// </summary>
    static readonly string[] Hands = { "cup", "ing", "med", "pil" };

    internal static Vibor_POD Board()
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        LocalizedText_dial_new.history = false; // the round's story read to its end
        return Fresh.The<Vibor_POD>();
    }

    /// <summary>
    /// Cards is indexed by card number, so card 7 is Cards[7]; the float is truncated to an index.
    /// </summary>
    static Animator Anim(Vibor_POD pod, float card) => pod.Cards[(int)card].GetComponent<Animator>();

    static float Slot(int hero, int n) => (float)typeof(Vibor_POD).GetField($"Mesto_card{n}_{Hands[hero - 1]}").GetValue(null);

    internal static void Hold(int hero, int n, float card)
    {
        typeof(Vibor_POD).GetField($"Mesto_card{n}_{Hands[hero - 1]}").SetValue(null, card);
        // The bool is kept consistent with the slot: true for any card above 0 and false when 0
        // clears the slot.
        typeof(Vibor_POD).GetField($"mesto{n}_{Hands[hero - 1]}").SetValue(null, card > 0);
    }

    /// <summary>Select the card in slot n (the card's animator state) and take it (the prompt's button).</summary>
    internal static void Play(int n) => Fresh.Run($"state POD_Mesto{n} enter", "click PressF.Beru_card", $"state POD_Mesto{n} exit");

    [Fact]
    public void DrawnCardsGoToTheFirstFreeSlotAndPlayIntoHistory()
    {
        var pod = Board();
        GlobalSet.PODDERGKA = 3; // three support faces thrown
        Fresh.Run("wait 0.1");
        float first = pod.Card;
        // The drawn card is highlighted with vibor before any confirm.
        Assert.True(Anim(pod, first).GetBool("vibor"));
        Fresh.Run("press KeypadEnter");
        float second = pod.Card; // two draws a throw: the second shows at once
        Fresh.Run("press KeypadEnter");
        Assert.NotEqual(first, second);
        // The two cards fill slots 1 and 2 in draw order and slot 3 stays 0. The second card's yes
        // integer is its slot number, 2.
        Assert.Equal(new[] { first, second, 0 }, new[] { Slot(1, 1), Slot(1, 2), Slot(1, 3) });
        Assert.Equal(2, Anim(pod, second).GetInteger("yes"));

        Play(2);
        // For example, cards 2 and 3 give 1, card 9 gives 4 and card 10 gives 5; Math.Max keeps
        // card 1 at 1 instead of 0.
        int code = Math.Max(1, (int)second / 2); // cards 1-3 record 1, then two cards a code
        Assert.Equal((1f, (float)code), (Vibor_POD.His_pod_kol, Vibor_POD.His_pod1));
        // Playing also raises the FBPP counter POD{code}k to 1.
        Assert.Equal(1, FBPP.GetInt("POD" + code + "k"));
        Assert.True(Anim(pod, second).GetBool("epic"));
        // Slot 2 is now free, so the next draw must land there and not in slot 3.
        Fresh.Run("state mesto2 enter"); // the played card leaves the hand

        GlobalSet.PODDERGKA = 3;
        Fresh.Run("wait 0.1", "press KeypadEnter");
        Assert.Equal(pod.Card, Slot(1, 2));
        Assert.Equal(0, Slot(1, 3));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void UpHighlightsTheNextHeldCardAndDownClosesTheChoice()
    {
        var pod = Board();
        Fresh.Run("press UpArrow"); // an empty hand: the choice just closes
        Assert.False(LocalizedText_dial_new.karti);
        Hold(1, 2, 7);
        Fresh.Run("press UpArrow"); // slot 1 is empty, so the highlight moves on to slot 2
        // vibor holds the highlighted slot number, not a card number.
        Assert.Equal(2, pod.vibor);
        Assert.True(Anim(pod, 7).GetBool("hight") && LocalizedText_dial_new.karti);
        Fresh.Run("press F");
        Assert.True(Anim(pod, 7).GetBool("Selected"));
        // Selecting with F sets Selected and disables the card's Upravlen_F component.
        Assert.False(pod.Cards[7].GetComponent<Upravlen_F>().enabled);
        Fresh.Run("press DownArrow");
        // DownArrow clears the highlight and closes the choice.
        Assert.False(Anim(pod, 7).GetBool("hight") || LocalizedText_dial_new.karti);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void FullHandDrawsNoCardForAnyHero()
    {
        var pod = Board();
        for (int hero = 1; hero <= 4; hero++)
        {
            GlobalSet.HERO = hero;
            // 5 * hero + n gives each hero different cards: hero 1 holds 6 to 10 and hero 4 holds
            // 21 to 25.
            for (int n = 1; n <= 5; n++) Hold(hero, n, 5 * hero + n);
            var pool = pod.myArray;
            GlobalSet.PODDERGKA = 3;
            Fresh.Run("wait 0.1");
            // Assert.Same checks the reference, so the draw must leave myArray as the same array
            // and raise idi_nahuy instead.
            Assert.Same(pool, pod.myArray);
            Assert.True(pod.idi_nahuy);
        }
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LoadedHandIsInsertedWholeAfterADraw()
    {
        var pod = Board();
        GlobalSet.PODDERGKA = 3;
        Fresh.Run("wait 0.1"); // the drawn card is the pool's and the last draw
        // The first three card numbers from 1 to 27 that are not in myArray are chosen, so
        // Download_card has to add them.
        var saved = Enumerable.Range(1, 27).Select(c => (float)c).Except(pod.myArray).Take(3).ToArray();
        // Keys with the med_av suffix load into hero 3's slots, as the loop below checks.
        for (int n = 1; n <= 3; n++) FBPP.SetFloat($"Mesto_card{n}_med_av", saved[n - 1]);
        Fresh.Run("click Vibor_POD.Download_card");
        for (int n = 1; n <= 3; n++)
        {
            Assert.Equal(saved[n - 1], Slot(3, n));
            Assert.Contains(saved[n - 1], pod.myArray);
            // Each loaded card's yes integer equals its slot number, 1 to 3.
            Assert.Equal(n, Anim(pod, saved[n - 1]).GetInteger("yes"));
        }
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void HandShowsForItsHeroAndDiesWithIt()
    {
        var pod = Board();
        Hold(1, 1, 5);
        Hold(2, 1, 9);
        // Afterwards only the captain's card has its HERO flag on; the engineer's is off.
        Fresh.Run("click Vibor_POD.Scritie_ing"); // what the engineer's turn calls
        Assert.False(Anim(pod, 9).GetBool("HERO"));
        Assert.True(Anim(pod, 5).GetBool("HERO"));
        // With HP_Ing at 0, within 0.1 s only the engineer's card shows smert.
        GlobalSet.HP_Ing = 0;
        Fresh.Run("wait 0.1");
        Assert.True(Anim(pod, 9).GetBool("smert"));
        Assert.False(Anim(pod, 5).GetBool("smert"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PlayedCardsApplyTheirEffects()
    {
        var pod = Board();
        GlobalSet.PIL_Plase = GlobalSet.ING_Plase;
        // A dead pilot in the engineer's room is the target that the revival card below brings
        // back.
        GlobalSet.HP_Pil = 0; // the pilot dies where the engineer stands
        Fresh.Run("wait 0.1");
        GlobalSet.HERO = 2;
        GlobalSet.RAZ_Ing = 2;
        float raz = GlobalSet.RAZ_Ing, fate = GlobalSet.FATE;
        var cards = new[] { 6, 20, 22, 24, 4 }; // reason, revival, jump, not today, luck
        // One card per slot for hero 2, played in slot order. Card 6 adds 3 to RAZ_Ing, card 20
        // revives the pilot at 1 HP, card 22 spends the move and grants a jump, card 24 sets
        // NotTuday_ing, and card 4 adds 2 to FATE, capped at 7.
        for (int n = 1; n <= 5; n++) Hold(2, n, cards[n - 1]);
        for (int n = 1; n <= 5; n++) Play(n);
        Assert.Equal(raz + 3, GlobalSet.RAZ_Ing);
        Assert.Equal((1f, false), (GlobalSet.HP_Pil, Smert.PIL_dead));
        Assert.Equal((false, true), (GlobalSet.HOD_ING, GlobalSet.Prijok_ING));
        Assert.True(Vibor_POD.NotTuday_ing && pod.NotToDay.activeSelf && !Vibor_POD.NotTuday_cup);
        Fresh.Run("wait 0.1");
        Assert.Equal(Math.Min(fate + 2, 7), GlobalSet.FATE);
        // History codes are card / 2 with a floor of 1, so cards 6, 20, 22, 24 and 4 record 3, 10,
        // 11, 12 and 2.
        Assert.Equal(cards.Select(c => (float)Math.Max(1, c / 2)), new[] { Vibor_POD.His_pod1, Vibor_POD.His_pod2, Vibor_POD.His_pod3, Vibor_POD.His_pod4, Vibor_POD.His_pod5 });
        Assert.Empty(Engine.Errors);
    }
}
