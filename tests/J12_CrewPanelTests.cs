/*
 * Checks the crew panel, which shows one of the four heroes at a time, numbered 1 to 4 as
 * GlobalSet.HERO is. AssertShown finds each hero's HP, RAZ, name and token objects by name through
 * Fresh.Named and requires only the selected hero's to be active or highlighted. PlayTutorial
 * reaches a board where the shoulder buttons act by using the J13 disaster helpers and reading the
 * round's story to its end. It then sets HP to four distinct values so the bar fill can be checked
 * per hero.
 */
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J12_CrewPanelTests
{
    /// <summary>
    /// Object-name suffixes in hero order; hero h uses entry h - 1.
    /// </summary>
    static readonly string[] Crew = { "CAP", "ING", "MED", "PIL" };
    /// <summary>
    /// Picks a hero's HP by its 1-based number; 0 or 5 throws IndexOutOfRangeException.
    /// </summary>
    static float Hp(int hero) => new[] { GlobalSet.HP_Cap, GlobalSet.HP_Ing, GlobalSet.HP_Med, GlobalSet.HP_Pil }[hero - 1];

    /// <summary>Only that hero's stats, name and token highlight are shown; its bar holds its HP.</summary>
    static void AssertShown(int hero)
    {
        Assert.Equal(hero, GlobalSet.HERO);
        for (int h = 1; h <= 4; h++)
        {
            // For every hero, the stat, name and token objects must be active exactly when that
            // hero is the selected one.
            Assert.Equal(h == hero, Fresh.Named("HP_" + Crew[h - 1]).activeSelf);
            Assert.Equal(h == hero, Fresh.Named("RAZ_" + Crew[h - 1]).activeSelf);
            Assert.Equal(h == hero, Fresh.Named("Name_" + Crew[h - 1]).activeSelf);
            // Token names use a different capitalisation (Cap, not CAP), so they need their own
            // list.
            Assert.Equal(h == hero, Fresh.Named(new[] { "Cap", "Ing", "Med", "Pil" }[h - 1] + "_fishka").GetComponent<Animator>().GetBool("vibor"));
        }
        // The bar fills as HP over 6. After PlayTutorial sets HP to 6, 5, 4 and 3, the expected
        // fills are 1, 5/6, 2/3 and 1/2.
        Assert.Equal(Hp(hero) / 6f, Fresh.Named("HP_" + Crew[hero - 1]).GetComponent<Image>().fillAmount);
    }

    /// <summary>A new game played through round 1's short tutorial to the end of its story.</summary>
    static void PlayTutorial()
    {
        J13_DisasterTests.ToFirstDisaster();
        for (int k = 0; k < 2; k++) { J13_DisasterTests.Confirm(); Fresh.Run("wait 7"); }   // its two disaster cards
        // Reading is capped at 30 passes and stops as soon as history clears, so a story that
        // never ends fails the assertion below instead of looping forever.
        for (int i = 0; i < 30 && LocalizedText_dial_new.history; i++)
        {
            if (!LocalizedText_dial_new.Spase) Fresh.Run("press KeypadEnter", "wait 2", "press KeypadEnter", "wait 2");   // keep the support cards dealt
            Fresh.Run("press Space", "wait 3");
        }
        Assert.False(LocalizedText_dial_new.history);
        (GlobalSet.HP_Cap, GlobalSet.HP_Ing, GlobalSet.HP_Med, GlobalSet.HP_Pil) = (6, 5, 4, 3);
    }

    [Fact]
    public void ShoulderButtonsStepThroughTheCrewShowingEachOnesStats()
    {
        PlayTutorial();
        int hero = GlobalSet.HERO;
        // hero % 4 + 1 steps forward and wraps from 4 to 1, so four presses return to the starting
        // hero.
        for (int i = 0; i < 4; i++) { Fresh.Run("press rightShoulder"); AssertShown(hero = hero % 4 + 1); }
        Fresh.Run("press leftShoulder");
        // (hero + 2) % 4 + 1 is one step back with wrap: 1 gives 4 and 3 gives 2.
        AssertShown(hero = (hero + 2) % 4 + 1);
        Fresh.Run("press Escape", "press rightShoulder");     // shoulder pressed with the pause menu open
        // The press is ignored there, so HERO keeps its value.
        Assert.Equal(hero, GlobalSet.HERO);
        Fresh.Run("press Escape", "click Creat_hero.Creat_ING");
        GlobalSet.RAUND = 2;                                  // in round 2 the medic is away
        Fresh.Run("press rightShoulder");
        // From the engineer (2), the next hero past the absent medic is the pilot (4). Pressing
        // left from 4 then skips 3 and returns to 2.
        AssertShown(4);
        Fresh.Run("press leftShoulder");
        AssertShown(2);
        GlobalSet.MODE = 2;                                   // turns are Multyplayer's in MODE 2
        Fresh.Run("press rightShoulder");
        // In this mode the press leaves the selection at hero 2.
        Assert.Equal(2, GlobalSet.HERO);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TokenButtonsShowTheHerosStatusesAndDeath()
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        Vibor_BED.nervi_med = true;
        Vibor_POD.NotTuday_pil = true;
        LocalizedText_dial_new.R10_RANA = true;
        Fresh.Run("click Creat_hero.Creat_MED");
        AssertShown(3);
        // Each status marker follows the shown hero: Nervi_st appears only for the medic and
        // NotToDay only for the pilot.
        Assert.True(Fresh.Named("Nervi_st").activeSelf);
        Assert.False(Fresh.Named("NotToDay").activeSelf);
        Fresh.Run("click Creat_hero.Creat_PIL");
        AssertShown(4);
        Assert.False(Fresh.Named("Nervi_st").activeSelf);
        Assert.True(Fresh.Named("NotToDay").activeSelf);
        Assert.True(Fresh.Named("RANA_Status").activeSelf);
        // With HP_Ing at 0, selecting the engineer hides RANA_Status, shows Avatar_Smert and
        // leaves RAZ_Ing at 0.
        GlobalSet.HP_Ing = 0;
        Fresh.Run("click Creat_hero.Creat_ING");
        Assert.False(Fresh.Named("RANA_Status").activeSelf);
        Assert.True(Fresh.Named("Avatar_Smert").activeSelf);
        Assert.Equal(0f, GlobalSet.RAZ_Ing);
        Assert.Empty(Engine.Errors);
    }
}
