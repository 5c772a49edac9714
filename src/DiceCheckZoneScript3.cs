/*
 * Turns the face a die comes to rest on into a game effect. While the die sits in this trigger
 * with zero velocity, OnTriggerStay reads the name of the touching face collider. It stores 1 to 6
 * in the shared statics GET3result and GET3act, raises the 'jet' animation, shows the matching
 * result panel, and tints all panels by whether the current hero's place equals svet_plase. Each
 * public Wait_* method later applies that result's stat change to the current hero in GlobalSet,
 * then runs Dice_out, which hides the die and, through Dis, resets the shared result and hides the
 * panels. Stat changes also fire rumble and an Effeckts visual that is reverted two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DiceCheckZoneScript3 : MonoBehaviour
{
    /// <summary>
    /// Shared latch across all instances of this class. A reading sets it true, which stops
    /// OnTriggerStay from reading again; this class only ever sets it to true.
    /// </summary>
    public static bool activDV3;
    public GameObject Dice;
    public DICE Script;
    /// <summary>
    /// Face last read, 1 to 6 for Side3-1 to Side3-6; Dis resets it to 0. Being static, every
    /// instance shares one value.
    /// </summary>
    public static int GET3result;
    /// <summary>
    /// True from a reading until Dis clears it.
    /// </summary>
    public static bool GET3act;
    /// <summary>
    /// Object whose Animator bool 'jet' is raised on every reading and lowered in Dis.
    /// </summary>
    public GameObject GETON; 
    /// <summary>
    /// Result panels, one per face in order 1 to 6. Only the matching one is shown, but all six are
    /// tinted together and all six are hidden by Wait_jet_out.
    /// </summary>
    public GameObject GET_REM;
    public GameObject GET_POD;
    public GameObject GET_HP;
    public GameObject GET_RAZ;
    public GameObject GET_NAV;
    public GameObject GET_PUS;
    /// <summary>
    /// Shown by MinusHP when the current hero's HP reaches exactly zero, and hidden again two
    /// seconds after any MinusHP call.
    /// </summary>
    public GameObject Smert_Status;
    public Effeckts effeckts;
    /// <summary>
    /// Four contact sounds picked at random by Random_sound; each object needs an AudioSource
    /// component.
    /// </summary>
    public GameObject Sound_d1;
    public GameObject Sound_d2;
    public GameObject Sound_d3;
    public GameObject Sound_d4;

    /// <summary>
    /// Runs every physics step the die stays in the zone. Velocity must be exactly zero on all
    /// three axes, so a face is read only once the die has fully stopped, and the latch limits it
    /// to one reading.
    /// </summary>
    void OnTriggerStay(Collider col3)
    {
        if (activDV3 == false && DICE.diceVelocity3.x == 0f && DICE.diceVelocity3.y == 0f && DICE.diceVelocity3.z == 0f)
        {
            // Only the names Side3-1 through Side3-6 act. Any other collider falls through and
            // leaves the latch unset, so the check repeats on the next step.
            switch (col3.gameObject.name)
            {
                case "Side3-1":
                    {
                        GETON.GetComponent<Animator>().SetBool("jet", true);
                        GET_REM.SetActive(true);
                        GET3act = true;
                        GET3result = 1;
                        activDV3 = true;
                    }
                    break;
                case "Side3-2":
                    {                     
                        GETON.GetComponent<Animator>().SetBool("jet", true);
                        GET_POD.SetActive(true);
                        GET3act = true;
                        GET3result = 2;
                        activDV3 = true;
                    }
                    break;
                case "Side3-3":
                    {
                        GETON.GetComponent<Animator>().SetBool("jet", true);
                        GET_HP.SetActive(true);
                        GET3act = true;
                        GET3result = 3;
                        activDV3 = true;
                    }
                    break;
                case "Side3-4":
                    {
                        GETON.GetComponent<Animator>().SetBool("jet", true);
                        GET_RAZ.SetActive(true);
                        GET3act = true;
                        GET3result = 4;
                        activDV3 = true;
                    }
                    break;
                case "Side3-5":
                    {
                        GETON.GetComponent<Animator>().SetBool("jet", true);
                        GET_NAV.SetActive(true);
                        GET3act = true;
                        GET3result = 5;
                        activDV3 = true;
                    }
                    break;
                case "Side3-6":
                    {
                        GETON.GetComponent<Animator>().SetBool("jet", true);
                        GET_PUS.SetActive(true);
                        // Face 6 also sets 'PUS' on the die's own Animator; DICE_out_cor clears it
                        // before the die is hidden.
                        Dice.GetComponent<Animator>().SetBool("PUS", true);
                        GET3act = true;
                        GET3result = 6;
                        activDV3 = true;
                    }
                    break;
            }
            if (col3.gameObject.name == null)
            {
                Script.PlayDice();
            }
            // Runs after the switch whether or not a face matched. Because & binds tighter than |,
            // this is an OR of 28 clauses, each testing one hero (HERO 1 to 4) against one place
            // from 1 to 7. Together they mean the current hero's own place field equals svet_plase
            // and lies in 1..7. Example: HERO 2, ING_Plase 3, svet_plase 3 matches an ING clause;
            // HERO 2, ING_Plase 3, svet_plase 4 matches none.
            if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 1f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 | GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 2f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2f | GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 3f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3 | GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 4f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4f | GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 5f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5f | GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 6f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6f | GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 7f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7
               | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 1f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1f | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 2f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 3f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3 | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 4f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4f | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 5f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5 | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 6f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6f | GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 7f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7
               | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 1f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 2f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 3f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3f | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 4f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4f | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 5f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5 | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 6f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6f | GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 7f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7
               | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 1f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 2f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 3f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3f | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 4f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4f | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 5f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5f | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 6f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6f | GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 7f & Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
            {
                // On a match, all six panels are dimmed to dark grey (25, 25, 25), not only the
                // visible one.
                GET_REM.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
                GET_POD.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
                GET_HP.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
                GET_RAZ.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
                GET_NAV.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
                GET_PUS.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
            } else {
                // With no match, all six panels go back to full white.
                GET_REM.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GET_POD.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GET_HP.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GET_RAZ.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GET_NAV.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GET_PUS.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
    }

    /// <summary>
    /// Hides the die two seconds after the call. The Wait_* paths add this to their own delay:
    /// Wait_HP applies damage at 4 s, hides the die at 6 s and the panels at 7 s.
    /// </summary>
    public void Dice_out()
    {
        StartCoroutine(DICE_out_cor());
    }
    private IEnumerator DICE_out_cor()
    {
        yield return new WaitForSeconds(2f);
        Dice.GetComponent<Animator>().SetBool("PUS", false);
        Dice.SetActive(false);
        // Clears DICE's flag for this die before Dis resets the shared result.
        DICE.dice3activ = false;
        Dis();
        StopCoroutine(DICE_out_cor());
    }

    /// <summary>
    /// Each delayed Wait_* method waits four seconds, applies one result's effect, then starts
    /// Dice_out. Calling one twice runs the effect twice, since nothing here checks for repeats.
    /// </summary>
    public void Wait_Rem()
    {
        StartCoroutine(Wait_effect_Rem());
    }
    private IEnumerator Wait_effect_Rem()
    {
        yield return new WaitForSeconds(4f);
        Remont();
        Dice_out();
        StopCoroutine(Wait_effect_Rem());
    }

    public void Wait_POD()
    {
        StartCoroutine(Wait_effect_POD());
    }
    private IEnumerator Wait_effect_POD()
    {
        yield return new WaitForSeconds(4f);
        POD();
        Dice_out();
        StopCoroutine(Wait_effect_POD());
    }

    public void Wait_HP()
    {
        StartCoroutine(Wait_effect_HP());
    }
    private IEnumerator Wait_effect_HP()
    {
        yield return new WaitForSeconds(4f);
        MinusHP();
        Dice_out();
        StopCoroutine(Wait_effect_HP());
    }

    public void Wait_RAZ()
    {
        StartCoroutine(Wait_effect_RAZ());
    }
    private IEnumerator Wait_effect_RAZ()
    {
        yield return new WaitForSeconds(4f);
        MinusRAZ();
        Dice_out();
        StopCoroutine(Wait_effect_RAZ());
    }
    
    public void Wait_Navik()
    {
        StartCoroutine(Wait_effect_Navik());
    }
    private IEnumerator Wait_effect_Navik()
    {
        yield return new WaitForSeconds(4f);
        PlusNavik();
        Dice_out();
        StopCoroutine(Wait_effect_Navik());
    }
    
    /// <summary>
    /// No delay here: Pustota runs at once and the die is hidden two seconds later.
    /// </summary>
    public void Wait_Pus()
    { 
        Pustota();
        Dice_out();
    }
    
    /// <summary>
    /// Decrements one of seven Remont_*_int counters chosen by the current hero's place: 1 UP, 2
    /// OR, 3 ME, 4 KA, 5 NA, 6 OB, 7 DV. The counters are shared across heroes, so HERO 3 at
    /// MED_Plase 5 decrements the same Remont_NA_int as HERO 1 at CAP_Plase 5.
    /// </summary>
    public void Remont()
    {
        Rumble.instance.RumblePulse(.25f, .25f, .5f);
        if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 1 & GlobalSet.CAP_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }

        // A separate chain per hero. Only one HERO value can hold, so at most one counter drops. A
        // place outside 1..7 changes no counter, but the rumble and effect still run.
        if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 2 & GlobalSet.ING_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }

        if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 3 & GlobalSet.MED_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }

        if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 4 & GlobalSet.PIL_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }
        // The visual starts now, and REM_effeckt_IE reverts it two seconds later.
        effeckts.REM_void();
        StartCoroutine(REM_effeckt_IE());   
    }
    private IEnumerator REM_effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.REM_def();
        StopCoroutine(REM_effeckt_IE());
    }
    /// <summary>
    /// Increments the single PODDERGKA counter, the same one whichever HERO is active.
    /// </summary>
    public void POD()
    {
        Rumble.instance.RumblePulse(.25f, .25f, .5f);
        GlobalSet.PODDERGKA++;
        effeckts.POD_void();
        StartCoroutine(POD_effeckt_IE());
    }
    private IEnumerator POD_effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.POD_def();
        StopCoroutine(POD_effeckt_IE());
    }
    /// <summary>
    /// Takes one HP from the current hero. Only landing exactly on zero shows Smert_Status: a hero
    /// already at 0 goes to -1 and shows nothing.
    /// </summary>
    public void MinusHP()
    {
        Rumble.instance.RumblePulse(.25f, .25f, .5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.HP_Cap--;
            if (GlobalSet.HP_Cap == 0)
            {
                Smert_Status.SetActive(true);
            }
        } else if (GlobalSet.HERO == 2)
        {
            GlobalSet.HP_Ing--;
            if (GlobalSet.HP_Ing == 0)
            {
                Smert_Status.SetActive(true);
            }
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.HP_Med--;
            if (GlobalSet.HP_Med == 0)
            {
                Smert_Status.SetActive(true);
            }
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.HP_Pil--;
            if (GlobalSet.HP_Pil == 0)
            {
                Smert_Status.SetActive(true);
            }
        }
        effeckts.Uron_void();
        // Started on every call, so Smert_Status is hidden and Uron_def runs two seconds later
        // even when HP did not reach zero.
        StartCoroutine(Smert_Status_IE());
        
    }
    private IEnumerator Smert_Status_IE()
    {
        yield return new WaitForSeconds(2f);
        Smert_Status.SetActive(false);
        effeckts.Uron_def();
        StopCoroutine(Smert_Status_IE());
    }

    /// <summary>
    /// Decrements the current hero's RAZ counter with no lower limit. A HERO outside 1..4 changes
    /// nothing, but the rumble and effect still run.
    /// </summary>
    public void MinusRAZ()
    {
        Rumble.instance.RumblePulse(.25f, .25f, .5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.RAZ_Cap--;
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.RAZ_Ing--;
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.RAZ_Med--;
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.RAZ_Pil--;
        }
        effeckts.RAZ_void();
        StartCoroutine(RAZ_Effeckt_IE());
    }
    private IEnumerator RAZ_Effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.RAZ_def();
        StopCoroutine(RAZ_Effeckt_IE());
    }

    /// <summary>
    /// Adds one to the current hero's NAVIK counter, with no upper limit.
    /// </summary>
    public void PlusNavik()
    {
        Rumble.instance.RumblePulse(.25f, .25f, .5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.NAVIK_CUP++;
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.NAVIK_ING++;
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.NAVIK_MED++;
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.NAVIK_PIL++;
        }
        effeckts.NAV_void();
        StartCoroutine(NAV_Effeckt_IE());
    }
    private IEnumerator NAV_Effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.NAV_def();
        StopCoroutine(NAV_Effeckt_IE());
    }
    
    /// <summary>
    /// Decrements the current hero's PUSTOTA counter; when it lands exactly on zero, that hero's
    /// BROSOK value is set to 0. Example: HERO 4 with PUSTOTA_PIL at 1 drops to 0 and BROSOK_PIL
    /// becomes 0, while PUSTOTA_PIL at 2 only drops to 1. Only the rumble runs here, with no
    /// Effeckts call.
    /// </summary>
    public void Pustota()
    {
        Rumble.instance.RumblePulse(.25f, .25f, .5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.PUSTOTA_CUP--;
            if (GlobalSet.PUSTOTA_CUP == 0)
            {
                GlobalSet.BROSOK_CUP = 0;
            }
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.PUSTOTA_INJ--;
            if (GlobalSet.PUSTOTA_INJ == 0)
            {
                GlobalSet.BROSOK_ING = 0;
            }
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.PUSTOTA_MED--;
            if (GlobalSet.PUSTOTA_MED == 0)
            {
                GlobalSet.BROSOK_MED = 0;
            }
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.PUSTOTA_PIL--;
            if (GlobalSet.PUSTOTA_PIL == 0)
            {
                GlobalSet.BROSOK_PIL = 0;
            }
        }
    }
    /// <summary>
    /// Resets the shared result state and lowers 'jet' at once, but leaves the panels visible for
    /// one more second before Wait_jet_out hides all six. activDV3 is left unchanged here.
    /// </summary>
    public void Dis()
    {
        Dice.SetActive(false);
        GET3act = false;
        GET3result = 0;
        GETON.GetComponent<Animator>().SetBool("jet", false);
        StartCoroutine(Wait_jet_out());
    }
    private IEnumerator Wait_jet_out() {
        yield return new WaitForSeconds(1f);
        GET_REM.SetActive(false);
        GET_POD.SetActive(false);
        GET_HP.SetActive(false);
        GET_RAZ.SetActive(false);
        GET_NAV.SetActive(false);
        GET_PUS.SetActive(false);
        StopCoroutine(Wait_jet_out());
    }
    /// <summary>
    /// Fires once for each collider that enters the zone, so every face or other collider that
    /// touches it can play a sound.
    /// </summary>
    void OnTriggerEnter(Collider col3)
    {
        Random_sound();
    }
    
    public void Random_sound()
    {
        // With int arguments, Random.Range(1, 5) excludes the upper bound and returns 1, 2, 3 or 4
        // with equal chance. All four sounds can play, and the float comparisons below are exact.
        float n = Random.Range(1, 5);
        if (n == 1)
        {
            Sound_d1.GetComponent<AudioSource>().Play();
        }
        else if (n == 2)
        {
            Sound_d2.GetComponent<AudioSource>().Play();
        }
        else if (n == 3)
        {
            Sound_d3.GetComponent<AudioSource>().Play();
        }
        else if (n == 4)
        {
            Sound_d4.GetComponent<AudioSource>().Play();
        }

    }


}
