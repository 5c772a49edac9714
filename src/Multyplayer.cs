/*
 * Runs hot-seat turns for up to four players, each turn tied to one of four pieces. HOD1 to HOD4
 * each set up one piece's turn: they show the name of the player recorded in the matching PlayerF
 * slot and prepare that piece's hero, dice button and panel. Player names and slot assignments are
 * static, so they outlive this component and are filled in outside this class. Start and OnEnable
 * fill empty names with defaults, set MODE on the panel animator when GlobalSet.MODE is 2, and
 * begin with HOD1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Multyplayer : MonoBehaviour
{
    /// <summary>
    /// PlayerF1 to PlayerF4 hold, for pieces 1 to 4, the number 1 to 4 of the player controlling
    /// that piece; 0 or any other value makes the matching HOD method do nothing.
    /// </summary>
    public static float PlayerF1 = 0;
    public static float PlayerF2 = 0;
    public static float PlayerF3 = 0;
    public static float PlayerF4 = 0;


    public static float HOD = 1;
    /// <summary>
    /// These are the four piece buttons; during a turn only the current piece's button is left
    /// interactable.
    /// </summary>
    public GameObject fishka1;
    public GameObject fishka2;
    public GameObject fishka3;
    public GameObject fishka4;

    /// <summary>
    /// Display names for players 1 to 4, picked through the PlayerF values.
    /// </summary>
    public static string PlayerNAME1;
    public static string PlayerNAME2;
    public static string PlayerNAME3;
    public static string PlayerNAME4;

    /// <summary>
    /// Text element that shows the name of the player whose turn it is.
    /// </summary>
    public GameObject PlayerNG;

    public Creat_hero Creat_Hero;
    public DICE DICE;
    public Vibor_POD Vibor_POD;
    public GameObject PANEL;

    /// <summary>
    /// Unity calls OnEnable before Start, so on the first activation both run and HOD1 is applied
    /// twice; later re-enables run only OnEnable.
    /// </summary>
    public void Start()
    {
        // Only an empty string is replaced, so a name set elsewhere is kept.
        if(PlayerNAME1 =="" )
        {
             PlayerNAME1 = "Player 1";
        }
        if (PlayerNAME2 == "")
        {
            PlayerNAME2 = "Player 2";
        }
        if (PlayerNAME3 == "")
        {
            PlayerNAME3 = "Player 3";
        }
        if (PlayerNAME4 == "")
        {
            PlayerNAME4 = "Player 4";
        }
        
        // When MODE is 2 the panel animator's MODE bool is set; other modes leave it untouched, so
        // a true value from an earlier enable is not cleared here.
        if (GlobalSet.MODE == 2)
        {
            PANEL.GetComponent<Animator>().SetBool("MODE", true);
        }
        // The first turn always goes to piece 1, whichever player owns it.
        HOD1();
    }

    /// <summary>
    /// This repeats Start's setup, so re-enabling the object restores default names and resets the
    /// turn to piece 1.
    /// </summary>
    public void OnEnable()
    {
        if (PlayerNAME1 == "")
        {
            PlayerNAME1 = "Player 1";
        }
        if (PlayerNAME2 == "")
        {
            PlayerNAME2 = "Player 2";
        }
        if (PlayerNAME3 == "")
        {
            PlayerNAME3 = "Player 3";
        }
        if (PlayerNAME4 == "")
        {
            PlayerNAME4 = "Player 4";
        }

        if (GlobalSet.MODE == 2)
        {
            PANEL.GetComponent<Animator>().SetBool("MODE", true);
        }
        HOD1();
    }



    /// <summary>
    /// Starts piece 1's turn. The branch only chooses which name to show; for example, PlayerF1 = 3
    /// shows PlayerNAME3. Every branch then calls Creat_CAP, Batton_Brosok_CUP and Scritie_cup and
    /// leaves only fishka1 interactable.
    /// </summary>
    public void HOD1() 
    {
        
        // A PlayerF1 outside 1 to 4 matches no branch, so the previous name, hero and button
        // states stay as they were.
        if (PlayerF1 == 1)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME1;
            Creat_Hero.Creat_CAP();
            DICE.Batton_Brosok_CUP();
            Vibor_POD.Scritie_cup();
            fishka1.GetComponent<Button>().interactable = true;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF1 == 2)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME2;
            Creat_Hero.Creat_CAP();
            DICE.Batton_Brosok_CUP();
            Vibor_POD.Scritie_cup();
            fishka1.GetComponent<Button>().interactable = true;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF1 == 3)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME3;
            Creat_Hero.Creat_CAP();
            DICE.Batton_Brosok_CUP();
            Vibor_POD.Scritie_cup();
            fishka1.GetComponent<Button>().interactable = true;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF1 == 4)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME4;
            Creat_Hero.Creat_CAP();
            DICE.Batton_Brosok_CUP();
            Vibor_POD.Scritie_cup();
            fishka1.GetComponent<Button>().interactable = true;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }

    }

    /// <summary>
    /// Follows the same pattern for piece 2: the name comes from PlayerF2, then Creat_ING,
    /// Batton_Brosok_ING and Scritie_ing run and only fishka2 stays interactable. Nothing here
    /// moves on to the next piece; each HOD method sets up only its own piece when called.
    /// </summary>
    public void HOD2()
    {
        if (PlayerF2 == 1)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME1;
            Creat_Hero.Creat_ING();
            DICE.Batton_Brosok_ING();
            Vibor_POD.Scritie_ing();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = true;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF2 == 2)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME2;
            Creat_Hero.Creat_ING();
            DICE.Batton_Brosok_ING();
            Vibor_POD.Scritie_ing();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = true;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF2 == 3)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME3;
            Creat_Hero.Creat_ING();
            DICE.Batton_Brosok_ING();
            Vibor_POD.Scritie_ing();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = true;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF2 == 4)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME4;
            Creat_Hero.Creat_ING();
            DICE.Batton_Brosok_ING();
            Vibor_POD.Scritie_ing();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = true;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = false;
        }

    }

    /// <summary>
    /// Follows the same pattern for piece 3: the name comes from PlayerF3, then Creat_MED,
    /// Batton_Brosok_MED and Scritie_med run and only fishka3 stays interactable.
    /// </summary>
    public void HOD3()
    {
        if (PlayerF3 == 1)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME1;
            Creat_Hero.Creat_MED();
            DICE.Batton_Brosok_MED();
            Vibor_POD.Scritie_med();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = true;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF3 == 2)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME2;
            Creat_Hero.Creat_MED();
            DICE.Batton_Brosok_MED();
            Vibor_POD.Scritie_med();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = true;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF3 == 3)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME3;
            Creat_Hero.Creat_MED();
            DICE.Batton_Brosok_MED();
            Vibor_POD.Scritie_med();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = true;
            fishka4.GetComponent<Button>().interactable = false;
        }
        else if (PlayerF3 == 4)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME4;
            Creat_Hero.Creat_MED();
            DICE.Batton_Brosok_MED();
            Vibor_POD.Scritie_med();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = true;
            fishka4.GetComponent<Button>().interactable = false;
        }

    }

    /// <summary>
    /// Follows the same pattern for piece 4: the name comes from PlayerF4, then Creat_PIL,
    /// Batton_Brosok_PIL and Scritie_pil run and only fishka4 stays interactable.
    /// </summary>
    public void HOD4()
    {
        if (PlayerF4 == 1)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME1;
            Creat_Hero.Creat_PIL();
            DICE.Batton_Brosok_PIL();
            Vibor_POD.Scritie_pil();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = true;
        }
        else if (PlayerF4 == 2)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME2;
            Creat_Hero.Creat_PIL();
            DICE.Batton_Brosok_PIL();
            Vibor_POD.Scritie_pil();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = true;
        }
        else if (PlayerF4 == 3)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME3;
            Creat_Hero.Creat_PIL();
            DICE.Batton_Brosok_PIL();
            Vibor_POD.Scritie_pil();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = true;
        }
        else if (PlayerF4 == 4)
        {
            PlayerNG.GetComponent<Text>().text = PlayerNAME4;
            Creat_Hero.Creat_PIL();
            DICE.Batton_Brosok_PIL();
            Vibor_POD.Scritie_pil();
            fishka1.GetComponent<Button>().interactable = false;
            fishka2.GetComponent<Button>().interactable = false;
            fishka3.GetComponent<Button>().interactable = false;
            fishka4.GetComponent<Button>().interactable = true;
        }

    }

}
