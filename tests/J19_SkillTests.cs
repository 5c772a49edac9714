/*
 * Tests Navig_dial's skill panel, opened from OTLADKA.Navik_button, where each use costs one of
 * the current hero's NAVIK points. While the panel is up, Otdely_gamepad is disabled. The arrows
 * move the Sel highlight between the hero, section and lock buttons, and F applies the choice. Sel
 * reads that highlight from a button's animator.
 */
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J19_SkillTests
{
    static bool Sel(GameObject button) => button.GetComponent<Animator>().GetBool("Sel");

    [Fact]
    public void SectionActionSpendsASkillPointAndAppliesTheEngineRepair()
    {
        J16_DiceTests.OpeningOver();
        GlobalSet.PROCHNOST = 50; // the hull is damaged
        // Saved to check that one point is spent and navik_o7 goes up by one.
        var (points, o7) = (GlobalSet.NAVIK_ING, Navig_dial.navik_o7);
        var navig = Fresh.The<Navig_dial>();
        Fresh.Run("click OTLADKA.Navik_button"); // the skill button
        Assert.True(navig.isActiveAndEnabled && navig.Hero_bat1.activeSelf && navig.otdel_bat6.activeSelf);
        Assert.False(Fresh.The<Otdely_gamepad>().enabled);
        // One RightArrow from the opening selection lands on the section button otdel_bat6.
        Fresh.Run("press RightArrow");
        Assert.True(Sel(navig.otdel_bat6));
        Fresh.Run("press F");
        Assert.Equal(points - 1, GlobalSet.NAVIK_ING);
        // From 50 the action adds 10.
        Assert.Equal(60, GlobalSet.PROCHNOST);
        Assert.Equal(o7 + 1, Navig_dial.navik_o7);
        // NAVIK stays open only if points remain after the spend; with exactly 1 point it closes.
        Assert.Equal(points > 1, navig.NAVIK.activeSelf);
        GlobalSet.NAVIK_ING = 0;
        // With 0 points, neither click opens the panel, and the pad stays enabled.
        Fresh.Run("click OTLADKA.Navik_button", "click OTLADKA.Navik_button"); // no points: the panel stays shut
        Assert.False(navig.NAVIK.activeSelf);
        Assert.True(Fresh.The<Otdely_gamepad>().enabled);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DarkEngineShowsItsCounterAndLockOpensFromTheHeroButton()
    {
        J16_DiceTests.OpeningOver();
        (GlobalSet.RAUND, GlobalSet.CAP_Plase, LocalizedText_dial_new.svet_plase) = (3, 3, 7); // captain in the medbay, engine dark
        var (points, o4) = (GlobalSet.NAVIK_CUP, Navig_dial.navik_o4);
        var navig = Fresh.The<Navig_dial>();
        Fresh.Run("press leftShoulder", "click OTLADKA.Navik_button");
        Assert.Equal(1, GlobalSet.HERO);
        // In this setup navik_o7 reads 2 and otdel_bat6's Navik integer shows it, while navik_o4
        // is unchanged.
        Assert.Equal(2, Navig_dial.navik_o7);
        Assert.Equal(o4, Navig_dial.navik_o4);
        Assert.Equal(Navig_dial.navik_o7, navig.otdel_bat6.GetComponent<Animator>().GetInteger("Navik"));
        Fresh.Run("press LeftArrow");
        Assert.True(Sel(navig.Hero_bat));
        Fresh.Run("press LeftArrow"); // hero -> Lock
        // Vibor 3 is the lock choice reached after Hero_bat, which loses its highlight.
        Assert.Equal(3, navig.Vibor);
        Assert.False(Sel(navig.Hero_bat));
        Fresh.Run("press F");
        // F on that choice sets R3_Lock_MED, spends one of the captain's points and closes the
        // panel.
        Assert.True(LocalizedText_dial_new.R3_Lock_MED);
        Assert.Equal(points - 1, GlobalSet.NAVIK_CUP);
        Assert.False(navig.NAVIK.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void MedicAbilityHealsOnlyTheHeroesSharingHerRoom()
    {
        J16_DiceTests.OpeningOver();
        (GlobalSet.HP_Med, GlobalSet.HP_Cap, GlobalSet.HP_Pil, GlobalSet.CAP_Plase) = (3, 3, 3, GlobalSet.MED_Plase);
        // rightShoulder from the engineer (2) selects the medic (3); LeftArrow then F picks her
        // ability.
        Fresh.Run("press rightShoulder", "click OTLADKA.Navik_button", "press LeftArrow", "press F");
        Assert.Equal(3, GlobalSet.HERO);
        Assert.Equal((4f, 4f, 3f), (GlobalSet.HP_Med, GlobalSet.HP_Cap, GlobalSet.HP_Pil));
        // navik_med counts the use.
        Assert.Equal(1, Navig_dial.navik_med);
        Assert.Empty(Engine.Errors);
    }
}
