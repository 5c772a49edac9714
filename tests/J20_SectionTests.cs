/*
 * Tests the section views opened from the board with the pad through Otdely_gamepad and
 * Camera_trigger. ActivCamF holds the open view, 0 for the board, and the camera animator's
 * dvigatel integer follows it. It also checks that active repair cards from Avtoremont and AvtoRv2
 * take the pad's pick before any view opens, and that the pad is disabled while the dice are
 * thrown.
 */
using UnityEngine;
using Xunit;

public class J20_SectionTests
{
    [Fact]
    public void PadOpensASectionViewAndSpaceReturnsToTheBoard()
    {
        J16_DiceTests.OpeningOver();
        var cam = Fresh.The<Camera_trigger>();
        Fresh.Run("press RightArrow", "press RightArrow", "press RightArrow", "press RightArrow", "press F");
        // Four RightArrows and F open section 4 and show KA_S. While the view is open,
        // Activ_muve_Inj is hidden.
        Assert.Equal(4, Camera_trigger.ActivCamF);
        Assert.Equal(4, cam.Camera.GetComponent<Animator>().GetInteger("dvigatel"));
        Assert.True(cam.KA_S.activeSelf);
        Assert.True(cam.Stabil.GetComponent<Animator>().GetBool("enter")); // nothing to repair there
        Assert.False(Fresh.The<Cap_muve>().Activ_muve_Inj.activeSelf);
        Fresh.Run("press Space");
        // Space closes the view, resetting dvigatel to 0.
        Assert.Equal(0, cam.Camera.GetComponent<Animator>().GetInteger("dvigatel"));
        Assert.False(cam.KA_S.activeSelf);
        Assert.True(Fresh.The<Cap_muve>().Activ_muve_Inj.activeSelf); // the engineer may move again
        Fresh.Run("press LeftArrow", "press F", "press F"); // cabin -> medbay, open, then back
        Assert.Equal(0, Camera_trigger.ActivCamF);
        Assert.False(cam.ME_S.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RepairCardsTakeThePadsPickBeforeTheCamera()
    {
        J16_DiceTests.OpeningOver();
        (GlobalSet.Remont_KA_int, GlobalSet.Remont_ME_int) = (3, 3);
        Fresh.Run("click Avtoremont.Avtoremont_void", "press RightArrow", "press RightArrow", "press RightArrow", "press RightArrow", "press F");
        // With the card active, the pick on section 4 lowers Remont_KA_int from 3 to 2 and clears
        // AVTR instead of opening a view.
        Assert.Equal(2, GlobalSet.Remont_KA_int);
        Assert.False(Avtoremont.AVTR);
        Fresh.Run("click AvtoRv2.Avtoremont_void", "press LeftArrow", "press F");
        // AvtoRv2's pick, one step left, lowers Remont_ME_int from 3 to 1, and still no view
        // opens.
        Assert.Equal(1, GlobalSet.Remont_ME_int);
        Assert.Equal(0, Camera_trigger.ActivCamF);
        Fresh.Run("press F"); // no card left: the pick opens the medbay view
        Assert.Equal(3, Camera_trigger.ActivCamF);
        Assert.True(Fresh.The<Camera_trigger>().Danger.GetComponent<Animator>().GetBool("enter"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ThePadIsDeafWhileTheDiceAreOnTheTable()
    {
        J16_DiceTests.OpeningOver();
        Fresh.Run("click Camera_trigger.Active_Dvij", "press LeftShift", "wait 0.5", "press LeftShift", "wait 0.2");
        // 0.2 s after the second Shift the dice are still rolling, so the pad component is off.
        Assert.False(Fresh.The<Otdely_gamepad>().enabled);
        Fresh.Run("press F", "press Space");
        // Neither press opens a view or returns to the board; ActivCamF is expected to be 7.
        Assert.Equal(7, Camera_trigger.ActivCamF);
        Assert.Empty(Engine.Errors);
    }
}
