/*
 * Moves four crew tokens (captain, engineer, medic, pilot) between eight locations and keeps their
 * on-screen controls in step. activ_bat_muve_* shows one token's panel only while its GlobalSet
 * HOD_* flag is false, and a Batton_muve_* call flips that token's destination buttons. Each
 * destination handler writes the same index to the token Animator's "Dvij" integer and to the
 * GlobalSet *_Plase field (storadge 0, uprav 1, Orange 2, Med 3, Kaut 4, Navi 5, Observ 6,
 * Dvigatel 7), sets HOD_*, flips the buttons back with the same Batton_muve_* method and plays a
 * sound. State is shared through the static MUVE flag, GlobalSet and static fields of
 * LocalizedText_dial_new. Engineer moves can be stopped by a dialogue in rounds 4 to 8, pilot
 * moves call MinusHP while Status_Rana is active, and Update locks the tokens while an uprav
 * button is visible.
 */
using UnityEngine;
using UnityEngine.UI;
using  Assets.SimpleLocalization;
using TMPro;

public class Cap_muve : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by all four tokens and all instances; every Batton_muve_*
    /// call flips it, so it records how many menu toggles have happened (odd or even) rather than
    /// which token's menu is open, and two calls in a row leave it unchanged.
    /// </summary>
    public static bool MUVE;

    //==== фишка капитана расположение ====//
    [Space]
    public GameObject Cap_fishka;
    /// <summary>
    /// Reassigned from Cap_fishka at the start of every captain handler, so its earlier value is
    /// never read; the engineer, medic and pilot animators below are handled the same way.
    /// </summary>
    Animator dvisj;

    /// <summary>
    /// Captain's movement panel: shown only by activ_bat_muve_cap, and hidden by every captain
    /// handler, by the other tokens' activ_bat_muve_* methods and by Muve_dis.
    /// </summary>
    [Space]
    //==== табличка для капитана ====//
    public GameObject Activ_muve_CAP;

    /// <summary>
    /// Captain destination buttons, one per location index; Batton_muve_CAP flips rather than sets
    /// them, so their state after a call depends on their state before it, and an open call
    /// followed by a close call returns each one to where it was.
    /// </summary>
    [Space]
    //==== фишка капитана интерфейс ====//
    public GameObject batton_uprav_cap;
    public GameObject batton_storadge_cap;
    public GameObject batton_Orange_cap;
    public GameObject batton_Med_cap;
    public GameObject batton_Kaut_cap;
    public GameObject batton_Navi_cap;
    public GameObject batton_Observ_cap;
    public GameObject batton_Dvigatel_cap;

    [Space]
    //==== фишка инженера расположение ====//
    public GameObject Inj_fishka;
    Animator dvisj_inj;

    [Space]
    //==== табличка для инженера ====//
    public GameObject Activ_muve_Inj;

    /// <summary>
    /// Unlike the other tokens' buttons, these are also flipped by Batton_muve_INJ_STRAH, and in
    /// education mode only those whose matching GlobalSet.Remont_* flag is true are flipped.
    /// </summary>
    [Space]
    //==== фишка иненера интерфейс ====//
    public GameObject batton_uprav_inj;
    public GameObject batton_storadge_inj;
    public GameObject batton_Orange_inj;
    public GameObject batton_Med_inj;
    public GameObject batton_Kaut_inj;
    public GameObject batton_Navi_inj;
    public GameObject batton_Observ_inj;
    public GameObject batton_Dvigatel_inj;

    [Space]
    //==== фишка медика расположение ====//
    public GameObject Med_fishka;
    Animator dvisj_med;

    [Space]
    //==== табличка для медика ====//
    public GameObject Activ_muve_Med;

    [Space]
    //==== фишка медика интерфейс ====//
    public GameObject batton_uprav_med;
    public GameObject batton_storadge_med;
    public GameObject batton_Orange_med;
    public GameObject batton_Med_med;
    public GameObject batton_Kaut_med;
    public GameObject batton_Navi_med;
    public GameObject batton_Observ_med;
    public GameObject batton_Dvigatel_med;

    [Space]
    //==== фишка пилота расположение ====//
    public GameObject Pil_fishka;
    Animator dvisj_pil;

    [Space]
    //==== табличка для пилота ====//
    public GameObject Activ_muve_pil;

    /// <summary>
    /// Flipped by Batton_muve_PIL with no round-6 exception; batton_uprav_pil also decides whether
    /// Rana_info appears in round 11 and is one of the four buttons Update checks.
    /// </summary>
    [Space]
    //==== фишка пилота интерфейс ====//
    public GameObject batton_uprav_pil;
    public GameObject batton_storadge_pil;
    public GameObject batton_Orange_pil;
    public GameObject batton_Med_pil;
    public GameObject batton_Kaut_pil;
    public GameObject batton_Navi_pil;
    public GameObject batton_Observ_pil;
    public GameObject batton_Dvigatel_pil;

    /// <summary>
    /// Paired with the muve_stab_* fields below: whenever a token can still move, its
    /// activ_bat_muve_* method leaves exactly one of the pair visible, muve_stab_* by default and
    /// muve_bez_* after a random or round-based override.
    /// </summary>
    [Space]
    //=== Муве без общее ===//
    public GameObject muve_bez_cup;
    public GameObject muve_bez_ing;
    public GameObject muve_bez_med;
    public GameObject muve_bez_pil;

    [Space]
    //=== Муве стабо общее ===//
    public GameObject muve_stab_cup;
    public GameObject muve_stab_ing;
    public GameObject muve_stab_med;
    public GameObject muve_stab_pil;

    /// <summary>
    /// One button per location, mapped by Batton_muve_INJ_STRAH as UP 1, OR 2, ME 3, KA 4, NA 5, OB
    /// 6, DV 7; the non-education branch of Batton_muve_INJ hides all seven.
    /// </summary>
    [Space]
    //==== кнопка избежания травмы от каждого персонажа ====//
    public GameObject but_strah_UP;
    public GameObject but_strah_OR;
    public GameObject but_strah_ME;
    public GameObject but_strah_KA;
    public GameObject but_strah_NA;
    public GameObject but_strah_OB;
    public GameObject but_strah_DV;

    //====  пилот проверка раны====//
    [Space]
    public GameObject Status_Rana;
    /// <summary>
    /// Each pilot handler calls MinusHP on it once per move while Status_Rana is active.
    /// </summary>
    public DiceCheckZoneScript1 diceCheckZoneScript1;
    /// <summary>
    /// Shown by Batton_muve_PIL in round 11 when uprav ends up visible; no method here hides it
    /// again.
    /// </summary>
    public GameObject Rana_info;

    //==== скрипты Саунд в этом компоненте ===//
    [Space]
    public Assets.SimpleLocalization.LocalizedText_dial_new localizedText_Dial_New;

    //=== Звуки перемещений ===//
    [Space]
    public GameObject CupMuveA, IngMuveA, MedMuveA, PilMuveA;

    //=== кнопка для боковой панели ===//

    public void Batton_muve_CAP()
    {
        // Called once to open the captain's menu and again by every captain handler to close it.
        // In round 6 uprav is forced hidden on both calls instead of flipped, so it is never
        // offered in that round and can't be left visible by the closing call.
        if (GlobalSet.RAUND == 6)
        {
            batton_uprav_cap.SetActive(false);
        }
        else
        {
            batton_uprav_cap.SetActive(!batton_uprav_cap.activeSelf);
        }

        // Flipped, not set: if a button was already visible before the opening call, that call
        // hides it.
        batton_storadge_cap.SetActive(!batton_storadge_cap.activeSelf);
        batton_Orange_cap.SetActive(!batton_Orange_cap.activeSelf);
        batton_Med_cap.SetActive(!batton_Med_cap.activeSelf);
        batton_Kaut_cap.SetActive(!batton_Kaut_cap.activeSelf);
        batton_Navi_cap.SetActive(!batton_Navi_cap.activeSelf);
        batton_Observ_cap.SetActive(!batton_Observ_cap.activeSelf);
        batton_Dvigatel_cap.SetActive(!batton_Dvigatel_cap.activeSelf);
       
        // Same effect as MUVE = !MUVE.
        if(!MUVE)
        {
            MUVE = true;           
        }
        else
        {
            MUVE = false;
        }        
    }
    /// <summary>
    /// Shows only the captain's panel and hides the other three, so at most one panel is up at a
    /// time; once the captain has moved (HOD_CUP true) all four panels are hidden instead.
    /// </summary>
    public void activ_bat_muve_cap()
    {

        if(!GlobalSet.HOD_CUP)
        {
            // PressE is enabled each time before the panel is activated; no method here disables
            // it again.
            Activ_muve_CAP.GetComponent<PressE>().enabled = true;
            Activ_muve_CAP.SetActive(true);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(false);

            muve_stab_cup.SetActive(true);
            muve_bez_cup.SetActive(false);

            // Random.Range with int arguments excludes the upper bound, so it returns 1 to 14 and
            // the swap to muve_bez_cup happens with a 1 in 14 chance, and only while
            // GlobalSet.RAZ_Cap is 0. The pair is reset just above, so an earlier roll never
            // carries over.
            if (GlobalSet.RAZ_Cap == 0 && Random.Range(1, 15) == 1)
            {
                muve_stab_cup.SetActive(false);
                muve_bez_cup.SetActive(true);
            }
        }
        else
        {
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(false);
        }        
    }

    /// <summary>
    /// Captain handler for location 1; the seven siblings below differ only in the index written.
    /// The Animator value and GlobalSet.CAP_Plase get the same number, so the shown token and the
    /// stored location stay equal, and HOD_CUP true makes later activ_bat_muve_cap calls hide the
    /// panel.
    /// </summary>
    public void Dvisj_uprav()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij",1);
        GlobalSet.CAP_Plase = 1;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        // Closes the menu opened by the earlier Batton_muve_CAP call and flips MUVE back; in round
        // 6 uprav stays hidden.
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_storadge()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij",0);
        GlobalSet.CAP_Plase = 0;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Orang()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij", 2);
        GlobalSet.CAP_Plase = 2;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Med()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij", 3);
        GlobalSet.CAP_Plase = 3;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Kaut()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij", 4);
        GlobalSet.CAP_Plase = 4;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Navi()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        // Here the stored location is written before the Animator is set; neither call reads the
        // other, so the order has no effect.
        GlobalSet.CAP_Plase = 5;
        dvisj.SetInteger("Dvij", 5);
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }

    public void Dvisj_Observ()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij", 6);
        GlobalSet.CAP_Plase = 6;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }

    public void Dvisj_Dvigatel()
    {
        dvisj = Cap_fishka.GetComponent<Animator>();
        dvisj.SetInteger("Dvij", 7);
        GlobalSet.CAP_Plase = 7;
        Activ_muve_CAP.SetActive(false);
        GlobalSet.HOD_CUP = true;        
        Batton_muve_CAP();
        CupMuveA.GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Engineer counterpart of Batton_muve_CAP. With GlobalSet.education set, only buttons whose
    /// Remont_* flag is true are flipped and storadge is never touched, so the engineer is offered
    /// only the flagged locations. Otherwise it follows the captain's rules, including round 6, and
    /// also hides all seven but_strah buttons.
    /// </summary>
    public void Batton_muve_INJ()
    {
        if (GlobalSet.education == true)
        {
            if (GlobalSet.Remont_Uprav == true)
            {
                batton_uprav_inj.SetActive(!batton_uprav_inj.activeSelf);
            }
            if (GlobalSet.Remont_Orang == true)
            {
                batton_Orange_inj.SetActive(!batton_Orange_inj.activeSelf);
            }
            if (GlobalSet.Remont_Med == true)
            {
                batton_Med_inj.SetActive(!batton_Med_inj.activeSelf);
            }
            if (GlobalSet.Remont_Kauti == true)
            {
                batton_Kaut_inj.SetActive(!batton_Kaut_inj.activeSelf);
            }
            if (GlobalSet.Remont_Navi == true)
            {
                batton_Navi_inj.SetActive(!batton_Navi_inj.activeSelf);
            }
            if (GlobalSet.Remont_Observ == true)
            {
                batton_Observ_inj.SetActive(!batton_Observ_inj.activeSelf);
            }
            if (GlobalSet.Remont_Dvigatel == true)
            {
                batton_Dvigatel_inj.SetActive(!batton_Dvigatel_inj.activeSelf);
            }
            // MUVE flips even when no Remont_* flag is set and no button changed.
            if (MUVE == false)
            {
                MUVE = true;
                
            }
            else
            {
                MUVE = false;
                
            }
        }
        else
        {
            // Same round-6 rule for uprav as the captain and medic menus.
            if (GlobalSet.RAUND == 6)
            {
                batton_uprav_inj.SetActive(false);
            }
            else
            {
                batton_uprav_inj.SetActive(!batton_uprav_inj.activeSelf);
            }

            // The storadge button is flipped only in this branch, never in education mode.
            batton_storadge_inj.SetActive(!batton_storadge_inj.activeSelf);
            batton_Orange_inj.SetActive(!batton_Orange_inj.activeSelf);
            batton_Med_inj.SetActive(!batton_Med_inj.activeSelf);
            batton_Kaut_inj.SetActive(!batton_Kaut_inj.activeSelf);
            batton_Navi_inj.SetActive(!batton_Navi_inj.activeSelf);
            batton_Observ_inj.SetActive(!batton_Observ_inj.activeSelf);
            batton_Dvigatel_inj.SetActive(!batton_Dvigatel_inj.activeSelf);

            if (MUVE == false)
            {
                MUVE = true;
                
            }
            else
            {
                MUVE = false;
                
            }
            //==== кнопка воскращения после страшнего сна ====//
            but_strah_UP.SetActive(false);
            but_strah_OR.SetActive(false);
            but_strah_ME.SetActive(false);
            but_strah_KA.SetActive(false);
            but_strah_NA.SetActive(false);
            but_strah_OB.SetActive(false);
            but_strah_DV.SetActive(false);
        }
    }

    /// <summary>
    /// Reads LocalizedText_dial_new.svet_plase as a location 1 to 7 and flips both the matching
    /// but_strah button and the engineer's button for the same location; for example svet_plase 4
    /// flips but_strah_KA and batton_Kaut_inj. Any other value, 0 included, changes nothing, and
    /// MUVE is not flipped here.
    /// </summary>
    public void Batton_muve_INJ_STRAH()
    {
        if (LocalizedText_dial_new.svet_plase == 1)
            {
                but_strah_UP.SetActive(!but_strah_UP.activeSelf);
                batton_uprav_inj.SetActive(!batton_uprav_inj.activeSelf);
            }
        else if (LocalizedText_dial_new.svet_plase == 2)
            {
                but_strah_OR.SetActive(!but_strah_OR.activeSelf);
                batton_Orange_inj.SetActive(!batton_Orange_inj.activeSelf);
            }
        else if (LocalizedText_dial_new.svet_plase == 3)
            {
                but_strah_ME.SetActive(!but_strah_ME.activeSelf);
                batton_Med_inj.SetActive(!batton_Med_inj.activeSelf);
            }
        else if (LocalizedText_dial_new.svet_plase == 4)
            {
                but_strah_KA.SetActive(!but_strah_KA.activeSelf);
                batton_Kaut_inj.SetActive(!batton_Kaut_inj.activeSelf);
            }
        else if (LocalizedText_dial_new.svet_plase == 5)
            {
                but_strah_NA.SetActive(!but_strah_NA.activeSelf);
                batton_Navi_inj.SetActive(!batton_Navi_inj.activeSelf);
            }
        else if (LocalizedText_dial_new.svet_plase == 6)
            {
                but_strah_OB.SetActive(!but_strah_OB.activeSelf);
                batton_Observ_inj.SetActive(!batton_Observ_inj.activeSelf);
            }
        else if (LocalizedText_dial_new.svet_plase == 7)
            {
                but_strah_DV.SetActive(!but_strah_DV.activeSelf);
                batton_Dvigatel_inj.SetActive(!batton_Dvigatel_inj.activeSelf);
            }
    }

    /// <summary>
    /// Same pattern as activ_bat_muve_cap, driven by GlobalSet.HOD_ING and GlobalSet.RAZ_Ing.
    /// </summary>
    public void activ_bat_muve_inj()
    {

        if (!GlobalSet.HOD_ING)
        {
            Activ_muve_Inj.GetComponent<PressE>().enabled = true;
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(true);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(false);

            muve_stab_ing.SetActive(true);
            muve_bez_ing.SetActive(false);
            if (GlobalSet.RAZ_Ing == 0 && Random.Range(1, 15) == 1)
            {
                muve_stab_ing.SetActive(false);
                muve_bez_ing.SetActive(true);
            }
        }
        else
        {
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(false);
        }
    }
    /// <summary>
    /// Engineer handler for location 1; the Orange, Med, Kaut, Navi, Observ and Dvigatel handlers
    /// repeat it with svet_plase and the Animator value both set to 2 to 7.
    /// </summary>
    public void Dvisj_uprav_inj()
    {
        // && binds tighter than ||, so this reads as: RAUND is 4, 5, 6, 7 or 8, ING_STRAH is false
        // and svet_plase is 1. Round 3 or 9, or any other svet_plase, goes straight to the move.
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 1 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 1 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 1 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 1 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 1)
        {
            // With ing_vois 3 the flag is set and the method calls itself; the second call fails
            // the check because ING_STRAH is now true and makes the move, so the recursion is only
            // one level deep. Example: RAUND 5, svet_plase 1, ING_STRAH false, ing_vois 3 ends
            // with ING_STRAH true and ING_Plase 1.
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_uprav_inj();
            }
            else
            {
                // Any other ing_vois starts the dialogue and returns without moving: HOD_ING stays
                // false, the buttons are left as they are, and ING_STRAH stays false, so the next
                // click runs the same check again.
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            // HOD_ING is set before the panel is hidden, the reverse of the captain handlers;
            // Batton_muve_INJ then closes the menu and, outside education mode, hides every
            // but_strah button.
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 1);
            GlobalSet.ING_Plase = 1;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }
       
    }

    /// <summary>
    /// The only engineer handler with no round 4 to 8 dialogue check; it moves to location 0 at
    /// once.
    /// </summary>
    public void Dvisj_storadge_inj()
    {
        dvisj_inj = Inj_fishka.GetComponent<Animator>();
        dvisj_inj.SetInteger("Dvij", 0);
        GlobalSet.ING_Plase = 0;
        GlobalSet.HOD_ING = true;
        Activ_muve_Inj.SetActive(false);
        Batton_muve_INJ();
        IngMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Orang_inj()
    {
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 2 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 2 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 2 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 2 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 2)
        {
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_Orang_inj();
            }
            else
            {
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 2);
            GlobalSet.ING_Plase = 2;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }
       
    }
    public void Dvisj_Med_inj()
    {
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 3 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 3 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 3 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 3 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 3)
        {
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_Med_inj();
            }
            else
            {
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 3);
            GlobalSet.ING_Plase = 3;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }        
    }
    public void Dvisj_Kaut_inj()
    {
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 4 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 4 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 4 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 4 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 4)
        {
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_Kaut_inj();
            }
            else
            {
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 4);
            GlobalSet.ING_Plase = 4;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }
       
    }
    public void Dvisj_Navi_inj()
    {
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 5 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 5 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 5 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 5 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 5)
        {
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_Navi_inj();
            }
            else
            {
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 5);
            GlobalSet.ING_Plase = 5;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }
       
    }

    public void Dvisj_Observ_inj()
    {
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 6 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 6 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 6 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 6 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 6)
        {
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_Observ_inj();
            }
            else
            {
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 6);
            GlobalSet.ING_Plase = 6;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }
       
    }

    public void Dvisj_Dvigatel_inj()
    {
        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 7 || GlobalSet.RAUND == 5 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 7 || GlobalSet.RAUND == 6 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 7 || GlobalSet.RAUND == 7 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 7 || GlobalSet.RAUND == 8 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 7)
        {
            if (LocalizedText_dial_new.ing_vois == 3)
            {
                LocalizedText_dial_new.ING_STRAH = true;
                Dvisj_Dvigatel_inj();
            }
            else
            {
                localizedText_Dial_New.ING_dial_Raund4_122_124();
            }
        }
        else
        {
            dvisj_inj = Inj_fishka.GetComponent<Animator>();
            dvisj_inj.SetInteger("Dvij", 7);
            GlobalSet.ING_Plase = 7;
            GlobalSet.HOD_ING = true;
            Activ_muve_Inj.SetActive(false);
            Batton_muve_INJ();
            IngMuveA.GetComponent<AudioSource>().Play();
        }       
    }




    /// <summary>
    /// Medic counterpart of Batton_muve_CAP with the same round-6 rule for uprav; it has no
    /// education or but_strah handling.
    /// </summary>
    public void Batton_muve_MED()
    {
        if (GlobalSet.RAUND == 6)
        {
            batton_uprav_med.SetActive(false);
        }
        else
        {
            batton_uprav_med.SetActive(!batton_uprav_med.activeSelf);
        }

        batton_storadge_med.SetActive(!batton_storadge_med.activeSelf);
        batton_Orange_med.SetActive(!batton_Orange_med.activeSelf);
        batton_Med_med.SetActive(!batton_Med_med.activeSelf);
        batton_Kaut_med.SetActive(!batton_Kaut_med.activeSelf);
        batton_Navi_med.SetActive(!batton_Navi_med.activeSelf);
        batton_Observ_med.SetActive(!batton_Observ_med.activeSelf);
        batton_Dvigatel_med.SetActive(!batton_Dvigatel_med.activeSelf);
        

        if (MUVE == false)
        {
            MUVE = true;
            
        }
        else
        {
            MUVE = false;
            
        }

    }
    /// <summary>
    /// Same pattern as activ_bat_muve_cap, driven by GlobalSet.HOD_MED and GlobalSet.RAZ_Med.
    /// </summary>
    public void activ_bat_muve_med()
    {

        if (!GlobalSet.HOD_MED)
        {
            Activ_muve_Med.GetComponent<PressE>().enabled = true;
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(true);
            Activ_muve_pil.SetActive(false);

            muve_stab_med.SetActive(true);
            muve_bez_med.SetActive(false);

            if (GlobalSet.RAZ_Med == 0 && Random.Range(1, 15) == 1)
            {
                muve_stab_med.SetActive(false);
                muve_bez_med.SetActive(true);
            }
        }
        else
        {
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(false);
        }
    }

    /// <summary>
    /// Medic handler for location 1; the siblings write 0 and 2 to 7 to both the Animator and
    /// GlobalSet.MED_Plase, then close the menu through Batton_muve_MED.
    /// </summary>
    public void Dvisj_uprav_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 1);
        GlobalSet.MED_Plase = 1;
        GlobalSet.HOD_MED = true;   
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_storadge_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 0);
        GlobalSet.MED_Plase = 0;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Orang_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 2);
        GlobalSet.MED_Plase = 2;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Med_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 3);
        GlobalSet.MED_Plase = 3;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Kaut_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 4);
        GlobalSet.MED_Plase = 4;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Navi_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 5);
        GlobalSet.MED_Plase = 5;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }

    public void Dvisj_Observ_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 6);
        GlobalSet.MED_Plase = 6;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }

    public void Dvisj_Dvigatel_med()
    {
        dvisj_med = Med_fishka.GetComponent<Animator>();
        dvisj_med.SetInteger("Dvij", 7);
        GlobalSet.MED_Plase = 7;
        GlobalSet.HOD_MED = true;
        Activ_muve_Med.SetActive(false);
        Batton_muve_MED();
        MedMuveA.GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Flips all eight pilot buttons, with no round-6 exception, so uprav is offered in every
    /// round.
    /// </summary>
    public void Batton_muve_PIL()
    {       
        batton_uprav_pil.SetActive(!batton_uprav_pil.activeSelf);
        batton_storadge_pil.SetActive(!batton_storadge_pil.activeSelf);
        batton_Orange_pil.SetActive(!batton_Orange_pil.activeSelf);
        batton_Med_pil.SetActive(!batton_Med_pil.activeSelf);
        batton_Kaut_pil.SetActive(!batton_Kaut_pil.activeSelf);
        batton_Navi_pil.SetActive(!batton_Navi_pil.activeSelf);
        batton_Observ_pil.SetActive(!batton_Observ_pil.activeSelf);
        batton_Dvigatel_pil.SetActive(!batton_Dvigatel_pil.activeSelf);
        // Checked after the flips, so activeSelf is the new state: in round 11 the opening call
        // shows Rana_info when uprav started hidden, and the closing call, which hides uprav, does
        // not.
        if (GlobalSet.RAUND == 11 && batton_uprav_pil.activeSelf == true) { Rana_info.SetActive(true); }

        if (MUVE == false)
        {
            MUVE = true;
            
        }
        else
        {
            MUVE = false;
            
        }
    }
    /// <summary>
    /// Same as the other activ_bat_muve_* methods, driven by HOD_PIL and RAZ_Pil, plus a round-10
    /// override.
    /// </summary>
    public void activ_bat_muve_pil()
    {

        if (!GlobalSet.HOD_PIL)
        {
            Activ_muve_pil.GetComponent<PressE>().enabled = true;
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(true);

            muve_stab_pil.SetActive(true);
            muve_bez_pil.SetActive(false);

            if (GlobalSet.RAZ_Pil == 0 && Random.Range(1, 15) == 1)
            {
                muve_stab_pil.SetActive(false);
                muve_bez_pil.SetActive(true);
            }
            // Runs after the random roll, so in round 10 muve_bez_pil is shown whatever RAZ_Pil or
            // the roll gave.
            if (GlobalSet.RAUND == 10)
            {
                muve_stab_pil.SetActive(false);
                muve_bez_pil.SetActive(true);
            }
        }
        else
        {
            Activ_muve_CAP.SetActive(false);
            Activ_muve_Inj.SetActive(false);
            Activ_muve_Med.SetActive(false);
            Activ_muve_pil.SetActive(false);
        }
    }

    /// <summary>
    /// Pilot handler for location 1. While Status_Rana is active, every pilot move to any location
    /// calls MinusHP once, after HOD_PIL is set and before the menu closes.
    /// </summary>
    public void Dvisj_uprav_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 1);
        GlobalSet.PIL_Plase = 1;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// The only pilot handler with a round-specific step: in round 11, moving to location 0 starts
    /// PIL_dial_Raund11_265 on the dialogue instance, after any MinusHP call and before the menu
    /// closes.
    /// </summary>
    public void Dvisj_storadge_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 0);
        GlobalSet.PIL_Plase = 0;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }
        if (GlobalSet.RAUND == 11) { localizedText_Dial_New.PIL_dial_Raund11_265(); }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Orang_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 2);
        GlobalSet.PIL_Plase = 2;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Med_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 3);
        GlobalSet.PIL_Plase = 3;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Kaut_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 4);
        GlobalSet.PIL_Plase = 4;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true)
        {
            diceCheckZoneScript1.MinusHP();
        }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }
    public void Dvisj_Navi_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 5);
        GlobalSet.PIL_Plase = 5;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }

    public void Dvisj_Observ_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 6);
        GlobalSet.PIL_Plase = 6;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }

    public void Dvisj_Dvigatel_pil()
    {
        dvisj_pil = Pil_fishka.GetComponent<Animator>();
        dvisj_pil.SetInteger("Dvij", 7);
        GlobalSet.PIL_Plase = 7;
        GlobalSet.HOD_PIL = true;
        Activ_muve_pil.SetActive(false);
        if (Status_Rana.activeSelf == true) { diceCheckZoneScript1.MinusHP(); }               
        Batton_muve_PIL();
        PilMuveA.GetComponent<AudioSource>().Play();
    }

    //=== метод общий для 4 фишек ===//
    public void Muve_dis()
    {
        // Hides all four movement panels but leaves the HOD_* flags, the buttons and MUVE
        // unchanged, so an activ_bat_muve_* call can show a panel again later.
        Activ_muve_CAP.SetActive(false);
        Activ_muve_Inj.SetActive(false);
        Activ_muve_Med.SetActive(false);
        Activ_muve_pil.SetActive(false);       
    }

    /// <summary>
    /// Each frame, turns off the Button component on all four tokens while any uprav button is
    /// visible and turns it back on otherwise. Only uprav is checked, so the tokens stay enabled
    /// while a menu is open without uprav: captain, engineer and medic in round 6, or the engineer
    /// in education mode when Remont_Uprav is false.
    /// </summary>
    public void Update()
    {
        if(batton_uprav_cap.activeSelf || batton_uprav_inj.activeSelf || batton_uprav_med.activeSelf || batton_uprav_pil.activeSelf)
        {
            Cap_fishka.GetComponent<Button>().enabled = false;
            Inj_fishka.GetComponent<Button>().enabled = false;
            Med_fishka.GetComponent<Button>().enabled = false;
            Pil_fishka.GetComponent<Button>().enabled = false;
        }
        else
        {
            Cap_fishka.GetComponent<Button>().enabled = true;
            Inj_fishka.GetComponent<Button>().enabled = true;
            Med_fishka.GetComponent<Button>().enabled = true;
            Pil_fishka.GetComponent<Button>().enabled = true;
        }
    }

}
