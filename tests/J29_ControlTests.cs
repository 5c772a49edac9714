using System.Linq;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;

public class J29_ControlTests
{
    /// <summary>A bound key or pad button presses the pad script's button while the script is enabled, and not once it is disabled.</summary>
    [Fact]
    public void BoundKeysAndPadButtonsFireHandlersOnlyWhileEnabled()
    {
        Fresh.Board();
        var tactika = Fresh.The<TACTIKA>();
        tactika.gameObject.SetActive(true); // the tactic screen, as RAUDS raises it at a new round
        var pads = new (Behaviour pad, GameObject button, string key, string padButton)[]
        {
            (tactika.But_Pr.GetComponent<But_uprav>(), tactika.But_Pr, "F", "buttonSouth"),
            (tactika.Ekran.GetComponent<But_uprav1>(), tactika.Ekran.GetComponent<But_uprav1>().TAC, "LeftShift", "rightTrigger"),
            (tactika.Ekran.GetComponent<But_uprav1>(), tactika.Ekran.GetComponent<But_uprav1>().EDA, "Q", "buttonNorth"),
            (Fresh.The<Gamepad_story>(), Fresh.The<Gamepad_story>().gameObject, "T", "rightStickPress"),
        };
        foreach (var (pad, button, key, padButton) in pads)
        {
            int presses = 0;
            button.GetComponent<Button>().onClick.AddListener(() => presses++);
            pad.gameObject.SetActive(true);
            pad.enabled = true;
            Fresh.Run("press " + key, "press " + padButton);
            Assert.Equal(2, presses);
            pad.enabled = false;
            Fresh.Run("press " + key, "press " + padButton);
            Assert.Equal(2, presses);
        }
        var cards = Fresh.The<Vibor_POD>().Cards;
        var card = cards[5].GetComponent<Upravlen_F>();
        card.enabled = true; // the card in play
        Fresh.Run("press F");
        Assert.True(card.GetComponent<Animator>().GetBool("Selected"));
        Assert.False(card.enabled); // once only
        Assert.False(cards[6].GetComponent<Animator>().GetBool("Selected"));
        Assert.Empty(Engine.Errors);
    }

    /// <summary>A hull hit rumbles the pad for the pulse's length; with no pad plugged in nothing happens.</summary>
    [Fact]
    public void DamagePulseRunsThePadMotorsForItsLength()
    {
        Fresh.Board();
        GlobalSet.Povresjdenie_DV = 5;
        Fresh.Run("state DAM_DV enter");
        Assert.Null(Gamepad.current);
        Fresh.Run("press rightStickPress");
        var pad = Gamepad.current;
        Fresh.Run("state DAM_DV enter");
        Assert.Equal((0.75f, 0.75f), (pad.lowFrequency, pad.highFrequency));
        Fresh.Run("wait 0.15");
        Assert.Equal(0.75f, pad.lowFrequency);
        Fresh.Run("wait 0.15");
        Assert.Equal((0f, 0f), (pad.lowFrequency, pad.highFrequency));
        Assert.Empty(Engine.Errors);
    }
}
