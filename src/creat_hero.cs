/*
 * Switches the on-screen panel between four slots numbered by GlobalSet.HERO (1 CAP, 2 ING, 3 MED,
 * 4 PIL). Each Creat_ method shows its own slot's objects and hides the other three slots'
 * objects, then mirrors that slot's flags from Vibor_POD and Vibor_BED onto shared indicator
 * objects. It may also copy the slot's SILA value into its PUSTOTA value, and it triggers the
 * Smert handler when that slot's HP is exactly 0. Smena_persa_R and Smena_persa_L are bound to
 * input actions and step HERO forward or backward, calling Cap_Muve, a Creat_ method, DICE,
 * Vibor_POD and the dialog in a fixed order. Update turns that input on or off every frame,
 * depending on DICE1, MENU and the dialog history flag.
 */
using UnityEngine;
using Assets.SimpleLocalization;
using UnityEngine.UI;
using UnityEngine.InputSystem;

public class Creat_hero : MonoBehaviour
{
    /// <summary>
    /// Shared indicator objects with no per-slot copy; every Creat_ method sets each of them on or
    /// off from the chosen slot's flag, so none keeps a value from the previous slot.
    /// </summary>
    public GameObject NotToDay;
    public GameObject Agressiua_st;
    public GameObject Nervi_st;
    public GameObject Nelogick_st;

    /// <summary>
    /// Hidden by every Creat_ method before the HP check, so it shows again only if the Smert
    /// handler turns it back on.
    /// </summary>
    public GameObject Smert_planshet;

    /// <summary>
    /// One group of objects per slot; the matching Creat_ method turns a group on and the other
    /// three Creat_ methods turn it off.
    /// </summary>
    public GameObject HP_CAP;
    public GameObject RAZ_CAP;
    public GameObject SILA_CAP_L;
    public GameObject SILA_CAP_P;
    public GameObject Avatar_CAP;
    public GameObject Name_CAP;
    public GameObject Cap_fishka;
    public GameObject BG_cup;

    /// <summary>
    /// Only Creat_CAP can activate these, depending on the round; Creat_ING, Creat_MED and
    /// Creat_PIL turn all three off, and Creat_CAP never turns them off.
    /// </summary>
    public GameObject Prizrak_MED;
    public GameObject Prizrak_NAVI;
    public GameObject Prizrak_UP;

    public GameObject HP_ING;
    public GameObject RAZ_ING;
    public GameObject SILA_ING_L;
    public GameObject SILA_ING_P;
    public GameObject Avatar_ING;
    public GameObject Name_ING;
    public GameObject Ing_fishka;
    public GameObject BG_ing;

    public GameObject HP_MED;
    public GameObject RAZ_MED;
    public GameObject SILA_MED_L;
    public GameObject SILA_MED_P;
    public GameObject Avatar_MED;
    public GameObject Name_MED;
    public GameObject Med_fishka;
    public GameObject BG_med;

    public GameObject HP_PIL;
    public GameObject RAZ_PIL;
    public GameObject SILA_PIL_L;
    public GameObject SILA_PIL_P;
    public GameObject Avatar_PIL;
    public GameObject Name_PIL;
    public GameObject Pil_fishka;
    public GameObject BG_pil;

    /// <summary>
    /// Shown only by Creat_PIL, and only while R10_RANA is set; the other three Creat_ methods hide
    /// it.
    /// </summary>
    public GameObject RANA_Status;
    public Assets.SimpleLocalization.Smert Smert;
    /// <summary>
    /// Built in Awake; its enabled state is overwritten each frame by Update.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;
    public Cap_muve Cap_Muve;
    public DICE DICE;
    
    /// <summary>
    /// While this object is active, Update keeps the slot-switching input disabled.
    /// </summary>
    public GameObject DICE1;

    public Vibor_POD Vibor_POD;

    public Assets.SimpleLocalization.LocalizedText_dial_new localizedText_Dial_New;

    /// <summary>
    /// While this object is active and DICE1 is inactive, Update keeps the input disabled.
    /// </summary>
    public GameObject MENU;

    /// <summary>
    /// Per-slot voice objects; each Creat_ method decides from round and dialog flags whether to
    /// show its own, and hides the other slots' voices.
    /// </summary>
    public GameObject Vois_Cap;
    public GameObject Vois_Ing;
    public GameObject Vois_Med;
    public GameObject Vois_Pil;

