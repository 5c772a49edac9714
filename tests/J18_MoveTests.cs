/*
 * Covers moving hero tokens between rooms. E opens the room choice (Cap_muve.MUVE), the pad or a
 * room button picks a room, and the move sets the hero's place, the token's Dvij integer and the
 * hero's HOD flag. Each test starts from J16_DiceTests.OpeningOver, where the engineer, hero 2,
 * has the turn.
 */
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J18_MoveTests
{
    [Fact]
    public void MuveOpensTheRoomsAndThePadMovesTheHeroOncePerTurn()
    {
        J16_DiceTests.OpeningOver();
        var muve = Fresh.The<Cap_muve>();
        Assert.Equal(2, GlobalSet.HERO);
        Fresh.Run("press E");
        Assert.True(Cap_muve.MUVE && muve.batton_Navi_inj.activeSelf);
        // Five RightArrow steps end on room 5.
        Fresh.Run("press RightArrow", "press RightArrow", "press RightArrow", "press RightArrow", "press RightArrow", "press F");
        Assert.Equal(5, GlobalSet.ING_Plase);
        Assert.Equal(5, muve.Inj_fishka.GetComponent<Animator>().GetInteger("Dvij"));
        Assert.True(GlobalSet.HOD_ING);
        Assert.False(Cap_muve.MUVE || muve.batton_Navi_inj.activeSelf || muve.Activ_muve_Inj.activeSelf);
        Fresh.Run("press E"); // the turn's move is spent: the menu stays shut
        Assert.False(Cap_muve.MUVE);
        // Switching to the captain gives that hero its own move: Dvisj_Observ puts the captain in
        // room 6 and sets HOD_CUP, while the engineer stays in room 5.
        Fresh.Run("press leftShoulder", "press E", "click Cap_muve.Dvisj_Observ");
        Assert.Equal(1, GlobalSet.HERO);
        Assert.Equal(6, GlobalSet.CAP_Plase);
        Assert.Equal(6, muve.Cap_fishka.GetComponent<Animator>().GetInteger("Dvij"));
        Assert.Equal(5, GlobalSet.ING_Plase);
        Assert.True(GlobalSet.HOD_CUP);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EngineerRefusesTheDarkRoomThreeTimesInRoundFour()
    {
        J16_DiceTests.OpeningOver();
        GlobalSet.RAUND = 4;
        LocalizedText_dial_new.svet_plase = 2; // the greenhouse is dark
        // Two steps pick room 2, the dark one, and the loop below retries that pick twice more
        // with E and F.
        Fresh.Run("press E", "press RightArrow", "press RightArrow", "press F");
        for (int refusal = 1; refusal < 3; refusal++) Fresh.Run("press E", "press F");
        // Through the three refusals the engineer stays in room 7 with no move spent, and ing_vois
        // counts three lines. The next F gets through, moving to room 2 and raising ING_STRAH.
        Assert.Equal(7, GlobalSet.ING_Plase);
        Assert.False(GlobalSet.HOD_ING || LocalizedText_dial_new.ING_STRAH);
        Assert.Equal(3, LocalizedText_dial_new.ing_vois);
        Assert.True(Cap_muve.MUVE); // the third line leaves the rooms open
        Fresh.Run("press F");
        Assert.Equal(2, GlobalSet.ING_Plase);
        Assert.True(GlobalSet.HOD_ING && LocalizedText_dial_new.ING_STRAH);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void JumpCardGivesAnotherMoveAfterTheTurnsMove()
    {
        J16_DiceTests.OpeningOver();
        Fresh.Run("press E", "click Cap_muve.Dvisj_Med_inj");
        Assert.True(GlobalSet.HOD_ING);
        // prisjok_act reopens the rooms after the move is spent and raises Prijok_ING. The second
        // move, to room 4, closes them again.
        Fresh.Run("click Prisjok.prisjok_act");
        Assert.True(Cap_muve.MUVE && GlobalSet.Prijok_ING);
        Fresh.Run("click Cap_muve.Dvisj_Kaut_inj");
        Assert.Equal(4, GlobalSet.ING_Plase);
        Assert.False(Cap_muve.MUVE);
        Assert.Empty(Engine.Errors);
    }
}
