using UnityEngine;
using Xunit;

public class J16_DiceTests
{
    [Fact]
    public void ThrowReadsTheFacesTheRestingDiceShow()
    {
        Fresh.Board();
        Fresh.Run("wait 20");
        GlobalSet.HERO = 1;
        GlobalSet.PUSTOTA_CUP = 3;
        Fresh.Run("click DICE.PlayDice", "wait 2");
        var dice = Fresh.The<DICE>();
        int Bottom(GameObject die)
        {
            Transform low = null;
            for (int i = 0; i < die.transform.childCount; i++)
                if (low == null || die.transform.GetChild(i).position.y < low.position.y) low = die.transform.GetChild(i);
            return int.Parse(low.name.Split('-')[1]);
        }
        Assert.Equal(Bottom(dice.DICE1), DiceCheckZoneScript1.GET1result);
        Assert.Equal(Bottom(dice.DICE2), DiceCheckZoneScript2.GET2result);
        Assert.Equal(Bottom(dice.DICE3), DiceCheckZoneScript3.GET3result);
        Assert.Equal(3, DICE.Kolvo);
        Assert.Empty(Engine.Errors);
    }
}