    /// <summary>
    /// Random_vois shows exactly one of Pus1 to Pus3; Pus4 is only ever hidden, by every Creat_
    /// method.
    /// </summary>
    public GameObject Pus1;
    public GameObject Pus2;
    public GameObject Pus3;
    public GameObject Pus4;


    /// <summary>
    /// Unity calls Awake before OnEnable, so InputActions exists by the time OnEnable enables it.
    /// </summary>
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        // Each performed event of SmenaR or SmenaL runs a full slot switch; the callback ignores
        // the context value.
        InputActions.UI.SmenaR.performed += context => Smena_persa_R();

        InputActions.UI.SmenaL.performed += context => Smena_persa_L();
    }

    void OnEnable()
    {
        InputActions.Enable();
    }

    /// <summary>
    /// Disabling the component also stops Update, so the actions stay off until OnEnable runs
    /// again.
    /// </summary>
    public void OnDisable()
    {
        InputActions.Disable();
    }

    /// <summary>
    /// While this component is enabled, Update sets the state again on the next frame, so this only
    /// holds for the rest of the current frame.
    /// </summary>
    public void InputDisable()
    {
        InputActions.Disable();
    }

    /// <summary>
    /// Same as InputDisable: Update will disable again on the next frame if DICE1 or MENU is active
    /// or history is set.
    /// </summary>
    public void InputEnable()
    {
        InputActions.Enable();
    }

    /// <summary>
    /// Shows slot 1 and hides slots 2 to 4; it also runs when called directly, not only from
    /// Smena_persa_R and Smena_persa_L.
    /// </summary>
    public void Creat_CAP()
    {
        // Runs before any object is toggled, for every slot change.
        Vibor_POD.POD_vizov_end();

        HP_CAP.SetActive(true);
        RAZ_CAP.SetActive(true);
        SILA_CAP_L.SetActive(true);
        SILA_CAP_P.SetActive(true);
        Avatar_CAP.SetActive(true);
        BG_cup.SetActive(true);
        Name_CAP.SetActive(true);

        // && binds tighter than ||, so the voice shows if either pair holds. Outside round 11 the
        // second pair is false, so only the MED_Otpizdil/round 8 check matters.
        if(!LocalizedText_dial_new.MED_Otpizdil && GlobalSet.RAUND != 8  || !LocalizedText_dial_new.R11_Lock_DV && GlobalSet.RAUND == 11)
            Vois_Cap.SetActive(true);

        // Set here as well as by the callers, so a direct call still leaves HERO matching the
        // visible slot.
        GlobalSet.HERO = 1;
        Smert_planshet.SetActive(false);

        HP_ING.SetActive(false);
        RAZ_ING.SetActive(false);
        SILA_ING_L.SetActive(false);
        SILA_ING_P.SetActive(false);
        Avatar_ING.SetActive(false);
        Name_ING.SetActive(false);

        HP_MED.SetActive(false);
        RAZ_MED.SetActive(false);
        SILA_MED_L.SetActive(false);
        SILA_MED_P.SetActive(false);
        Avatar_MED.SetActive(false);
        Name_MED.SetActive(false);

        HP_PIL.SetActive(false);
        RAZ_PIL.SetActive(false);
        SILA_PIL_L.SetActive(false);
        SILA_PIL_P.SetActive(false);
        Avatar_PIL.SetActive(false);
        Name_PIL.SetActive(false);

        BG_ing.SetActive(false);
        BG_med.SetActive(false);
        BG_pil.SetActive(false);
        Vois_Ing.SetActive(false);
        Vois_Med.SetActive(false);
        Vois_Pil.SetActive(false);

        Pus4.SetActive(false);

        // Exactly one of the four chip animators gets vibor true, the one for the chosen slot.
        Cap_fishka.GetComponent<Animator>().SetBool("vibor", true);
        Ing_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Med_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Pil_fishka.GetComponent<Animator>().SetBool("vibor", false);

        if (Vibor_POD.NotTuday_cup == true) NotToDay.SetActive(true);
        else NotToDay.SetActive(false);

        if (Vibor_BED.agressiua_cup == true)
            Agressiua_st.SetActive(true);
        else
            Agressiua_st.SetActive(false);

        if (Vibor_BED.nervi_cup == true)
            Nervi_st.SetActive(true);
        else
            Nervi_st.SetActive(false);

        if (Vibor_BED.nelogish_cup == true)
            Nelogick_st.SetActive(true);
        else
            Nelogick_st.SetActive(false);

        // PUSTOTA_CUP takes SILA_Cap when BROSOK_CUP is 2 or nelogish_cup is set, otherwise it is
        // left unchanged; for example BROSOK_CUP 2 and SILA_Cap 5 give PUSTOTA_CUP 5.
        if (GlobalSet.BROSOK_CUP == 2) GlobalSet.PUSTOTA_CUP = GlobalSet.SILA_Cap;
        if (Vibor_BED.nelogish_cup == true) GlobalSet.PUSTOTA_CUP = GlobalSet.SILA_Cap;
        RANA_Status.SetActive(false);

        // Only exactly 0 triggers this; a negative HP neither calls the handler nor passes the HP
        // > 0 test below.
        if (GlobalSet.HP_Cap == 0) Smert.Smert_CUP_Creat();
        // Rounds come in pairs: 3 and 4 use R3_Lock_MED, 5 and 6 use R5_Lock_NAVI, 7 and 8 use
        // R7_Lock_UP; in other rounds nothing here changes.
        if (GlobalSet.RAUND == 3 && !LocalizedText_dial_new.R3_Lock_MED) Prizrak_MED.SetActive(true);

        if (GlobalSet.RAUND == 4 && !LocalizedText_dial_new.R3_Lock_MED) Prizrak_MED.SetActive(true);
        if (GlobalSet.RAUND == 5 && !LocalizedText_dial_new.R5_Lock_NAVI) Prizrak_NAVI.SetActive(true);
        if (GlobalSet.RAUND == 6 && !LocalizedText_dial_new.R5_Lock_NAVI) Prizrak_NAVI.SetActive(true);
        if (GlobalSet.RAUND == 7 && !LocalizedText_dial_new.R7_Lock_UP) Prizrak_UP.SetActive(true);
        if (GlobalSet.RAUND == 8 && !LocalizedText_dial_new.R7_Lock_UP) Prizrak_UP.SetActive(true);

        // When HP is 0 no Random_vois call happens, so Pus1 to Pus3 keep whatever state they had.
        if (GlobalSet.HERO == 1 && GlobalSet.HP_Cap > 0) Random_vois();
    }
    /// <summary>
    /// Shows slot 2 and hides slots 1, 3 and 4, including all three Prizrak objects and the other
    /// voices.
    /// </summary>
    public void Creat_ING()
    {
        Vibor_POD.POD_vizov_end();

        HP_ING.SetActive(true);
        RAZ_ING.SetActive(true);
        SILA_ING_L.SetActive(true);
        SILA_ING_P.SetActive(true);
        Avatar_ING.SetActive(true);
        Name_ING.SetActive(true);
        BG_ing.SetActive(true);

        // The voice shows only when the round is not 9 and neither R9_ING_good nor R9_ING_bed is
        // set; any one of the three blocks it.
        if (GlobalSet.RAUND != 9 && !LocalizedText_dial_new.R9_ING_good && !LocalizedText_dial_new.R9_ING_bed)
            Vois_Ing.SetActive(true);

        GlobalSet.HERO = 2;
        Smert_planshet.SetActive(false);

        HP_CAP.SetActive(false);
        RAZ_CAP.SetActive(false);
        SILA_CAP_L.SetActive(false);
        SILA_CAP_P.SetActive(false);
        Avatar_CAP.SetActive(false);
        Name_CAP.SetActive(false);

        HP_MED.SetActive(false);
        RAZ_MED.SetActive(false);
        SILA_MED_L.SetActive(false);
        SILA_MED_P.SetActive(false);
        Avatar_MED.SetActive(false);
        Name_MED.SetActive(false);

        HP_PIL.SetActive(false);
        RAZ_PIL.SetActive(false);
        SILA_PIL_L.SetActive(false);
        SILA_PIL_P.SetActive(false);
        Avatar_PIL.SetActive(false);
        Name_PIL.SetActive(false);

        BG_cup.SetActive(false);
        BG_med.SetActive(false);
        BG_pil.SetActive(false);

        Pus4.SetActive(false);

        Cap_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Ing_fishka.GetComponent<Animator>().SetBool("vibor", true);
        Med_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Pil_fishka.GetComponent<Animator>().SetBool("vibor", false);

        if (Vibor_POD.NotTuday_ing == true) NotToDay.SetActive(true);
        else NotToDay.SetActive(false);

        if (Vibor_BED.agressiua_ing == true)
            Agressiua_st.SetActive(true);
        else
            Agressiua_st.SetActive(false);

        if (Vibor_BED.nervi_ing == true)
            Nervi_st.SetActive(true);
        else
            Nervi_st.SetActive(false);

        if (Vibor_BED.nelogish_ing == true)
            Nelogick_st.SetActive(true);
        else
            Nelogick_st.SetActive(false);

        // Writes PUSTOTA_INJ, the slot-2 counterpart of PUSTOTA_CUP, under the same two conditions
        // as in Creat_CAP.
        if (GlobalSet.BROSOK_ING == 2) GlobalSet.PUSTOTA_INJ = GlobalSet.SILA_Ing;
        if (Vibor_BED.nelogish_ing == true) GlobalSet.PUSTOTA_INJ = GlobalSet.SILA_Ing;
        RANA_Status.SetActive(false);

        if (GlobalSet.HP_Ing == 0) Smert.Smert_ING_Creat();
        Prizrak_MED.SetActive(false);
        Prizrak_NAVI.SetActive(false);
        Prizrak_UP.SetActive(false);

        Vois_Cap.SetActive(false);
        Vois_Med.SetActive(false);
        Vois_Pil.SetActive(false);

        if (GlobalSet.HERO == 2 && GlobalSet.HP_Ing > 0) Random_vois();
    }
    /// <summary>
    /// Shows slot 3 and hides slots 1, 2 and 4.
    /// </summary>
    public void Creat_MED()
    {
        Vibor_POD.POD_vizov_end();

        HP_MED.SetActive(true);
        RAZ_MED.SetActive(true);
        SILA_MED_L.SetActive(true);
        SILA_MED_P.SetActive(true);
        Avatar_MED.SetActive(true);
        Name_MED.SetActive(true);
        BG_med.SetActive(true);

        // Same precedence as in Creat_CAP: the voice shows outside round 8 if MED_Otpizdil is
        // false, or in round 11 if R11_MED_help is false.
        if (!LocalizedText_dial_new.MED_Otpizdil && GlobalSet.RAUND != 8  || !LocalizedText_dial_new.R11_MED_help && GlobalSet.RAUND == 11)
            Vois_Med.SetActive(true);

        GlobalSet.HERO = 3;
        Smert_planshet.SetActive(false);

        HP_CAP.SetActive(false);
        RAZ_CAP.SetActive(false);
        SILA_CAP_L.SetActive(false);
        SILA_CAP_P.SetActive(false);
        Avatar_CAP.SetActive(false);
        Name_CAP.SetActive(false);

        HP_ING.SetActive(false);
        RAZ_ING.SetActive(false);
        SILA_ING_L.SetActive(false);
        SILA_ING_P.SetActive(false);
        Avatar_ING.SetActive(false);
        Name_ING.SetActive(false);

        HP_PIL.SetActive(false);
        RAZ_PIL.SetActive(false);
        SILA_PIL_L.SetActive(false);
        SILA_PIL_P.SetActive(false);
        Avatar_PIL.SetActive(false);
        Name_PIL.SetActive(false);

        BG_cup.SetActive(false);
        BG_ing.SetActive(false);
        BG_pil.SetActive(false);

        Pus4.SetActive(false);

        Cap_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Ing_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Med_fishka.GetComponent<Animator>().SetBool("vibor", true);
        Pil_fishka.GetComponent<Animator>().SetBool("vibor", false);

        if (Vibor_POD.NotTuday_med == true) NotToDay.SetActive(true);
        else NotToDay.SetActive(false);

        if (Vibor_BED.agressiua_med == true)
            Agressiua_st.SetActive(true);
        else
            Agressiua_st.SetActive(false);

        if (Vibor_BED.nervi_med == true)
            Nervi_st.SetActive(true);
        else
            Nervi_st.SetActive(false);

        if (Vibor_BED.nelogish_med == true)
            Nelogick_st.SetActive(true);
        else
            Nelogick_st.SetActive(false);

        // Same rule for slot 3: BROSOK_MED 2 or nelogish_med copies SILA_Med into PUSTOTA_MED.
        if (GlobalSet.BROSOK_MED == 2) GlobalSet.PUSTOTA_MED = GlobalSet.SILA_Med;
        if (Vibor_BED.nelogish_med == true) GlobalSet.PUSTOTA_MED = GlobalSet.SILA_Med;
        RANA_Status.SetActive(false);

        if (GlobalSet.HP_Med == 0) Smert.Smert_MED_Creat();
        Prizrak_MED.SetActive(false);
        Prizrak_NAVI.SetActive(false);
        Prizrak_UP.SetActive(false);

        Vois_Cap.SetActive(false);
        Vois_Ing.SetActive(false);
        Vois_Pil.SetActive(false);

        if (GlobalSet.HERO == 3 && GlobalSet.HP_Med > 0) Random_vois();
    }
    /// <summary>
    /// Shows slot 4 and hides slots 1 to 3; the only Creat_ method that can show RANA_Status.
    /// </summary>
    public void Creat_PIL()
    {
        Vibor_POD.POD_vizov_end();

        HP_PIL.SetActive(true);
        RAZ_PIL.SetActive(true);
        SILA_PIL_L.SetActive(true);
        SILA_PIL_P.SetActive(true);
        Avatar_PIL.SetActive(true);
        Name_PIL.SetActive(true);
        BG_pil.SetActive(true);

        // The voice is suppressed only in round 6.
        if(GlobalSet.RAUND != 6)
            Vois_Pil.SetActive(true);

        GlobalSet.HERO = 4;
        Smert_planshet.SetActive(false);

        HP_CAP.SetActive(false);
        RAZ_CAP.SetActive(false);
        SILA_CAP_L.SetActive(false);
        SILA_CAP_P.SetActive(false);
        Avatar_CAP.SetActive(false);
        Name_CAP.SetActive(false);

        HP_ING.SetActive(false);
        RAZ_ING.SetActive(false);
        SILA_ING_L.SetActive(false);
        SILA_ING_P.SetActive(false);
        Avatar_ING.SetActive(false);
        Name_ING.SetActive(false);

        HP_MED.SetActive(false);
        RAZ_MED.SetActive(false);
        SILA_MED_L.SetActive(false);
        SILA_MED_P.SetActive(false);
        Avatar_MED.SetActive(false);
        Name_MED.SetActive(false);

        BG_cup.SetActive(false);
        BG_ing.SetActive(false);
        BG_med.SetActive(false);
        Vois_Cap.SetActive(false);
        Vois_Ing.SetActive(false);
        Vois_Med.SetActive(false);

        Pus4.SetActive(false);

        Cap_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Ing_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Med_fishka.GetComponent<Animator>().SetBool("vibor", false);
        Pil_fishka.GetComponent<Animator>().SetBool("vibor", true);

        if (Vibor_POD.NotTuday_pil == true) NotToDay.SetActive(true);
        else NotToDay.SetActive(false);

        if (Vibor_BED.agressiua_pil == true) 
            Agressiua_st.SetActive(true);
        else
            Agressiua_st.SetActive(false);

        if (Vibor_BED.nervi_pil == true)
            Nervi_st.SetActive(true);
        else
            Nervi_st.SetActive(false);

        if (Vibor_BED.nelogish_pil == true)
            Nelogick_st.SetActive(true);
        else
            Nelogick_st.SetActive(false);

        // Same rule for slot 4: BROSOK_PIL 2 or nelogish_pil copies SILA_Pil into PUSTOTA_PIL.
        if (GlobalSet.BROSOK_PIL == 2) GlobalSet.PUSTOTA_PIL = GlobalSet.SILA_Pil;
        if (Vibor_BED.nelogish_pil == true) GlobalSet.PUSTOTA_PIL = GlobalSet.SILA_Pil;

        if (LocalizedText_dial_new.R10_RANA == true) RANA_Status.SetActive(true);
        else RANA_Status.SetActive(false);

        if (GlobalSet.HP_Pil == 0) Smert.Smert_PIL_Creat();
        Prizrak_MED.SetActive(false);
        Prizrak_NAVI.SetActive(false);
        Prizrak_UP.SetActive(false);

        if (GlobalSet.HERO == 4 && GlobalSet.HP_Pil > 0) Random_vois();
    }

    /// <summary>
    /// Steps forward 1→2→3→4→1, except in round 2, where 2 goes straight to 4; nothing happens
    /// outside MODE 1, while history is set, or if HERO is not 1 to 4.
    /// </summary>
    public void Smena_persa_R()
    {
        if (GlobalSet.MODE == 1 && !LocalizedText_dial_new.history)
        {
            if (GlobalSet.HERO == 1)
            {
                GlobalSet.HERO = 2;
                // Each branch keeps the same order: movement buttons, panel build, dice button,
                // Vibor_POD hide call, then the dialog click.
                Cap_Muve.activ_bat_muve_inj();
                this.Creat_ING();
                DICE.Batton_Brosok_ING();
                Vibor_POD.Scritie_ing();
                localizedText_Dial_New.Click_HERO();
            }
            else if (GlobalSet.HERO == 2)
            {
                if (GlobalSet.RAUND == 2)
                {
                    GlobalSet.HERO = 4;
                    Cap_Muve.activ_bat_muve_pil();
                    this.Creat_PIL();
                    DICE.Batton_Brosok_PIL();
                    Vibor_POD.Scritie_pil();
                    localizedText_Dial_New.Click_HERO();
                }
                else
                {
                    GlobalSet.HERO = 3;
                    Cap_Muve.activ_bat_muve_med();
                    this.Creat_MED();
                    DICE.Batton_Brosok_MED();
                    Vibor_POD.Scritie_med();
                    localizedText_Dial_New.Click_HERO();
                }
            }
            else if (GlobalSet.HERO == 3)
            {
                GlobalSet.HERO = 4;
                Cap_Muve.activ_bat_muve_pil();
                this.Creat_PIL();
                DICE.Batton_Brosok_PIL();
                Vibor_POD.Scritie_pil();
                localizedText_Dial_New.Click_HERO();
            }
            else if (GlobalSet.HERO == 4)
            {
                GlobalSet.HERO = 1;
                Cap_Muve.activ_bat_muve_cap();
                this.Creat_CAP();
                DICE.Batton_Brosok_CUP();
                Vibor_POD.Scritie_cup();
                localizedText_Dial_New.Click_HERO();
            }
        }
    }

    /// <summary>
    /// Steps backward 1→4→3→2→1, mirroring Smena_persa_R; in round 2, 4 goes straight to 2, so slot
    /// 3 is skipped in both directions.
    /// </summary>
    public void Smena_persa_L()
    {
        if (GlobalSet.MODE == 1 && !LocalizedText_dial_new.history)
        {
            if (GlobalSet.HERO == 1)
            {
                GlobalSet.HERO = 4;
                Cap_Muve.activ_bat_muve_pil();
                this.Creat_PIL();
                DICE.Batton_Brosok_PIL();
                Vibor_POD.Scritie_pil();
                localizedText_Dial_New.Click_HERO();
            }
            else if (GlobalSet.HERO == 2)
            {
                GlobalSet.HERO = 1;
                Cap_Muve.activ_bat_muve_cap();
                this.Creat_CAP();
                DICE.Batton_Brosok_CUP();
                Vibor_POD.Scritie_cup();
                localizedText_Dial_New.Click_HERO();
            }
            else if (GlobalSet.HERO == 3)
            {
                GlobalSet.HERO = 2;
                Cap_Muve.activ_bat_muve_inj();
                this.Creat_ING();
                DICE.Batton_Brosok_ING();
                Vibor_POD.Scritie_ing();
                localizedText_Dial_New.Click_HERO();
            }
            else if (GlobalSet.HERO == 4)
            {
                if (GlobalSet.RAUND == 2)
                {
                    GlobalSet.HERO = 2;
                    Cap_Muve.activ_bat_muve_inj();
                    this.Creat_ING();
                    DICE.Batton_Brosok_ING();
                    Vibor_POD.Scritie_ing();
                    localizedText_Dial_New.Click_HERO();
                }
                else
                {
                    GlobalSet.HERO = 3;
                    Cap_Muve.activ_bat_muve_med();
                    this.Creat_MED();
                    DICE.Batton_Brosok_MED();
                    Vibor_POD.Scritie_med();
                    localizedText_Dial_New.Click_HERO();
                }
            }
        }
    }

    /// <summary>
    /// Hides all three objects first, so exactly one of them is active afterward.
    /// </summary>
    public void Random_vois()
    {
        Pus1.SetActive(false);
        Pus2.SetActive(false);
        Pus3.SetActive(false);

        // The int overload of Random.Range excludes the upper bound, giving 1, 2 or 3; converting
        // these small whole numbers to float keeps the equality tests exact.
        float v = Random.Range(1, 4);
        

        if (v == 1) Pus1.SetActive(true);
        else if (v == 2) Pus2.SetActive(true);
        else if (v == 3) Pus3.SetActive(true);
    }

    /// <summary>
    /// Runs every frame while the component is enabled, so input is on only when DICE1 and MENU are
    /// both inactive and history is false; this overrides any earlier InputDisable or InputEnable
    /// call.
    /// </summary>
    void Update()
    {
        if(DICE1.activeSelf == true || LocalizedText_dial_new.history == true)
        {
            InputActions.Disable();
        }
        else if(MENU.activeSelf == true)
        {
            InputActions.Disable();
        }
        else
        {
            InputActions.Enable();
        }
    }
}
