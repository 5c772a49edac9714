/*
 * Moves play from one GlobalSet.RAUND stage to the next and handles the ending and scene exits.
 * END_BUTTON, reached from the End_game input action or a direct call, leads to RAUND_Menedger.
 * That method loads scene 3, raises damage visuals for the first positive Povresjdenie counter, or
 * increments GlobalSet.RAUND and starts RAUND_MED_IE, which resets per-stage values and swaps
 * backgrounds twelve seconds later. Update polls the static flags BG_DOWN, DESTR and Boom and runs
 * RAUND_Menedger2, RAUND_Menedger3 or Random_bam while they are true, so each of those clears its
 * own flag. Game state is shared through static fields of GlobalSet and other classes.
 */
using System.Collections;
using Assets.SimpleLocalization;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;

public class RAUDS : MonoBehaviour
{
    public GameObject GAME;
    public GameObject TACTIKA;
    public GameObject ROAD;
    public GameObject BG_GAME;
    public GameObject PANEL;
    public GameObject OLDERS;
    public GameObject DAM_INFO;

    /// <summary>
    /// These flags are polled by Update every frame. RAUND_Menedger2 and RAUND_Menedger3 run again
    /// on each frame that BG_DOWN or DESTR stays true, so both methods set their flag back to
    /// false. Educ selects the first branch of RAUND_Menedger2 and is cleared there.
    /// </summary>
    public static bool BG_DOWN = false, DESTR = false, Educ = false;
    /// <summary>
    /// Stage backgrounds, one shown per stage: stages 1 to 6 use BG1 to BG6, stage 7 uses BG10,
    /// stage 8 reuses BG6, and stages 9, 10 and 11 use BG7, BG8 and BG9.
    /// </summary>
    public GameObject BG1;
    public GameObject BG2;
    public GameObject BG3;
    public GameObject BG4;
    public GameObject BG5;
    public GameObject BG6;
    public GameObject BG7;
    public GameObject BG8;
    public GameObject BG9;
    public GameObject BG10;
    public GameObject KOLODA_BED;
    public GameObject KOLODA_POD;
    public Vibor_BED Vibor_BED;
    public Vibor_POD Vibor_POD;
    public Effeckts Effeckts;
    public SAVE SAVE;
    public LocalizedText_dial_new LocalizedText_Dial_New;
    public Multyplayer Multyplayer;
    public GameObject End_but_text1;
    public GameObject End_but_text2;
    /// <summary>
    /// Created in Awake and enabled or disabled together with this component. IA_En and IA_Dis let
    /// other code switch the End_game binding off and on without disabling the component.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;
    public GameObject LoadingScreen;
    /// <summary>
    /// Four sound sources; Random_bam plays one of them, chosen at random, each time Boom is
    /// raised.
    /// </summary>
    public GameObject Bam1;
    public GameObject Bam2;
    public GameObject Bam3;
    public GameObject Bam4;
    /// <summary>
    /// While this is true, Update calls Random_bam, which clears it, so each raise plays exactly
    /// one sound.
    /// </summary>
    public static bool Boom = false;

    public GameObject PlayList;
    public Music_val Music_Val;
    public GameObject Open_Bed;
    public GameObject Ship_baza;
    public GameObject Ship_bez;
    public GameObject Dice_bez_go;

    //Ачивки
    public Steam_Achi Steam_Achi;

