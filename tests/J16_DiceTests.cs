using System;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J16_DiceTests
{
    /// <summary>Board from the start, the opening story read to its last line (the engineer's turn).</summary>
    internal static void OpeningOver()
    {
        Fresh.Board();
        Fresh.Run("press Space", "wait 20"); // past the intro, into the opening story
        LocalizedText_dial_new.dial = 55; // reading the 56 opening lines takes minutes
        Fresh.Run("press Space", "wait 1");
        Assert.False(LocalizedText_dial_new.history);
    }

    /// <summary>The face marker a die lies on: the lowest of its six "SideN-k" children.</summary>
    internal static int Bottom(GameObject die)
    {
        var sides = Enumerable.Range(0, die.transform.childCount).Select(die.transform.GetChild);
        return int.Parse(sides.OrderBy(s => s.position.y).First().name.Split('-')[1]);
    }

    internal static int[] Faces() => new[] { DiceCheckZoneScript1.GET1result, DiceCheckZoneScript2.GET2result,
        DiceCheckZoneScript3.GET3result, DiceCheckZoneScript4.GET4result, DiceCheckZoneScript5.GET5result };

    [Fact]
    public void ShiftThrowsAndConfirmAppliesEachRestingFaceToTheHero()
    {
        OpeningOver();
        Assert.Equal(2, GlobalSet.HERO);
        GlobalSet.Remont_DV_int = 4; // the engineer's section (7) needs repair
        var (pod, hp, raz, nav, pus) = (GlobalSet.PODDERGKA, GlobalSet.HP_Ing, GlobalSet.RAZ_Ing, GlobalSet.NAVIK_ING, GlobalSet.PUSTOTA_INJ);
        Fresh.Run("click Camera_trigger.Active_Dvij", "press LeftShift", "wait 0.5", "press LeftShift", "wait 0.5");
        Assert.Equal(1, GlobalSet.BROSOK_ING);
        Assert.Equal($"{GlobalSet.BROSOK_ING}", Fresh.The<GETONY>().FATE_Str.GetComponent<UnityEngine.UI.Text>().text); // throws left, not the fate
        Assert.Equal(new int[5], Faces()); // still rolling: nothing read, confirm refused
        Fresh.Run("press E");
        Assert.Equal(nav, GlobalSet.NAVIK_ING);
        Fresh.Run("wait 1.5");
        var dice = Fresh.The<DICE>();
        var faces = new[] { dice.DICE1, dice.DICE2, dice.DICE3, dice.DICE4, dice.DICE5 }.Select(Bottom).ToArray();
        Assert.Equal(faces, Faces());
        Fresh.Run("press E", "wait 10");
        int N(int face) => faces.Count(f => f == face);
        Assert.Equal(Math.Max(0, 4 - N(1)), GlobalSet.Remont_DV_int);
        Assert.Equal((pod + N(2)) % 3, GlobalSet.PODDERGKA);
        Assert.Equal(hp - N(3), GlobalSet.HP_Ing);
        Assert.Equal(raz - N(4), GlobalSet.RAZ_Ing);
        Assert.Equal(nav + N(5), GlobalSet.NAVIK_ING);
        Assert.Equal(pus - N(6), GlobalSet.PUSTOTA_INJ);
        Assert.Equal(pus == N(6) ? 0 : 1, GlobalSet.BROSOK_ING);
        Assert.False(DICE.Brosok);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>A press one step short of the full charge throws once; the charge reaching full after it throws no more.</summary>
    [Fact]
    public void APressJustBeforeFullChargeThrowsOnce()
    {
        OpeningOver();
        int throws = GlobalSet.BROSOK_ING;
        Fresh.Run("click Camera_trigger.Active_Dvij", "press LeftShift");
        while (SILA_DICE.bros_slider < 99) Fresh.Run("wait 0.01");
        Fresh.Run("press LeftShift", "wait 0.5");
        Assert.Equal(100, SILA_DICE.bros_slider);
        Assert.Equal(throws - 1, GlobalSet.BROSOK_ING);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DiceStillRollingAfterTenSecondsAreThrownAgainForFree()
    {
        OpeningOver();
        Physics.SettleTime = 12; // the dice keep rolling
        try
        {
            Fresh.Run("click Camera_trigger.Active_Dvij", "press LeftShift", "wait 0.5", "press LeftShift", "wait 5", "press E");
            Assert.Equal(new int[5], Faces());
            Assert.Equal(1, GlobalSet.BROSOK_ING);
            GlobalSet.PUSTOTA_INJ = 2;
            Physics.SettleTime = 1.5f;
            Fresh.Run("wait 5.5");
        }
        finally { Physics.SettleTime = 1.5f; }
        Assert.Equal(1, GlobalSet.BROSOK_ING); // refunded, then spent on the new throw
        Assert.Equal(GlobalSet.SILA_Ing, GlobalSet.PUSTOTA_INJ);
        Fresh.Run("wait 2");
        Assert.Equal((int)GlobalSet.SILA_Ing, DICE.Kolvo);
        Assert.DoesNotContain(0, Faces());
        Assert.Empty(Engine.Errors);
    }
}
