/*
 * Runs a charged dice throw: the first press of the button starts a coroutine that raises
 * bros_slider from 0 toward 100 while a sound plays, and a second press, or a full charge,
 * releases it. Release scales each die's base start position and force by the charge, copies them
 * into DICE and calls PlayDice, while Update shows the charge as an image fill.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SILA_DICE : MonoBehaviour
{
    public Image Brosok_IM;
    /// <summary>
    /// Static, like Start_bros_bool, so every SILA_DICE instance shares one charge and one charging
    /// state.
    /// </summary>
    public static float bros_slider;
    public float rb1Lposx = -100, rb1Lposz = -60, rb1Forx = 6, rb1Fory = -25;
    public float rb2Lposx = -60, rb2Lposz = -60, rb2Forx = 15, rb2Fory = -25;
    public float rb3Lposx = -90, rb3Lposz = -40, rb3Forx = 15, rb3Fory = -25;
    public float rb4Lposx = -110, rb4Lposz = -50, rb4Forx = 10, rb4Fory = -25;
    public float rb5Lposx = -70, rb5Lposz = -55, rb5Forx = 6, rb5Fory = -25;
    public bool brosok_yes;
    public static bool Start_bros_bool;
    public DICE DICE;
    public GameObject Zap1;
    public GameObject Zap3;
    public void Brosok_but()
    {
        if(Start_bros_bool == false)
        {
            Start_Brosok();
        }
        else
        {
            Brosok_Enable();
        }
    }

    public void Start_Brosok()
    {
        Start_bros_bool = true;
        bros_slider = 0;
        brosok_yes = false;
        StartCoroutine(Brosok_IE());
    }
    IEnumerator Brosok_IE()
    {
        Zap1.GetComponent<AudioSource>().Play();
        // Each of the 100 steps waits 0.015 s, about 1.5 s for a full charge; after a press the
        // loop still adds one more step before it sees brosok_yes and stops.
        for (float i = 0; i < 100; i++)
        {
            yield return new WaitForSeconds(0.015f);
            bros_slider++;
            if (brosok_yes == true)
            {
                Zap1.GetComponent<AudioSource>().Stop();
                break;
                
            }
        }
        // Only a loop that ran all 100 steps without a press releases the throw here.
        if (bros_slider == 100 && brosok_yes == false)
        {
            Zap1.GetComponent<AudioSource>().Stop();
            Brosok_Enable();
        }

    }

    public void Brosok_Enable()
    {
        StopCoroutine(Brosok_IE());
        Start_bros_bool = false;
        brosok_yes = true;
        Zap3.GetComponent<AudioSource>().Play();

        // Positions grow by bros_slider percent and forces by twice that: at 50, rb1Lposx -100
        // becomes -150 and rb1Forx 6 becomes 12; at full charge positions double and forces
        // triple.
        DICE.rb1Lposx = rb1Lposx + rb1Lposx / 100 * bros_slider;
        DICE.rb1Lposz = rb1Lposz + rb1Lposz / 100 * bros_slider;
        DICE.rb1Forx = rb1Forx + rb1Forx / 100 * (bros_slider * 2);
        DICE.rb1Fory = rb1Fory + rb1Fory / 100 * (bros_slider * 2);
        DICE.rb2Lposx = rb2Lposx + rb2Lposx / 100 * bros_slider;
        DICE.rb2Lposz = rb2Lposz + rb2Lposz / 100 * bros_slider;
        DICE.rb2Forx = rb2Forx + rb2Forx / 100 * (bros_slider * 2);
        DICE.rb2Fory = rb2Fory + rb2Fory / 100 * (bros_slider * 2);
        DICE.rb3Lposx = rb3Lposx + rb3Lposx / 100 * bros_slider;
        DICE.rb3Lposz = rb3Lposz + rb3Lposz / 100 * bros_slider;
        DICE.rb3Forx = rb3Forx + rb3Forx / 100 * (bros_slider * 2);
        DICE.rb3Fory = rb3Fory + rb3Fory / 100 * (bros_slider * 2);
        DICE.rb4Lposx = rb4Lposx + rb4Lposx / 100 * bros_slider;
        DICE.rb4Lposz = rb4Lposz + rb4Lposz / 100 * bros_slider;
        DICE.rb4Forx = rb4Forx + rb4Forx / 100 * (bros_slider * 2);
        DICE.rb4Fory = rb4Fory + rb4Fory / 100 * (bros_slider * 2);
        DICE.rb5Lposx = rb5Lposx + rb5Lposx / 100 * bros_slider;
        DICE.rb5Lposz = rb5Lposz + rb5Lposz / 100 * bros_slider;
        DICE.rb5Forx = rb5Forx + rb5Forx / 100 * (bros_slider * 2);
        DICE.rb5Fory = rb5Fory + rb5Fory / 100 * (bros_slider * 2);
        DICE.PlayDice();
    }
    public void Update()
    {
        // Maps the 0 to 100 charge onto a 0 to 1 fill.
        Brosok_IM.fillAmount = bros_slider / 100;
    }
}
