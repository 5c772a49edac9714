/*
 * Tests the fate action, which spends one FATE point to remove a chosen die from a throw before
 * its faces are applied. Throw reuses J16_DiceTests.OpeningOver, makes the engineer's throw and
 * returns the five resting faces read from the dice zones.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class J17_FateTests
{
    static int[] Throw()
    {
        J16_DiceTests.OpeningOver();
        Fresh.Run("click Camera_trigger.Active_Dvij", "press LeftShift", "wait 0.5", "press LeftShift", "wait 2");
        return J16_DiceTests.Faces();
    }

    [Fact]
    public void FateDropsThePickedDieFromTheResult()
    {
        var faces = Throw();
        var (fate, raz, nav, pus) = (GlobalSet.FATE, GlobalSet.RAZ_Ing, GlobalSet.NAVIK_ING, GlobalSet.PUSTOTA_INJ);
        Fresh.Run("press Q");
        var otl = Fresh.The<OTLADKA>();
        var buttons = new[] { otl.But_FATE1, otl.But_FATE2, otl.But_FATE3, otl.But_FATE4, otl.But_FATE5 };
        Assert.Equal(faces.Select(f => f != 6), buttons.Select(b => b.activeSelf)); // an empty face cannot be dropped
        Assert.True(otl.FATE_ACT_BUT.GetComponent<Animator>().GetBool("OTAct"));
        int k = System.Array.FindIndex(faces, f => f != 6);
        // The arrow presses move to die k and F drops it, which hides that die's object and spends
        // one point.
        Fresh.Run("press RightArrow", k > 0 ? "press RightArrow" : "wait 0", "press F");
        Assert.Equal(fate - 1, GlobalSet.FATE);
        var d = Fresh.The<DICE>();
        Assert.False(new[] { d.DICE1, d.DICE2, d.DICE3, d.DICE4, d.DICE5 }[k].activeSelf);
        Fresh.Run("press E", "wait 10");
        // Only the four kept dice count. With faces 4, 5, 4, 1, 6 and k = 0, the kept dice are 5,
        // 4, 1, 6, so RAZ_Ing drops by 1, NAVIK_ING rises by 1 and PUSTOTA_INJ drops by 1.
        var kept = faces.Where((f, i) => i != k).ToArray();
        Assert.Equal(raz - kept.Count(f => f == 4), GlobalSet.RAZ_Ing);
        Assert.Equal(nav + kept.Count(f => f == 5), GlobalSet.NAVIK_ING);
        Assert.Equal(pus - kept.Count(f => f == 6), GlobalSet.PUSTOTA_INJ);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LastFatePointClosesThePanelAndQThenDoesNothing()
    {
        GlobalSet.FATE = 1;
        var faces = Throw();
        GlobalSet.FATE = 1; // the round's setup is past; one point left
        // The second RightArrow skips the first die when it shows 6, since that die has no button.
        Fresh.Run("press Q", "press RightArrow", faces[0] == 6 ? "press RightArrow" : "wait 0", "press F");
        Assert.Equal(0, GlobalSet.FATE);
        var otl = Fresh.The<OTLADKA>();
        // Spending the last point turns OTAct off and hides the buttons. A further Q neither
        // reopens the panel nor takes FATE below 0.
        Assert.False(otl.FATE_ACT_BUT.GetComponent<Animator>().GetBool("OTAct"));
        Assert.False(otl.But_FATE2.activeSelf || otl.But_FATE3.activeSelf);
        Fresh.Run("press Q");
        Assert.Equal(0, GlobalSet.FATE);
        Assert.False(otl.FATE_ACT_BUT.GetComponent<Animator>().GetBool("OTAct"));
        Assert.Empty(Engine.Errors);
    }
}
