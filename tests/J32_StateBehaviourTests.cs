/*
 * These tests enter or exit named animator state behaviours through `Host.Commands.State`. They
 * then read static fields by reflection, or the board's animator parameters, to see what each
 * behaviour set or cleared. Because all these values are static, each test sets the inputs it
 * checks and resets what it leaves behind.
 */
using System;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

/// <summary>Each kind of the controllers' state behaviours, entered or left as the animator controller does.</summary>
public class J32_StateBehaviourTests
{
    /// <summary>
    /// Seven section codes, whose order is shared by the damage array and the room names in the
    /// damage test.
    /// </summary>
    static readonly string[] Sections = { "UP", "OR", "ME", "KA", "NA", "OB", "DV" };
    static void State(string behaviour, bool exit = false) => Host.Commands.State(behaviour, exit);
    /// <summary>
    /// `GetField` with no binding flags finds only public fields, and a missing name returns null,
    /// so the `GetValue` call throws.
    /// </summary>
    static object Static(Type t, string field) => t.GetField(field).GetValue(null);
    static void Static(Type t, string field, object value) => t.GetField(field).SetValue(null, value);

    [Fact]
    public void FlagStatesSetTheirFlagAndClearIt()
    {
        Fresh.Board();
        // Each triple is a state name, the type holding the flag and the flag's name. Entering the
        // state must set the flag and exiting it must clear it, so for example `POD_Mesto3` drives
        // `POD_Mesto3_Act`.
        var pairs = new[] { ("BED_ACT", typeof(Vibor_BED), "BED_ACT"), ("POD_Act", typeof(Vibor_POD), "POD_Act"),
            ("PressFVzuat", typeof(Vibor_POD), "POD_Vzuat"), ("POD_Vzut", typeof(MonitoringStats), "POD_Vzut"),
            ("Karti_enable", typeof(LocalizedText_dial_new), "karti") }
            .Concat(Enumerable.Range(1, 5).Select(n => ($"POD_Mesto{n}", typeof(Vibor_POD), $"POD_Mesto{n}_Act")));
        foreach (var (state, type, flag) in pairs)
        {
            State(state);
            Assert.True((bool)Static(type, flag), state);
            State(state, true);
            Assert.False((bool)Static(type, flag), state);
        }
        // Both states act on entry: `Proverka_UP_ON` sets `proverka_up`, and `Proverka_UP` clears
        // it.
        foreach (var s in Sections)
        {
            State($"Proverka_{s}_ON");
            Assert.True((bool)Static(typeof(Vibor_BED), "proverka_" + s.ToLower()));
            State($"Proverka_{s}");
            Assert.False((bool)Static(typeof(Vibor_BED), "proverka_" + s.ToLower()));
        }
        // The flag is cleared first, so the assertion proves that exiting `Olders` set it.
        GlobalSet.Olders = false;
        State("Olders", true);
        Assert.True(GlobalSet.Olders);
        Assert.False(Fresh.The<INTRO>().GAME.activeSelf);
        Fresh.Run("state INTRO_ani exit"); // the intro's end shows the game
        Assert.True(Fresh.The<INTRO>().GAME.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ParameterStatesResetTheirAnimatorAndSlotStatesEmptyTheActiveHerosSlot()
    {
        Fresh.Board();
        var a = Engine.Objects.First(g => g.name == "Animator controller").GetComponent<Animator>();
        // Sets every bool to true and both integers to nonzero, so each reset shows which
        // parameters the state changes and which it leaves or sets.
        void Set() { foreach (var b in new[] { "vibor", "epic", "uhod", "poka", "Smert" }) a.SetBool(b, true); a.SetInteger("yes", 2); a.SetInteger("Povresj", 3); }
        Set(); State("Defolt_card", true);
        Assert.Equal((false, 0, false, true), (a.GetBool("vibor"), a.GetInteger("yes"), a.GetBool("epic"), a.GetBool("uhod")));
        Set(); State("Defolt_card_BED", true);
        // The `BED` variant leaves `poka` true, while the `BEZ` variant below clears it as well.
        Assert.Equal((false, false, true), (a.GetBool("vibor"), a.GetBool("uhod"), a.GetBool("poka")));
        Set(); State("Defolt_card_BEZ", true);
        Assert.Equal((false, false, false), (a.GetBool("vibor"), a.GetBool("uhod"), a.GetBool("poka")));
        Set(); State("Smert_def");
        Assert.Equal((false, false, 0, true), (a.GetBool("Smert"), a.GetBool("vibor"), a.GetInteger("yes"), a.GetBool("epic")));
        Set(); State("povresj");
        Assert.Equal(0, a.GetInteger("Povresj"));
        State("Eda_enable", true);
        Assert.True(a.GetBool("1"));
        State("AniDisable", true);
        Assert.False(a.enabled);

        // The order matches `GlobalSet.HERO`, so hero 1 is "cup" and hero 4 is "pil".
        string[] heroes = { "cup", "ing", "med", "pil" };
        for (int hero = 1; hero <= 4; hero++)
            for (int slot = 1; slot <= 5; slot++)
            {
                // Every hero's flag and card value are filled before each state, so only the
                // active hero's slot may change. With `HERO` 2 and slot 3, `mesto3_ing` must
                // become false and `Mesto_card3_ing` must become 0, while the other three heroes
                // keep true and 9.
                foreach (var h in heroes) { Static(typeof(Vibor_POD), $"mesto{slot}_{h}", true); Static(typeof(Vibor_POD), $"Mesto_card{slot}_{h}", 9f); }
                GlobalSet.HERO = hero;
                State("mesto" + slot);
                for (int k = 0; k < 4; k++)
                {
                    Assert.Equal(k + 1 != hero, (bool)Static(typeof(Vibor_POD), $"mesto{slot}_{heroes[k]}"));
                    Assert.Equal(k + 1 == hero ? 0f : 9f, (float)Static(typeof(Vibor_POD), $"Mesto_card{slot}_{heroes[k]}"));
                }
            }
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DamageStatesTakeEachSectionsShareAndRoomStatesHurtWhoStaysInARoomUnderRepair()
    {
        Fresh.Board();
        var board = Fresh.The<RAUDS>().BG_GAME.GetComponent<Animator>();
        float[] damage = { 10, 0, 15, 0, 0, 5, 0 };
        for (int i = 0; i < 7; i++) Static(typeof(GlobalSet), "Povresjdenie_" + Sections[i], damage[i]);
        for (int i = 0; i < 7; i++)
        {
            float hull = GlobalSet.PROCHNOST;
            board.SetInteger("DAM", 0);
            RAUDS.BG_DOWN = false;
            // Entering takes the section's damage off the hull. It then sets `DAM` to one more
            // than the index of the next later damaged section, or lowers the board when none is
            // left. With the values above, UP (index 0) sets `DAM` to 3 for ME, ME sets it to 6
            // for OB, and OB lowers the board.
            State("DAM_" + Sections[i]);
            Assert.Equal(hull - damage[i], GlobalSet.PROCHNOST);
            int next = Enumerable.Range(i + 1, 6 - i).Where(j => damage[j] > 0).DefaultIfEmpty(-1).First();
            // When no damaged section follows, both sides are 0, so `DAM` is not checked in that
            // case.
            Assert.Equal(next + 1, next >= 0 ? board.GetInteger("DAM") : 0);
            Assert.Equal(next < 0, RAUDS.BG_DOWN);
        }
        // The hull is set to exactly ME's damage of 15, so entering `DAM_ME` brings it to zero.
        GlobalSet.PROCHNOST = damage[2];
        State("DAM_ME");
        Assert.True(RAUDS.DESTR); // the hull gone
        // Both statics are reset so that later tests, which share them, start clear.
        RAUDS.DESTR = RAUDS.BG_DOWN = false;

        // Room names follow the same order as `Sections`, so "Uprav" pairs with UP and "Dvigatel"
        // with DV.
        string[] rooms = { "Uprav", "Orang", "Med", "Kauti", "Navi", "Observ", "Dvigatel" };
        foreach (var hero in new[] { "CUP", "ING", "MED" })
            for (int i = 0; i < 7; i++)
                foreach (var (jumped, repair) in new[] { (false, false), (false, true), (true, true) })
                {
                    Static(typeof(GlobalSet), "Prijok_" + hero, jumped);
                    Static(typeof(GlobalSet), "Remont_" + rooms[i], repair);
                    // Cleared before each exit, so a true result can only come from this state.
                    DiceCheckZoneScript1.Uron = false;
                    State($"DamagInOutOtdel_{hero}_{Sections[i]}", true);
                    Assert.Equal(!jumped && repair, DiceCheckZoneScript1.Uron);
                }
        Assert.Empty(Engine.Errors);
    }
}
