/*
 * Each frame, draws shared GlobalSet values onto Image fills and Animator parameters, then clamps
 * those values into fixed ranges. It also runs each character's death handler once and ends the
 * game when all four HP values reach zero. While dice or dialogue are active, it turns the gamepad
 * camera and trigger objects off and later back on. Start caches Animators from the assigned
 * objects, and Update depends on that cache. Several values are drawn or sent to animators before
 * being clamped, so an out-of-range value can be seen for one frame.
 */
using Assets.SimpleLocalization;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.InputSystem;

public class MonitoringStats : MonoBehaviour
{
    /// <summary>
    /// Each RAZ and HP bar shows its GlobalSet value divided by 6, so 6 fills the bar and 3 fills
    /// half.
    /// </summary>
    public Image RAZ_Cap; public Image RAZ_Ing; public Image RAZ_Med; public Image RAZ_Pil;//Разум
    public Image HP_Cap; public Image HP_Ing; public Image HP_Med; public Image HP_Pil;//Жизни

    /// <summary>
    /// The _L and _P sets show the same SILA value, divided by 5. A SILA of 1 fills one fifth.
    /// </summary>
    public Image SILA_Cap_L; public Image SILA_Ing_L; public Image SILA_Med_L; public Image SILA_Pil_L;//Сила умений
    public Image SILA_Cap_P; public Image SILA_Ing_P; public Image SILA_Med_P; public Image SILA_Pil_P;//Сила умений
   

    /// <summary>
    /// Caches the Animator of each assigned object. Update reads and writes these every frame, so
    /// each referenced object needs an Animator component.
    /// </summary>
    void Start()
    {

        CAP = fishka_cap.GetComponent<Animator>();
        ING = fishka_ing.GetComponent<Animator>();
        MED = fishka_med.GetComponent<Animator>();
        PIL = fishka_pil.GetComponent<Animator>();
        Eda = Eda_Zone.GetComponent<Animator>();
        UP = otdel_uprav.GetComponent<Animator>();
        OR = otdel_orang.GetComponent<Animator>();
        ME = otdel_med.GetComponent<Animator>();
        KA = otdel_kaut.GetComponent<Animator>();
        NA = otdel_navi.GetComponent<Animator>();
        OB = otdel_observ.GetComponent<Animator>();
        DV = otdel_dvig.GetComponent<Animator>();
        POD = Poddergka.GetComponent<Animator>();

    }

    public GameObject fishka_cap; public GameObject fishka_ing; public GameObject fishka_med; public GameObject fishka_pil;
    public int CAP_Place; public int ING_Place; public int MED_Place; public int Pil_Place;
    Animator CAP;Animator ING;Animator MED;Animator PIL;
    public GameObject Eda_Zone;
    Animator Eda;
    public Smert smert;
    public GameObject otdel_uprav;
    public GameObject otdel_orang; 
    public GameObject otdel_med; 
    public GameObject otdel_kaut; 
    public GameObject otdel_navi; 
    public GameObject otdel_observ; 
    public GameObject otdel_dvig; 
    /// <summary>
    /// Section animators. Update reads each one's "Remont" integer to derive the GlobalSet.Remont_*
    /// flags and then writes it back.
    /// </summary>
    Animator UP; Animator OR; Animator ME; Animator KA; Animator NA; Animator OB; Animator DV;
    public GameObject UP_ava;
    public GameObject Poddergka;
    public Vibor_POD Poddergka_scr;
    Animator POD;
    public GameObject CUM_trig, CUM_trig1, CUM_trig2, CUM_trig3, CUM_trig4, CUM_trig5, CUM_trig6, CUM_trig7;
    public GameObject Press_Peredv1, Press_Peredv2, Press_Peredv3, Press_Peredv4;
    /// <summary>
    /// The flag is static, so any class can set it. While it is true, Update hides the Press_Peredv
    /// objects.
    /// </summary>
    public static bool POD_Vzut;

    public GameObject Olders;

    public Image KORPUS;
    public GameObject BG_GAME;
    public Camera_trigger Camera_Trigger;
    public GameObject Effect;
    public GameObject CanvasDice;
    /// <summary>
    /// Set once the game-end block has run, so that block does not repeat on later frames.
    /// </summary>
    public bool END;
    public GameObject Camera;
    public GameObject DICE1, DICE2, DICE3, DICE4, DICE5;
    public DICE DICE;