    /// <summary>
    /// The action map is built here because Awake runs before OnEnable, which enables it. The
    /// End_game callback routes that input to END_BUTTON.
    /// </summary>
    private void Awake()
    {
        this.InputActions = new GamepadMouseCursorUIActions();
        this.InputActions.UI.End_game.performed += ctx => this.END_BUTTON();
    }
    private void OnEnable()
    {
        this.InputActions.Enable();
        // Shows the end-button label for the current mode. MODE 1 shows End_but_text1 and MODE 2
        // shows End_but_text2; any other value leaves both as they were.
        if(GlobalSet.MODE == 1)
        {
            this.End_but_text1.SetActive(true);
            this.End_but_text2.SetActive(false);
        }else if(GlobalSet.MODE == 2)
        {
            this.End_but_text1.SetActive(false);
            this.End_but_text2.SetActive(true);
        }
    }
    private void OnDisable()
    {
        this.InputActions.Disable();
    }
    public void IA_En()
    {
        this.InputActions.Enable();
    }
    public void IA_Dis()
    {
        this.InputActions.Disable();
    }
    /// <summary>
    /// In MODE 1 one press ends the stage. In MODE 2, presses walk Multyplayer.HOD through 1, 2, 3,
    /// 4: the first three call HOD2, HOD3 and HOD4, and only the fourth resets HOD to 1 and calls
    /// RAUND_Menedger. The else-if chain is needed because each branch sets HOD to the next value;
    /// with plain ifs, one press starting at 1 would fall through all four steps.
    /// </summary>
    public void END_BUTTON()
    {
        if(GlobalSet.MODE == 1)
        {
            this.RAUND_Menedger();
        } else if (GlobalSet.MODE == 2)
        {
            if (Multyplayer.HOD == 1)
            {
                this.Multyplayer.HOD2();
                Multyplayer.HOD = 2;
            } else
            if (Multyplayer.HOD == 2)
            {
                this.Multyplayer.HOD3();
                Multyplayer.HOD = 3;
            } else
            if (Multyplayer.HOD == 3)
            {
                // At the third step the label flips to End_but_text1, and the fourth step flips it
                // back to End_but_text2 before RAUND_Menedger runs.
                this.End_but_text1.SetActive(true);
                this.End_but_text2.SetActive(false);
                this.Multyplayer.HOD4();
                Multyplayer.HOD = 4;
            } else
            if (Multyplayer.HOD == 4)
            {
                Multyplayer.HOD = 1;
                this.End_but_text1.SetActive(false);
                this.End_but_text2.SetActive(true);
                this.RAUND_Menedger();
            }
        }
    }
    /// <summary>
    /// Decides where the current stage leads, checking in priority order. If all six dialog flags
    /// are set, scene 3 loads. Otherwise the first positive Povresjdenie counter shows damage info
    /// and stops. Otherwise stage 11 loads scene 3, and any other stage advances. Because damage is
    /// checked before advancing, this method never moves the stage counter while any counter is
    /// positive.
    /// </summary>
    public void RAUND_Menedger()
    {
        // The BEZ and BEZ2 animator flags are cleared before any branch runs, so every outcome
        // starts with both off.
        this.BG_GAME.GetComponent<Animator>().SetBool("BEZ",false);
        this.BG_GAME.GetComponent<Animator>().SetBool("BEZ2", false);

        // Runs only when both GlobalSet.education and GlobalSet.NOT_education are false, and sets
        // Music_val.END before Change_music is called.
        if(GlobalSet.education == false && GlobalSet.NOT_education == false)
        {
            Music_val.END = true;
            Music_Val.Change_music();
        }       

        if (LocalizedText_dial_new.R11_ING_Admin == true && LocalizedText_dial_new.R11_Lock_DV == true && LocalizedText_dial_new.R11_MED_help == true
            && LocalizedText_dial_new.R10_Lock_OR == true && LocalizedText_dial_new.R10_Lock_KA == true && LocalizedText_dial_new.R10_Lock_OB == true)
        {
            // R11_CUP_Stay also zeroes GlobalSet.HP_Cap before scene 3 loads, but only the other
            // six flags decide whether the load happens.
            if(LocalizedText_dial_new.R11_CUP_Stay == true)
            {
                GlobalSet.HP_Cap = 0;
            }
            // loadLevel must be set before LoadingScreen is activated, because activating it
            // starts the Loading coroutine that loads this build index.
            Loading.loadLevel = 3;
            this.LoadingScreen.SetActive(true);
        }
        else
        if (GlobalSet.Povresjdenie_UP > 0)
        {
            // The Povresjdenie counters are checked in the order UP, OR, ME, KA, NA, OB, DV, and
            // only the first positive one is shown, as DAM values 1 to 7. For example, OR = 1 and
            // DV = 2 gives DAM 2. RAUND_Menedger2 later clears these DAM parameters.
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 1);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }else if (GlobalSet.Povresjdenie_OR > 0)
        {
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 2);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }
        else if (GlobalSet.Povresjdenie_ME > 0)
        {
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 3);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }
        else if (GlobalSet.Povresjdenie_KA > 0)
        {
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 4);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }
        else if (GlobalSet.Povresjdenie_NA > 0)
        {
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 5);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }
        else if (GlobalSet.Povresjdenie_OB > 0)
        {
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 6);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }
        else if (GlobalSet.Povresjdenie_DV > 0)
        {
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 7);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
            this.DAM_INFO.SetActive(true);
        }
        else
        if(GlobalSet.RAUND == 11)
        {
            // When no damage is pending, stage 11 is the last stage, so scene 3 is loaded instead
            // of incrementing the counter.
            Loading.loadLevel = 3;
            this.LoadingScreen.SetActive(true);
        }
        else
        {
            // On the advance path this hides OLDERS, starts the DOWN animations on PANEL and
            // BG_GAME and hides both decks, while the 12-second RAUND_MED_IE coroutine finishes
            // the change.
            GlobalSet.Olders = false;
            this.OLDERS.SetActive(false);
            this.PANEL.GetComponent<Animator>().SetBool("DOWN", true);
            this.BG_GAME.GetComponent<Animator>().SetBool("DOWN", true);
            // Incremented before RAUND_MED_IE runs, so the coroutine's stage switch sees the new
            // value. For example, 3 becomes 4 and BG3 is swapped for BG4.
            GlobalSet.RAUND++;
            this.Vibor_POD.Save_POD_AV();
            this.KOLODA_POD.SetActive(false);
            this.KOLODA_BED.SetActive(false);
            StartCoroutine(RAUND_MED_IE());
        }
    }
    /// <summary>
    /// Runs from Update while BG_DOWN is true. Educ takes precedence: it resets the damage state,
    /// the Povresjdenie counters, EDA and the HP/RAZ/SILA values, then deals cards without changing
    /// the stage. Otherwise stage 11 loads scene 3, and any other stage advances as in
    /// RAUND_Menedger, but here the damage animator values are also cleared. Every branch clears
    /// BG_DOWN, which limits it to one run per raise.
    /// </summary>
    public void RAUND_Menedger2()
    {
        this.BG_GAME.GetComponent<Animator>().SetBool("BEZ", false);
        this.BG_GAME.GetComponent<Animator>().SetBool("BEZ2", false);
        if (Educ == true)
        {
            Educ = false;
            BG_DOWN = false;
            this.DAM_INFO.SetActive(false);
            this.BG_GAME.GetComponent<Animator>().SetBool("EDUC", true);
            this.PANEL.GetComponent<Animator>().SetBool("DAM", false);
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 0);         
            this.Effeckts.Uron_void();
            GlobalSet.Povresjdenie_UP = 0;
            GlobalSet.Povresjdenie_ME = 0;
            GlobalSet.Povresjdenie_NA = 0;
            GlobalSet.Povresjdenie_OB = 0;
            GlobalSet.Povresjdenie_DV = 0;
            GlobalSet.EDA = 2;

            // Stat table by GlobalSet.complexity, written in the order 2, 1, 3. No value grows
            // from complexity 1 to 2 to 3; for example, HP_Cap is 3, 2, 2 and SILA_Med is 4, 2, 2.
            // A complexity outside 1 to 3 leaves all twelve stats unchanged.
            if(GlobalSet.complexity == 2)
            {
                GlobalSet.HP_Cap = 2;
                GlobalSet.RAZ_Cap = 3;
                GlobalSet.SILA_Cap = 4;

                GlobalSet.HP_Ing = 4;
                GlobalSet.RAZ_Ing = 3;
                GlobalSet.SILA_Ing = 3;

                GlobalSet.HP_Med = 5;
                GlobalSet.RAZ_Med = 3;
                GlobalSet.SILA_Med = 2;

                GlobalSet.HP_Pil = 3;
                GlobalSet.RAZ_Pil = 4;
                GlobalSet.SILA_Pil = 3;
            }
            else if(GlobalSet.complexity == 1)
            {
                GlobalSet.HP_Cap = 3;
                GlobalSet.RAZ_Cap = 4;
                GlobalSet.SILA_Cap = 5;

                GlobalSet.HP_Ing = 4;
                GlobalSet.RAZ_Ing = 4;
                GlobalSet.SILA_Ing = 4;

                GlobalSet.HP_Med = 5;
                GlobalSet.RAZ_Med = 4;
                GlobalSet.SILA_Med = 4;

                GlobalSet.HP_Pil = 4;
                GlobalSet.RAZ_Pil = 5;
                GlobalSet.SILA_Pil = 4;
            }
            else if(GlobalSet.complexity == 3)
            {
                GlobalSet.HP_Cap = 2;
                GlobalSet.RAZ_Cap = 2;
                GlobalSet.SILA_Cap = 4;

                GlobalSet.HP_Ing = 3;
                GlobalSet.RAZ_Ing = 3;
                GlobalSet.SILA_Ing = 2;

                GlobalSet.HP_Med = 4;
                GlobalSet.RAZ_Med = 2;
                GlobalSet.SILA_Med = 2;

                GlobalSet.HP_Pil = 2;
                GlobalSet.RAZ_Pil = 4;
                GlobalSet.SILA_Pil = 2;
            }            

            // Open_Bed stays visible for the two seconds that BED_RAUND1 waits before showing
            // KOLODA_BED, calling Bedstvie and calling Next_dial.
            this.Open_Bed.SetActive(true);
            StartCoroutine(BED_RAUND1());
        }else
        if (GlobalSet.RAUND == 11)
        {
            // Same exit as in RAUND_Menedger: stage 11 loads scene 3 through the loading screen.
            BG_DOWN = false;
            Loading.loadLevel = 3;
            this.LoadingScreen.SetActive(true);
        }
        else
        {
            BG_DOWN = false;            
            GlobalSet.Olders = false;
            this.OLDERS.SetActive(false);
            // Unlike the matching path in RAUND_Menedger, this one clears the damage state raised
            // there: the PANEL DAM bool is set to false and the BG_GAME DAM integer to 0 before
            // the stage advances.
            this.PANEL.GetComponent<Animator>().SetBool("DAM", false);
            this.PANEL.GetComponent<Animator>().SetBool("DOWN", true);
            this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 0);
            GlobalSet.RAUND++;
            this.Vibor_POD.Save_POD_AV();
            this.KOLODA_POD.SetActive(false);
            this.KOLODA_BED.SetActive(false);
            StartCoroutine(RAUND_MED_IE());
        }
    }
    /// <summary>
    /// Waits two seconds, then activates KOLODA_BED before Vibor_BED.Bedstvie is called, hides
    /// Open_Bed and calls LocalizedText_Dial_New.Next_dial.
    /// </summary>
    IEnumerator BED_RAUND1()
    {
        yield return new WaitForSeconds(2f);
        this.KOLODA_BED.SetActive(true);
        this.Vibor_BED.Bedstvie();
        this.Open_Bed.SetActive(false);
        this.LocalizedText_Dial_New.Next_dial();
        StopCoroutine(BED_RAUND1());
    }
    /// <summary>
    /// Runs from Update while DESTR is true and clears DESTR first, so it runs once per raise. It
    /// closes the game view with the DESTR animation, records END1 in GlobalSet and through FBPP,
    /// reports the achievement and stops the playlist. Unlike the other managers, it neither
    /// changes the stage counter nor loads a scene.
    /// </summary>
    public void RAUND_Menedger3()
    {
        this.BG_GAME.GetComponent<Animator>().SetBool("BEZ", false);
        this.BG_GAME.GetComponent<Animator>().SetBool("BEZ2", false);
        DESTR = false;
        GlobalSet.Olders = false;
        this.OLDERS.SetActive(false);
        this.PANEL.GetComponent<Animator>().SetBool("DAM", false);
        this.PANEL.GetComponent<Animator>().SetBool("DOWN", true);
        this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 0);
        this.BG_GAME.GetComponent<Animator>().SetBool("DESTR", true);
        this.KOLODA_POD.SetActive(false);
        this.KOLODA_BED.SetActive(false);
        GlobalSet.END1 = true;
        FBPP.SetInt("END1", 1); //Ачивка!
        this.Steam_Achi.Achi_END1(); //Ачивка!        

        //Музыка на конце
        Music_val.END = true;
        // The playlist stops at once; END1_M_IE restarts it with clip 15 fifteen seconds later,
        // after a rumble at the ten-second mark.
        PlayList.GetComponent<AudioSource>().Stop();
        StartCoroutine(END1_M_IE());
    }
    IEnumerator END1_M_IE()
    {
        yield return new WaitForSeconds(10f);
        Rumble.instance.RumblePulse(0.25f, 1f, 3.0f);
        yield return new WaitForSeconds(5f);
        // Stores Clip15 as 1 through FBPP. Vibor_audio is set to 15 before Playlist_void and Play,
        // so both of those calls see the new track number.
        FBPP.SetInt("Clip15", 1);
        Music_val.Vibor_audio = 15;
        Music_Val.Playlist_void();
        PlayList.GetComponent<AudioSource>().Play();
        StopCoroutine(END1_M_IE());
    }
    /// <summary>
    /// Finishes a stage advance twelve seconds after it begins. It hides DAM_INFO, calls
    /// Vibor_BED.Main and Vibor_POD.Main with SBROS and SBROS2 set, and restores the per-stage
    /// values. It then switches on the background and sets Kolvo_BED for the now-current
    /// GlobalSet.RAUND, and finally hides GAME, PANEL and BG_GAME.
    /// </summary>
    IEnumerator RAUND_MED_IE()
    {      
        yield return new WaitForSeconds(12f);
        this.DAM_INFO.SetActive(false);
        Vibor_BED.SBROS = true;
        this.Vibor_BED.Main();
        Vibor_POD.SBROS2 = true;
        this.Vibor_POD.Main();
        // All four BROSOK counters are refilled to 2 at every stage advance.
        GlobalSet.BROSOK_CUP = 2;
        GlobalSet.BROSOK_ING = 2;
        GlobalSet.BROSOK_MED = 2;
        GlobalSet.BROSOK_PIL = 2;
        // FATE starts each stage at 4 plus any FATE_NAV bonus, and FATE_NAV is then zeroed so the
        // bonus counts only once. For example, FATE_NAV = 2 gives FATE 6 this stage and 4 the
        // next, unless FATE_NAV is raised again.
        GlobalSet.FATE = 4 + GlobalSet.FATE_NAV;
        GlobalSet.FATE_NAV = 0;
     
        GlobalSet.HOD_CUP = false;
        GlobalSet.HOD_ING = false;
        GlobalSet.HOD_MED = false;
        GlobalSet.HOD_PIL = false;

        // Each stage advance lowers all four SILA values by one. For example, SILA_Cap set to 5 by
        // RAUND_Menedger2 at complexity 1 is 3 after two advances, if nothing else changes it.
        GlobalSet.SILA_Cap--;
        GlobalSet.SILA_Ing--;
        GlobalSet.SILA_Med--;
        GlobalSet.SILA_Pil--;

        Vibor_BED.His_bez_kol = 0;
        Vibor_POD.His_pod_kol = 0;

        // The eleven Navig_dial counters and ing_vois go back to 0 for the new stage.
        Navig_dial.navik_cup = 0;
        Navig_dial.navik_ing = 0;
        Navig_dial.navik_med = 0;
        Navig_dial.navik_pil = 0;
        Navig_dial.navik_o1 = 0;
        Navig_dial.navik_o2 = 0;
        Navig_dial.navik_o3 = 0;
        Navig_dial.navik_o4 = 0;
        Navig_dial.navik_o5 = 0;
        Navig_dial.navik_o6 = 0;
        Navig_dial.navik_o7 = 0;
        LocalizedText_dial_new.ing_vois = 0;
        // DOWN is switched off again and TACTIKA is shown before GAME, PANEL and BG_GAME are
        // hidden at the end of this coroutine.
        this.PANEL.GetComponent<Animator>().SetBool("DOWN", false);        
        this.BG_GAME.GetComponent<Animator>().SetBool("DOWN", false);
        this.TACTIKA.SetActive(true);

        // Per-stage table for Kolvo_BED. Complexity 2 always gives 2; complexity 1 gives 1 on even
        // stages and 2 on odd ones; complexity 3 gives 3 on stages 3, 6, 9 and 11 and 2 otherwise.
        // These values match BG_Load for stages 2 to 11, so a change here needs the same change
        // there. Only the previous stage's background is switched off, which relies on it being
        // the one left active.
        if (GlobalSet.RAUND == 2)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if( GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if( GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(true);
        }
        else if (GlobalSet.RAUND == 3)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG2.SetActive(false);
            this.BG3.SetActive(true);
        }
        else if (GlobalSet.RAUND == 4)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG3.SetActive(false);
            this.BG4.SetActive(true);
        }
        else if (GlobalSet.RAUND == 5)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG4.SetActive(false);
            this.BG5.SetActive(true);
        }
        else if (GlobalSet.RAUND == 6)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG5.SetActive(false);
            this.BG6.SetActive(true);
        }
        else if (GlobalSet.RAUND == 7)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG6.SetActive(false);
            // Stage 7 shows BG10 instead of a new numbered background and sets the R7bez animator
            // bool; stage 8 hides BG10 and shows BG6 again.
            this.BG10.SetActive(true);
            this.BG_GAME.GetComponent<Animator>().SetBool("R7bez", true);
        }
        else if (GlobalSet.RAUND == 8)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG10.SetActive(false);
            this.BG6.SetActive(true);
        }
        else if (GlobalSet.RAUND == 9)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG6.SetActive(false);
            this.BG7.SetActive(true);
        }
        else if (GlobalSet.RAUND == 10)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG7.SetActive(false);
            this.BG8.SetActive(true);
        }
        else if (GlobalSet.RAUND == 11)
        {
            
                if (GlobalSet.complexity == 1)
                {
                    Vibor_BED.Kolvo_BED = 2;
                }
                else if (GlobalSet.complexity == 2)
                {
                    Vibor_BED.Kolvo_BED = 2;
                }
                else if (GlobalSet.complexity == 3)
                {
                    Vibor_BED.Kolvo_BED = 3;
                }

            this.BG8.SetActive(false);
            this.BG9.SetActive(true);
        }

        // These three are hidden only after the new stage is set up, while TACTIKA, enabled above,
        // stays active.
        this.GAME.SetActive(false);
        this.PANEL.SetActive(false);
        this.BG_GAME.SetActive(false);
        StopCoroutine(RAUND_MED_IE());
    }
    /// <summary>
    /// Sets Kolvo_BED and the background for the current GlobalSet.RAUND directly, switching the
    /// chosen object on and the other nine off. Unlike the swap in RAUND_MED_IE, this works from
    /// any prior background state. Stage 1 is handled only here, stage 7 also sets R7bez, stage 10
    /// also activates Dice_bez_go, and a stage outside 1 to 11 changes nothing.
    /// </summary>
    public void BG_Load()
    {
        if (GlobalSet.RAUND == 1)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG1.SetActive(true);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 2)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(true);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 3)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(true);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 4)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(true);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 5)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(true);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 6)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(true);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 7)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG_GAME.GetComponent<Animator>().SetBool("R7bez", true);
            this.BG10.SetActive(true);
            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
        }
        else if (GlobalSet.RAUND == 8)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(true);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 9)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(true);
            this.BG8.SetActive(false);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 10)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 1;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 2;
            }

            // Only the stage 10 branch activates Dice_bez_go, and no branch in this method turns
            // it off.
            Dice_bez_go.SetActive(true);
            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(true);
            this.BG9.SetActive(false);
            this.BG10.SetActive(false);
        }
        else if (GlobalSet.RAUND == 11)
        {
            if(GlobalSet.complexity == 1)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 2)
            {
                Vibor_BED.Kolvo_BED = 2;
            }
            else if(GlobalSet.complexity == 3)
            {
                Vibor_BED.Kolvo_BED = 3;
            }

            this.BG1.SetActive(false);
            this.BG2.SetActive(false);
            this.BG3.SetActive(false);
            this.BG4.SetActive(false);
            this.BG5.SetActive(false);
            this.BG6.SetActive(false);
            this.BG7.SetActive(false);
            this.BG8.SetActive(false);
            this.BG9.SetActive(true);
            this.BG10.SetActive(false);
        }
    }
    /// <summary>
    /// Starts the DOWN animations on PANEL and BG_GAME without changing any other state.
    /// </summary>
    public void test_put()
    {
        this.PANEL.GetComponent<Animator>().SetBool("DOWN", true);
        this.BG_GAME.GetComponent<Animator>().SetBool("DOWN", true);
    }
    /// <summary>
    /// Raises the same visuals as a positive Povresjdenie_UP does in RAUND_Menedger (DAM 1 and
    /// DAM_INFO), whatever the counters hold.
    /// </summary>
    public void Education()
    {
        this.BG_GAME.GetComponent<Animator>().SetInteger("DAM", 1);
        this.PANEL.GetComponent<Animator>().SetBool("DAM", true);
        this.DAM_INFO.SetActive(true);
    }

    /// <summary>
    /// Loads build index 1 through the same loading screen that is used for scene 3.
    /// </summary>
    public void Go_to_menu()
    {
        Loading.loadLevel = 1;
        this.LoadingScreen.SetActive(true);
    }

    //Бах бах бах пыщ бам
    public void Random_bam()
    {
        // Boom is cleared first, so Update plays one sound per raise rather than one every frame.
        Boom = false;
        // The int overload of Range excludes its upper bound, so rnd is 1, 2, 3 or 4, each equally
        // likely. Stored as a float, it still compares exactly against those whole numbers.
        float rnd = UnityEngine.Random.Range(1, 5);
        if(rnd == 1)
        {
            Bam1.GetComponent<AudioSource>().Play();
        }else if(rnd == 2)
        {
            Bam2.GetComponent<AudioSource>().Play();
        }else if(rnd == 3)
        {
            Bam3.GetComponent<AudioSource>().Play();
        }else if(rnd == 4)
        {
            Bam4.GetComponent<AudioSource>().Play();
        }
    }

    /// <summary>
    /// The three flags are checked independently, so in a frame where several are set, each handler
    /// runs in the order shown.
    /// </summary>
    public void Update()
    {
        if(BG_DOWN == true)
        {
            RAUND_Menedger2();
        }
        if(DESTR == true)
        {
            RAUND_Menedger3();
        }
        if(Boom == true)
        {
            Random_bam();
        }
    }
}