    void Update()
    {
        // For example, RAZ_Cap 4 gives a fill of 4 / 6f, about 0.67. Dividing by the float literal
        // keeps the fraction.
        RAZ_Cap.fillAmount = GlobalSet.RAZ_Cap / 6f;
        RAZ_Ing.fillAmount = GlobalSet.RAZ_Ing / 6f;
        RAZ_Med.fillAmount = GlobalSet.RAZ_Med / 6f;
        RAZ_Pil.fillAmount = GlobalSet.RAZ_Pil / 6f;

        HP_Cap.fillAmount = GlobalSet.HP_Cap / 6f;
        HP_Ing.fillAmount = GlobalSet.HP_Ing / 6f;
        HP_Med.fillAmount = GlobalSet.HP_Med / 6f;
        HP_Pil.fillAmount = GlobalSet.HP_Pil / 6f;

        SILA_Cap_L.fillAmount = GlobalSet.SILA_Cap / 5f;
        SILA_Ing_L.fillAmount = GlobalSet.SILA_Ing / 5f;
        SILA_Med_L.fillAmount = GlobalSet.SILA_Med / 5f;
        SILA_Pil_L.fillAmount = GlobalSet.SILA_Pil / 5f;

        SILA_Cap_P.fillAmount = GlobalSet.SILA_Cap / 5f;
        SILA_Ing_P.fillAmount = GlobalSet.SILA_Ing / 5f;
        SILA_Med_P.fillAmount = GlobalSet.SILA_Med / 5f;
        SILA_Pil_P.fillAmount = GlobalSet.SILA_Pil / 5f;

       /// ЗДОРОВЬЕ
       if (GlobalSet.HP_Cap > 6) { GlobalSet.HP_Cap = 6; }
        // HP and RAZ values are clamped to 0..6. The bars above were already drawn with this
        // frame's unclamped values.
        if (GlobalSet.HP_Cap < 0) { GlobalSet.HP_Cap = 0; }
        if (GlobalSet.HP_Ing > 6) { GlobalSet.HP_Ing = 6; }
        if (GlobalSet.HP_Ing < 0) { GlobalSet.HP_Ing = 0; }
        if (GlobalSet.HP_Med > 6) { GlobalSet.HP_Med = 6; }
        if (GlobalSet.HP_Med < 0) { GlobalSet.HP_Med = 0; }
        if (GlobalSet.HP_Pil > 6) { GlobalSet.HP_Pil = 6; }
        if (GlobalSet.HP_Pil < 0) { GlobalSet.HP_Pil = 0; }

        //РАЗУМ
        if (GlobalSet.RAZ_Cap > 6) { GlobalSet.RAZ_Cap = 6; }
        if (GlobalSet.RAZ_Cap < 0) { GlobalSet.RAZ_Cap = 0; }
        if (GlobalSet.RAZ_Ing > 6) { GlobalSet.RAZ_Ing = 6; }
        if (GlobalSet.RAZ_Ing < 0) { GlobalSet.RAZ_Ing = 0; }
        if (GlobalSet.RAZ_Med > 6) { GlobalSet.RAZ_Med = 6; }
        if (GlobalSet.RAZ_Med < 0) { GlobalSet.RAZ_Med = 0; }
        if (GlobalSet.RAZ_Pil > 6) { GlobalSet.RAZ_Pil = 6; }
        if (GlobalSet.RAZ_Pil < 0) { GlobalSet.RAZ_Pil = 0; }

        //СИЛА
        if(GlobalSet.SILA_Cap > 5) { GlobalSet.SILA_Cap = 5; }
        // The floor of 1 applies only while that character's HP is above 0. With HP 0, a SILA of 0
        // is left as it is. The cap of 5 always applies.
        if(GlobalSet.SILA_Cap < 1 && GlobalSet.HP_Cap > 0) { GlobalSet.SILA_Cap = 1; }
        if (GlobalSet.SILA_Ing > 5) { GlobalSet.SILA_Ing = 5; }
        if(GlobalSet.SILA_Ing < 1 && GlobalSet.HP_Ing > 0) { GlobalSet.SILA_Ing = 1; }
        if(GlobalSet.SILA_Med > 5) { GlobalSet.SILA_Med = 5; }
        if(GlobalSet.SILA_Med < 1 && GlobalSet.HP_Med > 0) { GlobalSet.SILA_Med = 1; }
        if(GlobalSet.SILA_Pil > 5) { GlobalSet.SILA_Pil = 5; }
        if(GlobalSet.SILA_Pil < 1 && GlobalSet.HP_Pil > 0) { GlobalSet.SILA_Pil = 1; }

      

      

        KORPUS.fillAmount = GlobalSet.PROCHNOST / 100;
        // The DAM_* behaviours subtract from PROCHNOST and can push it below zero. It is brought
        // back to 0 here on the next Update after drawing.
        if (GlobalSet.PROCHNOST > 100) { GlobalSet.PROCHNOST = 100; }
        if (GlobalSet.PROCHNOST < 0) { GlobalSet.PROCHNOST = 0; }

        // NAVIK values are only floored at 0 and have no upper cap here.
        if(GlobalSet.NAVIK_CUP < 0) { GlobalSet.NAVIK_CUP = 0; }
        if (GlobalSet.NAVIK_ING < 0) { GlobalSet.NAVIK_ING = 0; }
        if (GlobalSet.NAVIK_MED < 0) { GlobalSet.NAVIK_MED = 0; }
        if (GlobalSet.NAVIK_PIL < 0) { GlobalSet.NAVIK_PIL = 0; }

        // The animator receives EDA before it is clamped to 0..3, so a value of 5 reaches "Eda"
        // for one frame.
        Eda.SetInteger("Eda", GlobalSet.EDA);

        if (GlobalSet.EDA > 3) { GlobalSet.EDA = 3; }
        if (GlobalSet.EDA < 0) { GlobalSet.EDA = 0; }

        // FATE is kept within 0..7.
        if (GlobalSet.FATE > 7) { GlobalSet.FATE = 7; }
        if(GlobalSet.FATE < 0) { GlobalSet.FATE = 0; }

        // The else chain handles at most one death per frame. If two HP values hit 0 together, the
        // second is handled next frame. Each flag is set before its Smert_* call, so the handler
        // does not run again.
        if (GlobalSet.HP_Cap == 0 && !Smert.CUP_dead)
        {
            Smert.CUP_dead = true;
            smert.Smert_CUP();
        }
        else
        {
            if(GlobalSet.HP_Ing == 0 && !Smert.ING_dead)
            {
                Smert.ING_dead = true;
                smert.Smert_ING();
            }
            else
            {
                if(GlobalSet.HP_Med == 0 && !Smert.MED_dead)
                {
                    Smert.MED_dead = true;
                    smert.Smert_MED();
                }
                else
                {
                    if(GlobalSet.HP_Pil == 0 && !Smert.PIL_dead)
                    {
                        Smert.PIL_dead = true;
                        smert.Smert_PIL();
                    }
                }
            }
        }

        // Runs once, when all four HP are at or below 0. It stops this component's coroutines,
        // hides Effect and CanvasDice, clears "BEZ" and "BEZ2", and sets RAUDS.DESTR.
        if(GlobalSet.HP_Cap <= 0 && GlobalSet.HP_Ing <= 0 && GlobalSet.HP_Med <= 0 && GlobalSet.HP_Pil <= 0 && !END)
        {
            END = true;
            StopAllCoroutines();
            Effect.SetActive(false);
            CanvasDice.SetActive(false);
            Camera_Trigger.Active_Defolt();
            BG_GAME.GetComponent<Animator>().SetBool("BEZ", false);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ2", false);
            RAUDS.DESTR = true;
        }

        // These flags read the "Remont" value written on the previous frame, because the
        // SetInteger calls come after. They therefore trail Remont_*_int by one frame.
        if(UP.GetInteger("Remont") > 0) { GlobalSet.Remont_Uprav = true; } else { GlobalSet.Remont_Uprav = false; }
        if(OR.GetInteger("Remont") > 0) { GlobalSet.Remont_Orang = true; } else { GlobalSet.Remont_Orang = false; }
        if(ME.GetInteger("Remont") > 0) { GlobalSet.Remont_Med = true; } else { GlobalSet.Remont_Med = false; }
        if(KA.GetInteger("Remont") > 0) { GlobalSet.Remont_Kauti = true; } else { GlobalSet.Remont_Kauti = false; }
        if(NA.GetInteger("Remont") > 0) { GlobalSet.Remont_Navi = true; } else { GlobalSet.Remont_Navi = false; }
        if(OB.GetInteger("Remont") > 0) { GlobalSet.Remont_Observ = true; } else { GlobalSet.Remont_Observ = false; }
        if(DV.GetInteger("Remont") > 0) { GlobalSet.Remont_Dvigatel = true; } else { GlobalSet.Remont_Dvigatel = false; }

        // Written before the clamp to 0..4 below, so an out-of-range count can reach the animator
        // for one frame.
        UP.SetInteger("Remont", GlobalSet.Remont_UP_int);
        OR.SetInteger("Remont", GlobalSet.Remont_OR_int);
        ME.SetInteger("Remont", GlobalSet.Remont_ME_int);
        KA.SetInteger("Remont", GlobalSet.Remont_KA_int);
        NA.SetInteger("Remont", GlobalSet.Remont_NA_int);
        OB.SetInteger("Remont", GlobalSet.Remont_OB_int);
        DV.SetInteger("Remont", GlobalSet.Remont_DV_int);

        if (GlobalSet.Remont_UP_int > 4) { GlobalSet.Remont_UP_int = 4; }
        if (GlobalSet.Remont_UP_int < 0) { GlobalSet.Remont_UP_int = 0; }
        if (GlobalSet.Remont_OR_int > 4) { GlobalSet.Remont_OR_int = 4; }
        if (GlobalSet.Remont_OR_int < 0) { GlobalSet.Remont_OR_int = 0; }
        if (GlobalSet.Remont_ME_int > 4) { GlobalSet.Remont_ME_int = 4; }
        if (GlobalSet.Remont_ME_int < 0) { GlobalSet.Remont_ME_int = 0; }
        if (GlobalSet.Remont_KA_int > 4) { GlobalSet.Remont_KA_int = 4; }
        if (GlobalSet.Remont_KA_int < 0) { GlobalSet.Remont_KA_int = 0; }
        if (GlobalSet.Remont_NA_int > 4) { GlobalSet.Remont_NA_int = 4; }
        if (GlobalSet.Remont_NA_int < 0) { GlobalSet.Remont_NA_int = 0; }
        if (GlobalSet.Remont_OB_int > 4) { GlobalSet.Remont_OB_int = 4; }
        if (GlobalSet.Remont_OB_int < 0) { GlobalSet.Remont_OB_int = 0; }
        if (GlobalSet.Remont_DV_int > 4) { GlobalSet.Remont_DV_int = 4; }
        if (GlobalSet.Remont_DV_int < 0) { GlobalSet.Remont_DV_int = 0; }

        // Each UP_ava bool mirrors whether that section's repair count is above 0.
        if(GlobalSet.Remont_UP_int > 0) { UP_ava.GetComponent<Animator>().SetBool("UP", true); } else {UP_ava.GetComponent<Animator>().SetBool("UP", false); }
        if (GlobalSet.Remont_OR_int > 0) { UP_ava.GetComponent<Animator>().SetBool("OR", true); } else {UP_ava.GetComponent<Animator>().SetBool("OR", false); }
        if (GlobalSet.Remont_ME_int > 0) { UP_ava.GetComponent<Animator>().SetBool("ME", true); } else {UP_ava.GetComponent<Animator>().SetBool("ME", false); }
        if (GlobalSet.Remont_KA_int > 0) { UP_ava.GetComponent<Animator>().SetBool("KA", true); } else {UP_ava.GetComponent<Animator>().SetBool("KA", false); }
        if (GlobalSet.Remont_NA_int > 0) { UP_ava.GetComponent<Animator>().SetBool("NA", true); } else { UP_ava.GetComponent<Animator>().SetBool("NA", false); }
        if (GlobalSet.Remont_OB_int > 0) { UP_ava.GetComponent<Animator>().SetBool("OB", true); } else {UP_ava.GetComponent<Animator>().SetBool("OB", false); }
        if (GlobalSet.Remont_DV_int > 0) { UP_ava.GetComponent<Animator>().SetBool("DV", true); } else { UP_ava.GetComponent<Animator>().SetBool("DV", false); }

        // Outside RAUDS.Educ, a section with a repair count of 0 has its Povresjdenie zeroed. This
        // makes the DAM_* chain skip it: with Remont_KA_int 0, DAM_ME no longer sets "DAM" to 4.
        if (!RAUDS.Educ)
        {
            if (GlobalSet.Remont_UP_int == 0) { GlobalSet.Povresjdenie_UP = 0; }
            if (GlobalSet.Remont_OR_int == 0) { GlobalSet.Povresjdenie_OR = 0; }
            if (GlobalSet.Remont_ME_int == 0) { GlobalSet.Povresjdenie_ME = 0; }
            if (GlobalSet.Remont_KA_int == 0) { GlobalSet.Povresjdenie_KA = 0; }
            if (GlobalSet.Remont_NA_int == 0) { GlobalSet.Povresjdenie_NA = 0; }
            if (GlobalSet.Remont_OB_int == 0) { GlobalSet.Povresjdenie_OB = 0; }
            if (GlobalSet.Remont_DV_int == 0) { GlobalSet.Povresjdenie_DV = 0; }
        }

        // When PODDERGKA reaches 3, the animator sees 3 for this frame. Poddergka() then runs and
        // the value resets to 0, so the call happens once per time it reaches 3.
        POD.SetInteger("POD", GlobalSet.PODDERGKA);

        if (GlobalSet.PODDERGKA == 3) { Poddergka_scr.Poddergka(); GlobalSet.PODDERGKA = 0; }
        if(GlobalSet.PODDERGKA < 0) { GlobalSet.PODDERGKA = 0; }

        // While DICE1 is active, history is shown, or Start_bros_bool is set, the gamepad camera
        // and all eight CUM_trig objects are turned off.
        if(DICE1.activeSelf || LocalizedText_dial_new.history || SILA_DICE.Start_bros_bool)
        {
            Camera.GetComponent<Gamepad_camera>().enabled = false;
            CUM_trig.SetActive(false); CUM_trig1.SetActive(false); CUM_trig2.SetActive(false); CUM_trig3.SetActive(false);
            CUM_trig4.SetActive(false); CUM_trig5.SetActive(false); CUM_trig6.SetActive(false); CUM_trig7.SetActive(false);
        } else
        {
            // Re-enabling needs all five dice objects inactive and no history. If only
            // DICE2..DICE5 are active, neither branch runs and the previous state stays.
            if(!DICE1.activeSelf && !DICE2.activeSelf && !DICE3.activeSelf && !DICE4.activeSelf && !DICE5.activeSelf && !LocalizedText_dial_new.history)
            {
                Camera.GetComponent<Gamepad_camera>().enabled = true;
                // HERO values 1..4 choose the matching DICE.Batton_Brosok_* call, which runs every
                // frame while this branch holds. Any other HERO value calls none of them.
                if(GlobalSet.HERO == 1) { DICE.Batton_Brosok_CUP(); }
                else
                {
                    if(GlobalSet.HERO == 2) { DICE.Batton_Brosok_ING(); }
                    else
                    {
                        if(GlobalSet.HERO == 3) { DICE.Batton_Brosok_MED(); }
                        else
                        {
                            if(GlobalSet.HERO == 4) { DICE.Batton_Brosok_PIL(); }
                        }
                    }
                }
                CUM_trig.SetActive(true); CUM_trig1.SetActive(true); CUM_trig2.SetActive(true); CUM_trig3.SetActive(true);
                CUM_trig4.SetActive(true); CUM_trig5.SetActive(true); CUM_trig6.SetActive(true); CUM_trig7.SetActive(true);
            }
        }

        // Hides the four Press_Peredv objects while any of the three flags is set. Nothing in this
        // method shows them again.
        if (Vibor_POD.POD_Act || Vibor_BED.BED_ACT || POD_Vzut)
        {
            Press_Peredv1.SetActive(false);
            Press_Peredv2.SetActive(false);
            Press_Peredv3.SetActive(false);
            Press_Peredv4.SetActive(false);
        }
    }
}
