/*
 * Runs a round-based game's scripted dialogue, one line at a time, into the Text on this object.
 * Each story line has its own method: it calls the Creat_Hero method that matches its prefix,
 * toggles scene objects, sets dial_text as the index into LocalizationKeys and starts typing the
 * localized string. Next_dial is the single stepper: it moves the static counter dial by tutorial,
 * per-round or random rules, then a long if chain runs the method with the matching number.
 * OnEnable sets dial one below each round's first line, and the static history flag marks a
 * running scene, which Update uses to lock the board. Static lock and choice flags set in earlier
 * rounds steer the branches of later rounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;

namespace Assets.SimpleLocalization
{
    /// <summary>
    /// Every method writes through GetComponent&lt;Text&gt;(), so a Text must sit on the same
    /// GameObject.
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class LocalizedText_dial_new : MonoBehaviour
    {
        /// <summary>
        /// Number of the story line now on screen, shared by every instance through the static.
        /// Next_dial changes it and then runs the method with that number: dial 90 runs
        /// CAP_dial_Raund2_91, dial 157 runs CAP_dial_Raund8_158. Random_vois sets it to 57–89,
        /// 137–139 or 265. Choice and lock methods write it directly before they call Next_dial or
        /// a line method.
        /// </summary>
        public static float dial = 0;
        /// <summary>
        /// Gate for Probel only. While false, the space action does nothing, so choice panels and
        /// tutorial steps wait for their own buttons. Click_HERO does not read it and can still
        /// advance.
        /// </summary>
        public static bool Spase = true;
        /// <summary>
        /// When true, Next_dial walks the tutorial one line at a time with dial++, ahead of every
        /// round rule.
        /// </summary>
        public static bool obuth = false;
        public static bool NOT_obuth = false;
        /// <summary>
        /// True while a scripted scene runs. Next_dial then steps dial by one instead of rolling
        /// Random_vois, and Update disables the end button, round input and hero pieces. The
        /// closing line of each scene sets it back to false.
        /// </summary>
        public static bool history;
        /// <summary>
        /// Set by LOCK_MED. OnEnable reads it for round 4, the round 8 and round 11 branches of
        /// Next_dial read it, and so does R11_MED_YES.
        /// </summary>
        public static bool R3_Lock_MED;
        public static bool ING_STRAH;
        /// <summary>
        /// Set by LOCK_NAVI. LOCK_void sends later place-5 locks to LOCK_NAVI2, and OnEnable in
        /// round 6 shows Prizrak_NAVI only while it is false.
        /// </summary>
        public static bool R5_Lock_NAVI;
        /// <summary>
        /// Place number read by LOCK_void to pick a lock action; the values 0 to 7 are mapped
        /// there.
        /// </summary>
        public static float LOCK_place;
        /// <summary>
        /// Set by LOCK_UP. It picks LOCK_UP or LOCK_UP2 in LOCK_void and steers the round 8 and
        /// round 9 rules in Next_dial.
        /// </summary>
        public static bool R7_Lock_UP;
        public static bool MED_Otpizdil = false;
        public static bool R9_Lock_SK = false;
        /// <summary>
        /// Set to true by ING_dial_Raund9_186 at the end of the ING_STRAH branch.
        /// </summary>
        public static bool R9_ING_good = false;
        /// <summary>
        /// Set to true by ING_dial_Raund9_181, the line that drops HP_Ing to 0.
        /// </summary>
        public static bool R9_ING_bed = false;
        /// <summary>
        /// Set by LOCK_OR. Each of the three round 10 locks also adds one to R10_trig.
        /// </summary>
        public static bool R10_Lock_OR = false;
        public static bool R10_Lock_KA = false;
        public static bool R10_Lock_OB = false;
        /// <summary>
        /// Set in R10_void when the second round 10 lock costs the pilot a point but leaves HP_Pil
        /// above 0.
        /// </summary>
        public static bool R10_RANA = false;
        public static bool R11_Lock_DV = false;
        /// <summary>
        /// True after R11_YES, false after R11_NO.
        /// </summary>
        public static bool R11_CUP_Stay = false;
        /// <summary>
        /// True after ING_dial_Raund11_236, false after ING_dial_Raund11_237, the two outcomes of
        /// the Admin panel.
        /// </summary>
        public static bool R11_ING_Admin = false;
        public static bool R11_MED_help = false;
        /// <summary>
        /// Set by MED_dial_Raund11_259 and MED_dial_Raund11_264, both of which also set HP_Med to
        /// 0.
        /// </summary>
        public static bool R11_MED_dead = false;
        /// <summary>
        /// Copied into info2 every frame by Update; while true, Otdely_gamepad on Olders_pad stays
        /// disabled.
        /// </summary>
        public static bool INFO = false;
        /// <summary>
        /// Like INFO, a true value keeps Otdely_gamepad on Olders_pad disabled in Update.
        /// </summary>
        public static bool karti = false;

        /// <summary>
        /// Keys indexed by dial_text. The highest index used is 265, so the array needs at least
        /// 266 entries in line order.
        /// </summary>
        public string[] LocalizationKeys;
		/// <summary>
		/// Line methods call Creat_CAP, Creat_ING, Creat_MED or Creat_PIL here to match the prefix
		/// of their own name.
		/// </summary>
		public Creat_hero Creat_Hero;
        public Camera_trigger Camera_Trigger;
		public GameObject Fishka1, Fishka2, Fishka3, Fishka4, UP, OR, ME, KA, NA, OB, OD, koridori, Put, Proch, Provis, Provis2, CUP_SET, ING_SET, MED_SET, PIL_SET;
        public RAUDS RAUDS;
        public GameObject Plansh_cup, Plansh_pom;
        public Vibor_POD Vibor_POD;
        public GameObject KOLODA_POD, Open_Pod;
        public Cap_muve Cap_Muve;
        public GameObject Button_end;
        public float vois;
        public GameObject Olders_pad, DICE1;
        /// <summary>
        /// Mirrors GlobalSet.RAUND == 2; Update recomputes it every frame before the round 2
        /// search.
        /// </summary>
        public bool Raund2;
        public static int random_pl;
        public bool Raund2_Find;
        public GameObject Pomech2, Plansh_cup2, Pl_prizrak, Pl_nark, Prizrak_MED, NAVIK, Lock;
        public GameObject Fish_ING, UP_SV, OR_SV, ME_SV, KA_SV, NA_SV, OB_SV, DV_SV, SK_SV;
        public static float svet_plase, ing_vois;
        public GameObject info_svet, Plansh_ing, HERO_ing, Prizrak_NAVI, R5_navi, fack_HERO, fack_planshet, Prizrak_UP, R7_NAVIK, R7_InFi, R7_Nav_Den, R7_Nav_War;
        public GameObject R7_OB, R7_korOB, R8_VIBOR;
        public Effeckts effeckts;
        public GameObject Smert_Status, Fish_CAP, R9_VIBOR, karti_bez;
        /// <summary>
        /// Counts round 10 locks. R10_vois acts on the counts 1, 2 and 3; any higher count does
        /// nothing there.
        /// </summary>
        public float R10_trig;
        public GameObject RANA_Status, RANA_info, Prizrak_final, R11_VIBOR;
        public GameObject BG_GAME, CMD, Admin, Demon_hero, Demon_planh, Plansh_med, R11_VIBOR_MED, Obelisk, SK_SE;

        public Multyplayer Multyplayer;

        public GameObject Fish_MED, Fish_PIL;

        /// <summary>
        /// Input wrapper created in Awake. Its UI.Probel action calls Probel, and Update enables or
        /// disables it on every frame.
        /// </summary>
        private GamepadMouseCursorUIActions InputActions;

        /// <summary>
        /// Frame copy of the static INFO, read later in the same Update.
        /// </summary>
        public bool info2;

        public Music_val Music_Val;

        /// <summary>
        /// Audio objects played at specific lines; each one is reached through
        /// GetComponent&lt;AudioSource&gt;().Play().
        /// </summary>
        public GameObject R1_au1, R2_au1, R3_au1, R3_au2, R4_au1, R4_au2, R4_au3, R4_au4, R4_au5, R6_au1, R7_au1, R8_au1, R8_au2, R8_au3, R9_au1, R9_au2, R10_au1, R11_au1, R11_au2, R11_au3, R11_au4, R11_au5, R11_au6, Click, Stats;
        public GameObject Info1, Info2, Info3, Info4, Info5, Info6, Info7, Olders_educ, ButPodt, ButNav, ButFaTE, Brosok_ing;
        public GETONY GETONY;
        public GameObject Text_dial, BG_ing, Camera, Story_card;
        public Steam_Achi Steam_Achi;

        private void Awake()
        {
            // Built in Awake because Unity runs Awake before OnEnable, and OnEnable calls
            // InputActions.Enable at once.
            InputActions = new GamepadMouseCursorUIActions();
            // The lambda drops the callback context. Every performed event goes to Probel, which
            // applies its own Spase and typing checks.
            InputActions.UI.Probel.performed += context => { Probel(); };
        }


        /// <summary>
        /// Public switch for other scripts. Update sets the input state again on each frame from
        /// Vibor_BED.Kolvo_BED and the education flags.
        /// </summary>
        public void IA_En()
        {
            InputActions.Enable();
        }

        /// <summary>
        /// Counterpart of IA_En, with the same per-frame override in Update.
        /// </summary>
        public void IA_Dis()
        {
            InputActions.Disable();
        }

        public void CUP_dial1()//0
        {
            Creat_Hero.Creat_CAP();
            if (GlobalSet.education)
            {
                history = true;
                GlobalSet.Prijok_CUP = true;
                GlobalSet.Prijok_ING = true;
                GlobalSet.Prijok_MED = true;
                GlobalSet.Prijok_PIL = true;
            }
            else if (GlobalSet.NOT_education)
            {
                history = true;
                GlobalSet.Prijok_CUP = true;
                GlobalSet.Prijok_ING = true;
                GlobalSet.Prijok_MED = true;
                GlobalSet.Prijok_PIL = true;
            }
            // With the captain at 0 HP, Vibor_POD.Smert_cup runs before the line is shown.
            if (GlobalSet.HP_Cap == 0)
            {
                Vibor_POD.Smert_cup();
            }

            // Shared tail of every line method: clear the label, set the key index, type the line,
            // and subscribe to language changes so the same key is typed again. Next_dial removes
            // the handler before the next line adds its own.
            GetComponent<Text>().text = string.Empty;
            dial_text = 0;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial2()//1
        {
            history = true;
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 1;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial3()//2
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 2;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial4()//3
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 3;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;

            ButPodt.GetComponent<Button>().interactable = false;
            ButNav.GetComponent<Button>().interactable = false;
            ButFaTE.GetComponent<Button>().interactable = false;

            Brosok_ing.SetActive(false);
        }
        public void ING_dial5()//4
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 4;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            UP.SetActive(true);
            Camera_Trigger.Active_Uprav();
        }
        public void ING_dial6()//5
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 5;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            OR.SetActive(true);
            Camera_Trigger.Active_Defolt();
            Camera_Trigger.Active_Orang();
        }
        public void ING_dial7()//6
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 6;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            ME.SetActive(true);
            Camera_Trigger.Active_Defolt();
            Camera_Trigger.Active_Med();
        }
        public void ING_dial8()//7
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 7;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            KA.SetActive(true);
            Camera_Trigger.Active_Defolt();
            Camera_Trigger.Active_Kaut();
        }
        public void ING_dial9()//8
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 8;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            NA.SetActive(true);
            Camera_Trigger.Active_Defolt();
            Camera_Trigger.Active_Navi();
        }
        public void ING_dial10()//9
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 9;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            OB.SetActive(true);
            Camera_Trigger.Active_Defolt();
            Camera_Trigger.Active_Observ();
        }
        public void ING_dial11()//10
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 10;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            OD.SetActive(true);
            Camera_Trigger.Active_Defolt();
            Camera_Trigger.Active_Dvij();
        }
        public void ING_dial12()//11
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 11;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            koridori.SetActive(true);
            Camera_Trigger.Active_Defolt();
        }
        public void CUP_dial13()//12
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 12;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial14()//13
        {
            Creat_Hero.Creat_MED();
            GetComponent<Text>().text = string.Empty;
            dial_text = 13;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial15()//14
        {
            Creat_Hero.Creat_MED();
            GetComponent<Text>().text = string.Empty;
            dial_text = 14;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial16()//15
        {
            Creat_Hero.Creat_MED();
            GetComponent<Text>().text = string.Empty;
            dial_text = 15;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Fishka1.SetActive(true);
            Fishka2.SetActive(true);
            Fishka3.SetActive(true);
            Fishka4.SetActive(true);
            Fishka1.GetComponent<Animator>().SetBool("Educ", true);
            Fishka2.GetComponent<Animator>().SetBool("Educ", true);
            Fishka3.GetComponent<Animator>().SetBool("Educ", true);
            Fishka4.GetComponent<Animator>().SetBool("Educ", true);
        }
        public void MED_dial17()//16
        {
            Fishka1.GetComponent<Animator>().SetBool("Educ", false);
            Fishka2.GetComponent<Animator>().SetBool("Educ", false);
            Fishka3.GetComponent<Animator>().SetBool("Educ", false);
            Fishka4.GetComponent<Animator>().SetBool("Educ", false);
            Creat_Hero.Creat_MED();
            GetComponent<Text>().text = string.Empty;
            dial_text = 16;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            CUP_SET.SetActive(true);
            ING_SET.SetActive(true);
            MED_SET.SetActive(true);
            PIL_SET.SetActive(true);
            Stats.SetActive(true);
        }
        public void CUP_dial18()//17
        {
            Stats.SetActive(false);
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 17;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial19()//18
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 18;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial20()//19
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 19;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Proch.SetActive(true);
            Proch.GetComponent<Animator>().SetBool("Educ", true);
        }
        public void PIL_dial21()//20
        {
            Proch.GetComponent<Animator>().SetBool("Educ", false);
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 20;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Provis.SetActive(true);
            Provis2.GetComponent<Animator>().SetBool("Educ", true);
        }
        public void PIL_dial22()//21
        {
            Provis2.GetComponent<Animator>().SetBool("Educ", false);
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 21;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Put.SetActive(true);
            Put.GetComponent<Animator>().SetBool("Educ", true);
        }
        public void CUP_dial23()//22
        {
            Put.GetComponent<Animator>().SetBool("Educ", false);
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 22;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial24()//23
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 23;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial25()//24
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 24;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial26()//25
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 25;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial27()//26
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 26;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial28()//27
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 27;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial29()//28
        {
            Plansh_cup.SetActive(true);
            Plansh_cup2.SetActive(false);
            GetComponent<Text>().text = string.Empty;
            dial_text = 28;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial30()//29
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 29;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Vibor_BED.proverka_dv = true;
            RAUDS.RAUND_Menedger();
            Plansh_cup.SetActive(false);
            Plansh_pom.SetActive(true);
        }
        public void CUP_dial31()//30
        {
            Plansh_cup2.SetActive(true);
            R1_au1.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 30;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Plansh_pom.SetActive(false);
            Steam_Achi.Achi_ALARM();
        }
        public void CUP_dial32()//31
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 31;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Vibor_BED.proverka_dv = false;
        }
        public void MED_dial33()//32
        {
            Creat_Hero.Creat_MED();
            GetComponent<Text>().text = string.Empty;
            dial_text = 32;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial34()//33
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 33;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial35()//34
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 34;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial36()//35
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 35;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial37()//36
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 36;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial38()//37
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 37;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial39()//38
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 38;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial40()//39
        {
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 39;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Open_Pod.SetActive(true);
        }
        public void CUP_dial41()//40
        {
            Open_Pod.SetActive(false);
            Creat_Hero.Creat_CAP();
            GetComponent<Text>().text = string.Empty;
            dial_text = 40;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Spase = false;
            KOLODA_POD.SetActive(true);
            StartCoroutine(Koloda_pod_ie());
        }
        /// <summary>
        /// Waits one second after KOLODA_POD appears, then calls Vibor_POD.Poddergka followed by
        /// Scritie_cup.
        /// </summary>
        IEnumerator Koloda_pod_ie()
        {
            yield return new WaitForSeconds(1f);
            Vibor_POD.Poddergka();
            Vibor_POD.Scritie_cup();
            StopCoroutine(Koloda_pod_ie());
        }
        public void ING_dial42()//41
        {
            Creat_Hero.Creat_ING();
            GetComponent<Text>().text = string.Empty;
            dial_text = 41;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Vibor_POD.Kolvo_POD = 2;
            Spase = false;
            Vibor_POD.Poddergka();
            Vibor_POD.Scritie_ing();
        }
        /// <summary>
        /// Medic step of the same pattern, ending with Scritie_med.
        /// </summary>
        public void MED_dial43()//42
        {
            Creat_Hero.Creat_MED();
            GetComponent<Text>().text = string.Empty;
            dial_text = 42;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Vibor_POD.Kolvo_POD = 2;
            Spase = false;
            Vibor_POD.Poddergka();
            Vibor_POD.Scritie_med();
        }
        /// <summary>
        /// Pilot step of the same pattern, ending with Scritie_pil.
        /// </summary>
        public void PIL_dial44()//43
        {
            Creat_Hero.Creat_PIL();
            GetComponent<Text>().text = string.Empty;
            dial_text = 43;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Vibor_POD.Kolvo_POD = 2;
            Spase = false;
            Vibor_POD.Poddergka();
            Vibor_POD.Scritie_pil();
        }
        public void CUP_dial45()//44
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 44;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CUP_dial46()//45
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 45;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial47()//46
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 46;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial48()//47
        {
            Info1.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 47;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Cap_Muve.activ_bat_muve_inj();
            Olders_educ.GetComponent<Otdely_gamepad1>().enabled = true;
            Spase = false;
        }
        public void ING_dial49()//48
        {
            Olders_educ.GetComponent<Otdely_gamepad1>().enabled = false;
            Info1.SetActive(false);
            Info2.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            Cap_Muve.activ_bat_muve_inj();
            GetComponent<Text>().text = string.Empty;
            dial_text = 48;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            // Aims the camera at the engineer's place only when the matching Vibor_BED flag is
            // set. Example: ING_Plase 3 with proverka_me true calls Active_Med; with proverka_me
            // false no branch matches and the camera stays as it was.
            if (Vibor_BED.proverka_up == true && GlobalSet.ING_Plase == 1)
            {
                Camera_Trigger.Active_Uprav();
            }
            else if (Vibor_BED.proverka_or == true && GlobalSet.ING_Plase == 2)
            {
                Camera_Trigger.Active_Orang();
            }
            else if (Vibor_BED.proverka_me == true && GlobalSet.ING_Plase == 3)
            {
                Camera_Trigger.Active_Med();
            }
            else if (Vibor_BED.proverka_ka == true && GlobalSet.ING_Plase == 4)
            {
                Camera_Trigger.Active_Kaut();
            }
            else if (Vibor_BED.proverka_na == true && GlobalSet.ING_Plase == 5)
            {
                Camera_Trigger.Active_Navi();
            }
            else if (Vibor_BED.proverka_ob == true && GlobalSet.ING_Plase == 6)
            {
                Camera_Trigger.Active_Observ();
            }
            else if (Vibor_BED.proverka_dv == true && GlobalSet.ING_Plase == 7)
            {
                Camera_Trigger.Active_Dvij();
            }
        }
        public void ING_dial50()//49
        {
            Info2.SetActive(false);
            Info3.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 49;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Brosok_ing.SetActive(true);
            Spase = false;
        }
        public void ING_dial51()//50
        {
            Info3.SetActive(false);
            Info5.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 50;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial52()//51
        {
            Info5.SetActive(false);
            Info6.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 51;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial53()//52
        {
            Info6.SetActive(false);
            Info4.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 52;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            ButFaTE.GetComponent<Button>().interactable = true;
        }
        public void ING_dial54()//53
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 53;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial55()//54
        {
            Info4.SetActive(false);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 54;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            ButPodt.GetComponent<Button>().interactable = true;

            GETONY.Podt_obeth();

            Spase = false;
        }
        public void ING_dial56()//55
        {
            Info7.SetActive(true);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 55;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            ButNav.GetComponent<Button>().interactable = true;
            Navig_dial.NAV_obyth = false;
        }
        /// <summary>
        /// Last tutorial line. It clears history, the Prijok flags, obuth, NOT_obuth and both
        /// education flags, so while the round is still 1 the next Next_dial falls to Random_vois.
        /// </summary>
        public void ING_dial57()//56
        {
            Info7.SetActive(false);
            history = false;
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 56;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            obuth = false;
            NOT_obuth = false;
            GlobalSet.education = false;
            GlobalSet.NOT_education = false;
            Story_card.SetActive(true);
            Camera_Trigger.Active_Defolt();

            // In MODE 2 the turn is handed on through Multyplayer.HOD1. Most scene closes below do
            // the same, with HOD2, HOD3 or HOD4 at some of them.
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }

        //
        // Рандом
        //

        public void Random_vois()
        {
            // Rolls vois in the band of the selected, living hero. The captain gets 1–9, the
            // engineer 10–17, the medic 18–25, and the pilot 26–33, or 34–36 in round 6.
            // Random.Range with ints excludes the upper bound. Any other case, such as a selected
            // hero at 0 HP, gives 37.
            if (GlobalSet.HERO == 1 && GlobalSet.HP_Cap > 0)
            {
                vois = Random.Range(1, 10);
            }
            else if (GlobalSet.HERO == 2 && GlobalSet.HP_Ing > 0)
            {
                vois = Random.Range(10, 18);
            }
            else if (GlobalSet.HERO == 3 && GlobalSet.HP_Med > 0)
            {
                vois = Random.Range(18, 26);
            }
            else if (GlobalSet.HERO == 4 && GlobalSet.RAUND == 6 && GlobalSet.HP_Pil > 0)
            {
                vois = Random.Range(34, 37);
            }
            else if (GlobalSet.HERO == 4 && GlobalSet.HP_Pil > 0)
            {
                vois = Random.Range(26, 34);
            }
            else
            {
                vois = 37;
            }
            if (vois == 1 && GlobalSet.EDA == 0)
            {
                dial = 57;
            }
            else if (vois == 2 && GlobalSet.SILA_Cap < 2)
            {
                dial = 58;
            }
            else if (vois == 3 && GlobalSet.HP_Cap < 2)
            {
                dial = 59;
            }
            else if (vois == 4 && GlobalSet.RAZ_Cap == 0)
            {
                dial = 60;
            }
            else if (vois == 5 && GlobalSet.PROCHNOST < 20)
            {
                dial = 61;
            }
            else if (vois == 6)
            {
                dial = 62;
            }
            else if (vois == 7)
            {
                dial = 63;
            }
            else if (vois == 8)
            {
                dial = 64;
            }
            else if (vois == 9)
            {
                dial = 65;
            }
            else if (vois == 10 && GlobalSet.SILA_Ing < 2)
            {
                dial = 66;
            }
            else if (vois == 11 && GlobalSet.HP_Ing < 2)
            {
                dial = 67;
            }
            else if (vois == 12 && GlobalSet.RAZ_Ing == 0)
            {
                dial = 68;
            }
            else if (vois == 13 && GlobalSet.PROCHNOST < 20)
            {
                dial = 69;
            }
            else if (vois == 14)
            {
                dial = 70;
            }
            else if (vois == 15)
            {
                dial = 71;
            }
            else if (vois == 16)
            {
                dial = 72;
            }
            else if (vois == 17)
            {
                dial = 73;
            }
            else if (vois == 18 && GlobalSet.SILA_Med < 2)
            {
                dial = 74;
            }
            else if (vois == 19 && GlobalSet.HP_Med < 2)
            {
                dial = 75;
            }
            else if (vois == 20 && GlobalSet.RAZ_Med == 0)
            {
                dial = 76;
            }
            else if (vois == 21 && GlobalSet.PROCHNOST < 20)
            {
                dial = 77;
            }
            else if (vois == 22)
            {
                dial = 78;
            }
            else if (vois == 23)
            {
                dial = 79;
            }
            else if (vois == 24)
            {
                dial = 80;
            }
            else if (vois == 25)
            {
                dial = 81;
            }
            else if (vois == 26 && GlobalSet.SILA_Pil < 2)
            {
                dial = 82;
            }
            else if (vois == 27 && GlobalSet.HP_Pil < 2)
            {
                dial = 83;
            }
            else if (vois == 28 && GlobalSet.RAZ_Pil == 0)
            {
                dial = 84;
            }
            else if (vois == 29 && GlobalSet.PROCHNOST < 20)
            {
                dial = 85;
            }
            else if (vois == 30)
            {
                dial = 86;
            }
            else if (vois == 31)
            {
                dial = 87;
            }
            else if (vois == 32)
            {
                dial = 88;
            }
            else if (vois == 33)
            {
                dial = 89;
            }
            else if (vois == 34 && GlobalSet.HERO == 4 && GlobalSet.HP_Pil > 0 && GlobalSet.RAUND == 6)
            {
                dial = 137;
            }
            else if (vois == 35 && GlobalSet.HERO == 4 && GlobalSet.HP_Pil > 0 && GlobalSet.RAUND == 6)
            {
                dial = 138;
            }
            else if (vois == 36 && GlobalSet.HERO == 4 && GlobalSet.HP_Pil > 0 && GlobalSet.RAUND == 6)
            {
                dial = 139;
            }
            else if (vois == 37)
            {
                dial = 265;
            }
            else
            {
                // A roll whose condition fails draws again by calling the method once more. Each
                // band holds unconditional rolls (6–9, 14–17, 22–25, 30–33, 34–36 and 37), so the
                // retries end. Example: an engineer with HP_Ing 3 rolls 11, the HP check fails,
                // and a new roll is drawn. This method only sets dial; the if chain in Next_dial
                // then shows the line.
                Random_vois();
            }

        }
        public void CAP_dial_Random58()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 57;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random59()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 58;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random60()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 59;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random61()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 60;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random62()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 61;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random63()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 62;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random64()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 63;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random65()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 64;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Random66()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 65;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random67()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 66;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random68()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 67;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random69()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 68;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random70()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 69;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random71()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 70;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random72()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 71;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random73()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 72;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Random74()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 73;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random75()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 74;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random76()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 75;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random77()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 76;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random78()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 77;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random79()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 78;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random80()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 79;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random81()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 80;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Random82()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 81;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random83()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 82;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random84()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 83;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random85()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 84;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random86()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 85;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random87()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 86;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random88()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 87;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random89()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 88;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Random90()
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 89;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        //
        // Раунд 2
        //

        public void CAP_dial_Raund2_91()//90
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 90;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_92()//91
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 91;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_93()//92
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 92;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund2_94()//93
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 93;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Raund2_95()//94
        {
            Creat_Hero.Creat_PIL();
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 94;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_96()//95
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 95;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund2_97()//96
        {
            R2_au1.GetComponent<AudioSource>().Play();
            Pomech2.SetActive(true);
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 96;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_98()//97
        {
            Creat_Hero.Creat_CAP();
            Pomech2.SetActive(false);
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 97;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund2_99()//98
        {
            R2_au1.GetComponent<AudioSource>().Play();
            Pomech2.SetActive(true);
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 98;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_100()//99
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Pomech2.SetActive(false);
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 99;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        public void CAP_dial_Raund2_101()//100
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 100;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund2_102()//101
        {
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 101;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_103()//102
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 102;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund2_104()//103
        {
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 103;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund2_105()//104
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 104;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }

        //
        // Раунд 3
        //

        public void CAP_dial_Raund3_106()//105
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 105;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund3_107()//106
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 106;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund3_108()//107
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 107;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ORT_dial_Raund3_109()//108
        {
            R3_au1.GetComponent<AudioSource>().Play();
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
            Prizrak_MED.SetActive(true);
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 108;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund3_110()//109
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Pl_prizrak.SetActive(false);
            GetComponent<Text>().text = string.Empty;
            dial_text = 109;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ORT_dial_Raund3_111()//110
        {
            R3_au2.GetComponent<AudioSource>().Play();
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 110;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund3_112()//111
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Pl_prizrak.SetActive(false);
            GetComponent<Text>().text = string.Empty;
            dial_text = 111;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        /// <summary>
        /// Start of the branch after LOCK_MED. The Prijok flags go up again; LOCK_MED has already
        /// set history.
        /// </summary>
        public void CAP_dial_Raund3_113()//112
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 112;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund3_114()//113
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Plansh_cup2.SetActive(false);
            Pl_nark.SetActive(true);
            GetComponent<Text>().text = string.Empty;
            dial_text = 113;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund3_115()//114
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Pl_nark.SetActive(false);
            GetComponent<Text>().text = string.Empty;
            dial_text = 114;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }

        //
        // Раунд 4
        //

        public void CAP_dial_Raund4_116()//115
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 115;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund4_117()//116
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 116;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund4_118()//117
        {
            Plansh_cup2.SetActive(false);
            HERO_ing.SetActive(true);
            Plansh_ing.SetActive(true);
            R4_au1.GetComponent<AudioSource>().Play();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 117;
            if (GlobalSet.ING_Plase == 1)
            {
                UP_SV.SetActive(true);
                Camera_Trigger.Active_Uprav();
            }
            else if (GlobalSet.ING_Plase == 2)
            {
                OR_SV.SetActive(true);
                Camera_Trigger.Active_Orang();
            }
            else if (GlobalSet.ING_Plase == 3)
            {
                ME_SV.SetActive(true);
                Camera_Trigger.Active_Med();
            }
            else if (GlobalSet.ING_Plase == 4)
            {
                KA_SV.SetActive(true);
                Camera_Trigger.Active_Kaut();
            }
            else if (GlobalSet.ING_Plase == 5)
            {
                NA_SV.SetActive(true);
                Camera_Trigger.Active_Navi();
            }
            else if (GlobalSet.ING_Plase == 6)
            {
                OB_SV.SetActive(true);
                Camera_Trigger.Active_Observ();
            }
            else if (GlobalSet.ING_Plase == 7)
            {
                DV_SV.SetActive(true);
                Camera_Trigger.Active_Dvij();
            }
            svet_plase = GlobalSet.ING_Plase;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund4_119()//118
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 118;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund4_120()//119
        {
            BG_ing.SetActive(true);
            Plansh_cup2.SetActive(false);
            Plansh_ing.SetActive(true);
            R4_au2.GetComponent<AudioSource>().Play();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 119;
            Camera_Trigger.Active_Defolt();
            Raund4_void();
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund4_121()//120
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 120;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (svet_plase == 1)
            {
                UP_SV.SetActive(false);
            }
            else if (svet_plase == 2)
            {
                OR_SV.SetActive(false);
            }
            else if (svet_plase == 3)
            {
                ME_SV.SetActive(false);
            }
            else if (svet_plase == 4)
            {
                KA_SV.SetActive(false);
            }
            else if (svet_plase == 5)
            {
                NA_SV.SetActive(false);
            }
            else if (svet_plase == 6)
            {
                OB_SV.SetActive(false);
            }
            else if (svet_plase == 7)
            {
                DV_SV.SetActive(false);
            }
            Raund4_void_svet();
            info_svet.SetActive(true);
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        public void ING_dial_Raund4_122_124()//121-123
        {
            if (ing_vois == 0)
            {
                R4_au4.GetComponent<AudioSource>().Play();
                GetComponent<Text>().text = string.Empty;
                dial_text = 121;
                Localize();
                LocalizationManager.LocalizationChanged += Localize;
                ing_vois++;
                // Cap_Muve.Batton_muve_INJ runs after the first two lines but not after the third.
                Cap_Muve.Batton_muve_INJ();
            }
            else if (ing_vois == 1)
            {
                R4_au3.GetComponent<AudioSource>().Play();
                GetComponent<Text>().text = string.Empty;
                dial_text = 122;
                Localize();
                LocalizationManager.LocalizationChanged += Localize;
                ing_vois++;
                Cap_Muve.Batton_muve_INJ();
            }
            else if (ing_vois == 2)
            {
                R4_au5.GetComponent<AudioSource>().Play();
                GetComponent<Text>().text = string.Empty;
                dial_text = 123;
                Localize();
                LocalizationManager.LocalizationChanged += Localize;
                ing_vois++;
            }

        }

        //
        // Раунд 5
        //

        public void CAP_dial_Raund5_125()//124
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 124;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund5_126()//125
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 125;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund5_127()//126
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 126;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ORT_dial_Raund5_128()//127
        {
            R3_au1.GetComponent<AudioSource>().Play();
            Vibor_POD.Scritie_cup();
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
            Prizrak_NAVI.SetActive(true);
            GetComponent<Text>().text = string.Empty;
            dial_text = 127;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund5_129()//128
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Pl_prizrak.SetActive(false);
            GetComponent<Text>().text = string.Empty;
            dial_text = 128;
            history = false;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        /// <summary>
        /// Start of the branch after LOCK_NAVI.
        /// </summary>
        public void CAP_dial_Raund5_130()//129
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 129;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund5_131()//130
        {
            R5_navi.SetActive(true);
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 130;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close of the LOCK_NAVI branch.
        /// </summary>
        public void CAP_dial_Raund5_132()//131
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 131;
            history = false;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }



        //
        // Раунд 6
        //

        public void CAP_dial_Raund6_133()//132
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 132;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund6_134()//133
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 133;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund6_135()//134
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 134;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Raund6_136()//135
        {
            R6_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_PIL();
            fack_HERO.SetActive(true);
            fack_planshet.SetActive(true);
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 135;
            Camera_Trigger.Active_Uprav();
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close of round 6's scene.
        /// </summary>
        public void CAP_dial_Raund6_137()//136
        {
            fack_HERO.SetActive(false);
            fack_planshet.SetActive(false);
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Camera_Trigger.Active_Defolt();
            GetComponent<Text>().text = string.Empty;
            dial_text = 136;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        public void PIL_dial_Raund6_138()//137
        {
            R6_au1.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 137;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Raund6_139()//138
        {
            R6_au1.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 138;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Raund6_140()//139
        {
            R6_au1.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 139;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        //
        // Раунд 7
        //

        public void CAP_dial_Raund7_141()//140
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 140;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_142()//141
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 141;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_143()//142
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 142;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_144()//143
        {
            R2_au1.GetComponent<AudioSource>().Play();
            Vibor_POD.Scritie_cup();
            Pomech2.SetActive(true);
            GetComponent<Text>().text = string.Empty;
            dial_text = 143;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_145()//144
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Pomech2.SetActive(false);
            GetComponent<Text>().text = string.Empty;
            dial_text = 144;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ORT_dial_Raund7_146()//145
        {
            R7_au1.GetComponent<AudioSource>().Play();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 145;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
            Prizrak_UP.SetActive(true);
        }
        public void CAP_dial_Raund7_147()//146
        {
            R2_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Vibor_POD.Scritie_cup();
            Camera_Trigger.Active_Defolt();
            GetComponent<Text>().text = string.Empty;
            dial_text = 146;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Pl_prizrak.SetActive(false);
            Plansh_cup2.SetActive(true);
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        /// <summary>
        /// Start of the branch opened by the R7_NAVIK code.
        /// </summary>
        public void CAP_dial_Raund7_148()//147
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 147;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_149()//148
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 148;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_150()//149
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 149;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_151()//150
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 150;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund7_152()//151
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 151;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            R7_OB.SetActive(true);
            R7_korOB.SetActive(true);
            Camera_Trigger.Active_Secret();
        }
        /// <summary>
        /// Close of the R7_NAVIK branch.
        /// </summary>
        public void CAP_dial_Raund7_153()//152
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            Camera_Trigger.Active_Defolt();
            GetComponent<Text>().text = string.Empty;
            dial_text = 152;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }

        //
        // Раунд 8
        //

        public void CAP_dial_Raund8_154()//153
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 153;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund8_155()//154
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 154;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        public void CAP_dial_Raund8_156()//155
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 155;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund8_157()//156
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 156;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund8_158()//157
        {
            if (FBPP.GetInt("Clip17", 0) == 0)
            {
                Steam_Achi.Achi_MUSSTAT();
                FBPP.SetInt("Clip17", 1);
            }

            Music_val.Vibor_audio = 13;
            Music_Val.Change_music();

            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 157;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            R8_VIBOR.SetActive(true);
            Spase = false;
        }
        /// <summary>
        /// One answer to R8_VIBOR. It moves the captain to the medic's place and feeds CAP_Plase
        /// into the Animator's Dvij integer. It writes dial as 158, so Next_dial continues at 159,
        /// and sets MED_Otpizdil.
        /// </summary>
        public void CAP_dial_Raund8_159()//158
        {
            Click.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 158;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            R8_VIBOR.SetActive(false);
            dial = 158;
            GlobalSet.CAP_Plase = GlobalSet.MED_Plase;
            Fish_CAP.GetComponent<Animator>().SetInteger("Dvij", (int)GlobalSet.CAP_Plase);
            Spase = true;
            MED_Otpizdil = true;
        }
        public void MED_dial_Raund8_160()//159
        {
            R8_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 159;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.Uron_void();
        }
        public void MED_dial_Raund8_161()//160
        {
            R8_au2.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 160;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.Uron_void();
        }
        public void MED_dial_Raund8_162()//161
        {
            R8_au3.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 161;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.Uron_void();
        }
        public void MED_dial_Raund8_163()//162
        {
            R2_au1.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 162;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.Uron_void();
            GlobalSet.HP_Med = 0;
            Smert_Status.SetActive(true);
        }
        /// <summary>
        /// Close of the R8_VIBOR branch. It plays R1_au1 and picks new music with New_music
        /// followed by Change_music.
        /// </summary>
        public void CAP_dial_Raund8_164()//163
        {
            R1_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 163;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            Smert_Status.SetActive(false);
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
            Music_Val.New_music();
            Music_Val.Change_music();
        }
        /// <summary>
        /// Other answer to R8_VIBOR, and also the landing line of the path where only R7_Lock_UP is
        /// set. It hides the panel, gives Spase back and ends the scene.
        /// </summary>
        public void CAP_dial_Raund8_165()//164
        {
            Click.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 164;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            R8_VIBOR.SetActive(false);
            Spase = true;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
            Music_Val.New_music();
            Music_Val.Change_music();
        }

        //
        // Раунд 9
        //

        public void CAP_dial_Raund9_166()//165
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 165;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund9_167()//166
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 166;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund9_168()//167
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 167;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund9_169()//168
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 168;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund9_170()//169
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 169;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_171()//170
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 170;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
            karti_bez.SetActive(true);
        }
        /// <summary>
        /// Start of the branch after LOCK_SK.
        /// </summary>
        public void ING_dial_Raund9_172()//171
        {
            karti_bez.SetActive(false);
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 171;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_173()//172
        {
            if (FBPP.GetInt("Clip14", 0) == 0)
            {
                Steam_Achi.Achi_MUSSTAT();
                FBPP.SetInt("Clip14", 1);
            }

            Music_val.Vibor_audio = 14;
            Music_Val.Change_music();

            R4_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 172;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            SK_SV.SetActive(true);
        }
        public void CAP_dial_Raund9_174()//173
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 173;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_175()//174
        {
            R4_au3.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 174;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            R9_VIBOR.SetActive(true);
            Spase = false;
        }
        /// <summary>
        /// Other answer to R9_VIBOR. It hides the panel, moves the engineer through Raund4_void and
        /// resets the camera. It writes dial as 175, so the next step is 176, the round close.
        /// </summary>
        public void ING_dial_Raund9_176()//175
        {
            Click.GetComponent<AudioSource>().Play();
            R4_au4.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 175;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            R9_VIBOR.SetActive(false);
            Raund4_void();
            Camera_Trigger.Active_Defolt();
            Spase = true;
            dial = 175;
        }
        public void CAP_dial_Raund9_177()//176
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 176;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
            Music_Val.New_music();
            Music_Val.Change_music();
        }
        public void ING_dial_Raund9_178()//177
        {
            R9_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 177;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.RAZ_void();
        }
        public void ING_dial_Raund9_179()//178
        {
            R9_au2.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 178;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.RAZ_void();
        }
        public void ING_dial_Raund9_180()//179
        {
            R8_au3.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 179;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.RAZ_void();
        }
        public void ING_dial_Raund9_181()//180
        {
            R2_au1.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 180;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            SK_SV.SetActive(false);
            GlobalSet.HP_Ing = 0;
            Smert_Status.SetActive(true);
            effeckts.Uron_void();
            R9_ING_bed = true;
        }
        public void CAP_dial_Raund9_182()//181
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 181;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            random_pl = 0;
            GlobalSet.CAP_Plase = random_pl;
            Fish_CAP.GetComponent<Animator>().SetInteger("Dvij", random_pl);
        }
        public void CAP_dial_Raund9_183()//182
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 182;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_184()//183
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 183;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_185()//184
        {
            R4_au2.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 184;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_186()//185
        {
            R4_au5.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 185;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            SK_SV.SetActive(false);
            R9_ING_good = true;
        }
        public void ING_dial_Raund9_187()//186
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 186;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_188()//187
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 187;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund9_189()//188
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 188;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close of the ING_STRAH branch, with new music through New_music and Change_music.
        /// </summary>
        public void CAP_dial_Raund9_190()//189
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 189;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
            Music_Val.New_music();
            Music_Val.Change_music();
        }

        //
        // Раунд 10
        //

        public void CAP_dial_Raund10_191()//190
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 190;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_192()//191
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 191;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_193()//192
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 192;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_194()//193
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 193;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_195()//194
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 194;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_196()//195
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 195;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_197()//196
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 196;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_198()//197
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 197;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_199()//198
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 198;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_200()//199
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 199;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund10_201()//200
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 200;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close of round 10's first scene. After this, each of LOCK_OR, LOCK_KA and LOCK_OB adds
        /// to R10_trig, and R10_vois picks the next line.
        /// </summary>
        public void PIL_dial_Raund10_202()//201
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_PIL();
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 201;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        /// <summary>
        /// First lock's line, reached from R10_vois with a count of 1. It clears history again, so
        /// the next step rolls Random_vois.
        /// </summary>
        public void PIL_dial_Raund10_203()//202
        {
            Creat_Hero.Creat_PIL();
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 202;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
        }
        public void PIL_dial_Raund10_204()//203
        {
            R10_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 203;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close after the second lock; in MODE 2 it calls Multyplayer.HOD4.
        /// </summary>
        public void PIL_dial_Raund10_205()//204
        {
            R6_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 204;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD4();
            }
        }
        public void PIL_dial_Raund10_206()//205
        {
            R10_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_PIL();
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 205;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close after the third lock, also calling HOD4 in MODE 2.
        /// </summary>
        public void CAP_dial_Raund10_207()//206
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 206;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD4();
            }
        }


        //
        // Раунд 11
        //

        public void CAP_dial_Raund11_208()//207
        {
            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 207;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_209()//208
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 208;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_210()//209
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 209;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_211()//210
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 210;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_212()//211
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 211;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_213()//212
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 212;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ING_dial_Raund11_214()//213
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 213;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_215()//214
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 214;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_216()//215
        {
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 215;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_217()//216
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 216;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void PIL_dial_Raund11_218()//217
        {
            Creat_Hero.Creat_PIL();
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 217;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_219()//218
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 218;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
        }
        public void CAP_dial_Raund11_220()//219
        {
            if (FBPP.GetInt("Clip15", 0) == 0)
            {
                Steam_Achi.Achi_MUSSTAT();
                FBPP.SetInt("Clip15", 1);
            }

            Music_val.Vibor_audio = 15;
            Music_Val.Change_music();

            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 219;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Camera_Trigger.Active_Defolt();
            BG_GAME.GetComponent<Animator>().SetBool("DVOFF", true);
            UP_SV.SetActive(true);
            OR_SV.SetActive(true);
            ME_SV.SetActive(true);
            KA_SV.SetActive(true);
            NA_SV.SetActive(true);
            OB_SV.SetActive(true);
            DV_SV.SetActive(true);
        }
        public void ORT_dial_Raund11_221()//220
        {
            R3_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 220;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
        }
        public void CAP_dial_Raund11_222()//221
        {
            R11_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 221;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Pl_prizrak.SetActive(false);
        }
        public void ORT_dial_Raund11_223()//222
        {
            R7_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 222;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
            Prizrak_final.SetActive(true);
        }
        public void CAP_dial_Raund11_224()//223
        {
            R6_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 223;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Pl_prizrak.SetActive(false);
        }
        public void CAP_dial_Raund11_225()//224
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 224;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ORT_dial_Raund11_226()//225
        {
            R11_au2.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 225;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Plansh_cup2.SetActive(false);
            Pl_prizrak.SetActive(true);
        }
        public void CAP_dial_Raund11_227()//226
        {
            R11_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 226;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Pl_prizrak.SetActive(false);
            R11_VIBOR.SetActive(true);
            Spase = false;
        }
        public void CAP_dial_Raund11_228()//227
        {
            R11_au3.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 227;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_229()//228
        {
            R11_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 228;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Prizrak_final.SetActive(false);
        }
        /// <summary>
        /// Close of the R11_YES branch. It sets HOD_CUP, calls HOD2 in MODE 2 and moves the music
        /// on with Next_music.
        /// </summary>
        public void ING_dial_Raund11_230()//229
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 229;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            GlobalSet.HOD_CUP = true;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD2();
            }
            Music_Val.Next_music();
        }
        /// <summary>
        /// First line of the R11_NO branch.
        /// </summary>
        public void CAP_dial_Raund11_231()//230
        {
            R11_au3.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 230;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close of the R11_NO branch. It clears three Prijok flags and leaves Prijok_CUP as it
        /// was. It also puts the captain back on place 0 and sets HOD_CUP.
        /// </summary>
        public void CAP_dial_Raund11_232()//231
        {
            R11_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 231;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Prizrak_final.SetActive(false);
            random_pl = 0;
            GlobalSet.CAP_Plase = random_pl;
            Fish_CAP.GetComponent<Animator>().SetInteger("Dvij", random_pl);
            history = false;
            GlobalSet.HOD_CUP = true;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD1();
            }
            Music_Val.Next_music();
        }
        /// <summary>
        /// Entry into the engineer's branch from outside Next_dial. It sets dial and history
        /// itself, adds to navik_o9 and spends one NAVIK_ING point. It then hides NAVIK and
        /// switches to music track 16 behind the Clip13 key.
        /// </summary>
        public void ING_dial_Raund11_233()//232
        {
            Navig_dial.navik_o9++;
            if (FBPP.GetInt("Clip13", 0) == 0)
            {
                Steam_Achi.Achi_MUSSTAT();
                FBPP.SetInt("Clip13", 1);
            }

            Music_val.Vibor_audio = 16;
            Music_Val.Change_music();

            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            GlobalSet.NAVIK_ING--;
            NAVIK.SetActive(false);
            history = true;
            dial = 232;
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 232;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Camera_Trigger.Active_Defolt();
        }
        public void ING_dial_Raund11_234()//233
        {
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 233;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            CMD.SetActive(true);
        }
        public void ING_dial_Raund11_235()//234
        {
            CMD.SetActive(false);
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 234;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Admin.SetActive(true);
            Spase = false;
        }
        /// <summary>
        /// One Admin outcome. It hides Admin, gives Spase back, sets HOD_ING and R11_ING_Admin, and
        /// calls HOD2 in MODE 2.
        /// </summary>
        public void ING_dial_Raund11_236()//235
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_ING();
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 235;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Admin.SetActive(false);
            history = false;
            GlobalSet.HOD_ING = true;
            Spase = true;
            R11_ING_Admin = true;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD2();
            }
        }
        /// <summary>
        /// Other Admin outcome, with the same resets except that R11_ING_Admin is set to false.
        /// </summary>
        public void ING_dial_Raund11_237()//236
        {
            R4_au3.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Vibor_POD.Scritie_ing();
            GetComponent<Text>().text = string.Empty;
            dial_text = 236;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Admin.SetActive(false);
            history = false;
            GlobalSet.HOD_ING = true;
            Spase = true;
            R11_ING_Admin = false;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD2();
            }
        }
        /// <summary>
        /// Entry into the medic's branch from outside Next_dial. It sets dial and history itself,
        /// adds to navik_o8 and spends one NAVIK_MED point. It then switches to music track 17
        /// behind the Clip16 key.
        /// </summary>
        public void MED_dial_Raund11_238()//237
        {
            Navig_dial.navik_o8++;
            if (FBPP.GetInt("Clip16", 0) == 0)
            {
                Steam_Achi.Achi_MUSSTAT();
                FBPP.SetInt("Clip16", 1);
            }

            Music_val.Vibor_audio = 17;
            Music_Val.Change_music();

            GlobalSet.Prijok_CUP = true;
            GlobalSet.Prijok_ING = true;
            GlobalSet.Prijok_MED = true;
            GlobalSet.Prijok_PIL = true;
            GlobalSet.NAVIK_MED--;
            NAVIK.SetActive(false);
            history = true;
            dial = 237;
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 237;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_239()//238
        {
            R11_au4.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 238;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            effeckts.RAZ_void();
        }
        public void ORT_dial_Raund11_240()//239
        {
            R11_au4.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            GetComponent<Text>().text = string.Empty;
            dial_text = 239;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
            Plansh_med.SetActive(false);
        }
        public void ORT_dial_Raund11_241()//240
        {
            R11_au4.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 240;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_242()//241
        {
            R8_au2.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 241;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(false);
            Demon_planh.SetActive(false);
        }
        public void ORT_dial_Raund11_243()//242
        {
            R11_au4.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 242;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
            Plansh_med.SetActive(false);
        }
        public void MED_dial_Raund11_244()//243
        {
            R4_au3.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 243;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(false);
            Demon_planh.SetActive(false);
        }
        public void ORT_dial_Raund11_245()//244
        {
            R11_au4.GetComponent<AudioSource>().Play();
            GetComponent<Text>().text = string.Empty;
            dial_text = 244;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
            Plansh_med.SetActive(false);
        }
        public void MED_dial_Raund11_246()//245
        {
            R4_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 245;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(false);
            Demon_planh.SetActive(false);
            R11_VIBOR_MED.SetActive(true);
            Spase = false;
        }
        /// <summary>
        /// Sets dial to 246 itself, so it gives the same result whether R11_MED_YES or Next_dial
        /// calls it.
        /// </summary>
        public void MED_dial_Raund11_247()//246
        {
            Click.GetComponent<AudioSource>().Play();
            R11_au5.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 246;
            dial = 246;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            R11_VIBOR_MED.SetActive(false);
            Spase = true;
        }
        public void MED_dial_Raund11_248()//247
        {
            R8_au2.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 247;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_249()//248
        {
            R11_au5.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 248;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_250()//249
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 249;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_251()//250
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 250;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_252()//251
        {
            R4_au2.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 251;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        /// <summary>
        /// Close of the 249 branch. It hides Obelisk and SK_SE, sets HOD_MED and R11_MED_help, and
        /// calls HOD3 in MODE 2.
        /// </summary>
        public void MED_dial_Raund11_253()//252
        {
            R4_au2.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 252;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Obelisk.SetActive(false);
            SK_SE.SetActive(false);
            history = false;
            GlobalSet.HOD_MED = true;
            R11_MED_help = true;
            if (GlobalSet.MODE == 2)
            {
                Multyplayer.HOD3();
            }
            Music_Val.New_music();
        }
        public void CAP_dial_Raund11_254()//253
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 253;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void CAP_dial_Raund11_255()//254
        {
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 254;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void ORT_dial_Raund11_256()//255
        {
            R11_au4.GetComponent<AudioSource>().Play();
            effeckts.RAZ_void();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 255;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
            Plansh_med.SetActive(false);
        }
        public void MED_dial_Raund11_257()//256
        {
            R11_au5.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 256;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(false);
            Demon_planh.SetActive(false);
        }
        public void MED_dial_Raund11_258()//257
        {
            R8_au3.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 257;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_259()//258
        {
            R2_au1.GetComponent<AudioSource>().Play();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 258;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            GlobalSet.HP_Med = 0;
            Smert_Status.SetActive(true);
            effeckts.Uron_void();
            R11_MED_dead = true;
        }
        /// <summary>
        /// Close of the 253 branch; it moves the music on with Next_music.
        /// </summary>
        public void CAP_dial_Raund11_260()//259
        {
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_CAP();
            Vibor_POD.Scritie_cup();
            GetComponent<Text>().text = string.Empty;
            dial_text = 259;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            Music_Val.Next_music();
        }
        public void ORT_dial_Raund11_261()//260
        {
            Click.GetComponent<AudioSource>().Play();
            R11_au6.GetComponent<AudioSource>().Play();
            Spase = true;
            dial = 260;
            effeckts.RAZ_void();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 260;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
            Plansh_med.SetActive(false);
            R11_VIBOR_MED.SetActive(false);
        }
        public void ORT_dial_Raund11_262()//261
        {
            R11_au6.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            effeckts.RAZ_void();
            GetComponent<Text>().text = string.Empty;
            dial_text = 261;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }
        public void MED_dial_Raund11_263()//262
        {
            R8_au1.GetComponent<AudioSource>().Play();
            effeckts.RAZ_def();
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 262;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            Demon_hero.SetActive(false);
            Demon_planh.SetActive(false);
        }
        /// <summary>
        /// Close of the 260 branch. It also sets HP_Med to 0, shows Smert_Status and sets
        /// R11_MED_dead.
        /// </summary>
        public void MED_dial_Raund11_264()//263
        {
            R2_au1.GetComponent<AudioSource>().Play();
            GlobalSet.Prijok_CUP = false;
            GlobalSet.Prijok_ING = false;
            GlobalSet.Prijok_MED = false;
            GlobalSet.Prijok_PIL = false;
            Creat_Hero.Creat_MED();
            Vibor_POD.Scritie_med();
            GetComponent<Text>().text = string.Empty;
            dial_text = 263;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
            history = false;
            Music_Val.Next_music();
            effeckts.Uron_void();
            GlobalSet.HP_Med = 0;
            Smert_Status.SetActive(true);
            R11_MED_dead = true;
        }
        public void PIL_dial_Raund11_265()//264
        {
            R10_au1.GetComponent<AudioSource>().Play();
            Vibor_POD.Scritie_pil();
            GetComponent<Text>().text = string.Empty;
            dial_text = 264;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void Dial_Random266()//265
        {
            GetComponent<Text>().text = string.Empty;
            dial_text = 265;
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }


        public void OnEnable()
        {
            InputActions.Enable();
            ing_vois = 0;
            // With DOWNLOAD false, each round sets dial one below its first line and sets history
            // only when the needed heroes live; Next_dial then adds one. Example: round 3 with
            // HP_Cap 2 sets 104, so the first line shown is 105. With a needed hero down, history
            // is false, and Next_dial rolls Random_vois instead.
            if (GlobalSet.DOWNLOAD == false)
            {
                if (GlobalSet.RAUND == 1)
                {
                    dial = 0;
                    CUP_dial1();
                }
                else if (GlobalSet.RAUND == 2)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Med > 0 && GlobalSet.HP_Ing > 0 && GlobalSet.HP_Pil > 0)
                    {
                        // Fishka3 is hidden for the round 2 search; Update shows it again when the
                        // search ends.
                        Fishka3.SetActive(false);
                        history = true;
                        dial = 89;
                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 3)
                {
                    if (GlobalSet.HP_Cap > 0)
                    {
                        Fishka3.SetActive(true);
                        history = true;
                        dial = 104;
                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();

                }
                else if (GlobalSet.RAUND == 4)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Ing > 0 && GlobalSet.HP_Med > 0)
                    {
                        dial = 114;
                        history = true;

                        // Prizrak_MED comes back in round 4 only if LOCK_MED was not done in round
                        // 3.
                        if (R3_Lock_MED == false)
                        {
                            Prizrak_MED.SetActive(true);
                        }


                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();

                }
                else if (GlobalSet.RAUND == 5)
                {
                    if (GlobalSet.HP_Cap > 0)
                    {
                        dial = 123;
                        history = true;
                    }
                    else
                    {
                        history = false;
                    }
                    if (GlobalSet.HP_Cap > 0)
                    {
                        dial = 123;

                    }

                    Prizrak_MED.SetActive(false);
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 6)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Pil > 0)
                    {
                        dial = 131;
                        history = true;
                        // Round 6 also raises HOD_PIL when the captain and pilot live.
                        GlobalSet.HOD_PIL = true;


                        if (R5_Lock_NAVI == false)
                        {
                            Prizrak_NAVI.SetActive(true);
                        }


                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 7)
                {
                    if (GlobalSet.HP_Cap > 0)
                    {
                        dial = 139;
                        history = true;
                    }
                    else
                    {
                        history = false;
                    }

                    Prizrak_NAVI.SetActive(false);
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 8)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Med > 0)
                    {
                        dial = 152;
                        history = true;

                        // Prizrak_UP comes back in round 8 only if LOCK_UP was not done in round
                        // 7.
                        if (R7_Lock_UP == false)
                        {
                            Prizrak_UP.SetActive(true);
                        }
                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 9)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Ing > 0)
                    {
                        dial = 164;
                        history = true;
                    }
                    else
                    {
                        history = false;
                    }
                    Prizrak_UP.SetActive(false);
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 10)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Pil > 0)
                    {
                        dial = 189;
                        history = true;
                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();
                }
                else if (GlobalSet.RAUND == 11)
                {
                    if (GlobalSet.HP_Cap > 0 && GlobalSet.HP_Pil > 0 && GlobalSet.HP_Ing > 0 && GlobalSet.HP_Med > 0)
                    {
                        dial = 206;
                        history = true;
                    }
                    else
                    {
                        history = false;
                    }
                    Next_dial();
                }

            }
            else
            {
                // With DOWNLOAD true no value is set, so Next_dial continues from whatever dial
                // already holds.
                Fishka3.SetActive(true);
                Next_dial();
            }
        }

        private void OnDisable()
        {
            // Pairs with the Enable call at the start of OnEnable.
            InputActions.Disable();
        }
        /// <summary>
        /// Public counterparts of IA_Dis and IA_En. Update sets the state again on every frame.
        /// </summary>
        public void InputDisable()
        {
            InputActions.Disable();
        }
        public void InputEnable()
        {
            InputActions.Enable();
        }


        void Localize()
        {
            if (Text_dial.activeSelf == true)
            {
                // The line still typing is stopped and cleared first, so a choice or a language
                // change never types two lines into the same label.
                if (typing != null) StopCoroutine(typing);
                // Line methods clear the label before calling this, so while Text_dial is hidden
                // the label stays empty.
                GetComponent<Text>().text = string.Empty;
                typing = StartCoroutine(TextCoroutine());
            }
        }
        //
        // Пропуск текста
        //
        string textout;
        /// <summary>
        /// Handle of the running typing coroutine. Localize and Next_dial stop it before a new line
        /// starts.
        /// </summary>
        Coroutine typing;
        /// <summary>
        /// True while TextCoroutine is typing. Click_HERO and Probel read it, so the first press
        /// finishes the line instead of advancing.
        /// </summary>
        public bool test;
        /// <summary>
        /// Set by Click_HERO or Probel to finish typing at once. Only Next_dial clears it, so a
        /// retype after a language change, before the next step, finishes right after its first
        /// character.
        /// </summary>
        public bool test2;
        IEnumerator TextCoroutine()
        {
            // Types one character every 0.02 s, so a 50-character line takes about 1 s. When test2
            // turns true, the next character step puts the whole line in place and stops.
            if (MENU.MenuM == false)
            {
                textout = LocalizationManager.Localize(LocalizationKeys[dial_text]);
                test = true;
                foreach (char c in textout)
                {
                    GetComponent<Text>().text += c.ToString();
                    if (test2 == false)
                        yield return new WaitForSeconds(0.02f);
                    else
                    {
                        GetComponent<Text>().text = string.Empty;
                        GetComponent<Text>().text = textout;
                        break;
                    }

                }
                test = false;
            }
            else
            {
                // While MENU.MenuM is true, the whole line appears at once and test is not
                // touched.
                GetComponent<Text>().text = LocalizationManager.Localize(LocalizationKeys[dial_text]);
            }

        }

        public int dial_text;
        public void Next_dial()
        {
            // Clears the skip flag, stops typing and removes the language handler before choosing,
            // so the new line's method adds the only handler.
            test2 = false;
            if (typing != null) StopCoroutine(typing);
            LocalizationManager.LocalizationChanged -= Localize;
            // Rule order: tutorial modes first, then the current round's rule, else a Random_vois
            // roll.
            if (obuth == true)
            {
                dial++;
            }
            else if (NOT_obuth == true)
            {
                NOT_Obutch();
            }
            else if (GlobalSet.RAUND == 2)
            {
                // Rounds 2–7 share one rule: dial++ only while the captain lives and a scene is
                // running, otherwise a random remark.
                if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;

                }
                else
                {
                    Random_vois();
                }

            }
            else if (GlobalSet.RAUND == 3)
            {
                if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 4)
            {
                if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 5)
            {
                if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 6)
            {
                if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 7)
            {
                if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 8)
            {
                if (dial == 153 && R3_Lock_MED == false && R7_Lock_UP == false)
                {
                    dial = 154;
                }
                else if (dial == 153 && R3_Lock_MED == false && R7_Lock_UP == true)
                {
                    dial = 155;
                }
                else if (dial == 153 && R3_Lock_MED == true)
                {
                    dial = 155;
                }
                else if (dial == 155 && R3_Lock_MED == false && R7_Lock_UP == true)
                {
                    dial = 164;
                }
                else if (dial == 155 && R3_Lock_MED == true)
                {
                    dial = 156;
                }
                else if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 9)
            {
                // Round 9: 165 returns to round 8's short close while LOCK_UP is undone, 182 goes
                // back to 176, and other values follow the shared rule.
                if (dial == 165 && R7_Lock_UP == false)
                {
                    dial = 154;
                }
                else if (dial == 182)
                {
                    dial = 176;
                }
                else if (GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 10)
            {
                if (R9_Lock_SK == false && GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial = 176;
                }
                else if (R9_Lock_SK == true && GlobalSet.HP_Cap > 0 && history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else if (GlobalSet.RAUND == 11)
            {
                // Round 11 steps with history alone, without the captain's HP check, except at
                // dial 248, where it splits three ways.
                if (dial == 248)
                {
                    if (MED_Otpizdil == false && R3_Lock_MED == true && GlobalSet.HP_Cap > 0)
                    {
                        dial = 249;
                    }
                    else if (GlobalSet.HP_Cap == 0)
                    {
                        dial = 260;
                    }
                    else
                    {
                        dial = 253;
                    }
                }
                else if (history == true)
                {
                    dial++;
                }
                else
                {
                    Random_vois();
                }
            }
            else
            {
                Random_vois();

            }

            // Each number runs at most one method. Dial 0 and 121–123 have no branch here. The
            // line methods that write dial themselves write back their own number, so one call
            // never runs two lines.
            if (dial == 1)
            {
                CUP_dial2();
            }
            if (dial == 2)
            {
                CUP_dial3();
            }
            if (dial == 3)
            {
                ING_dial4();
            }
            if (dial == 4)
            {
                ING_dial5();
            }
            if (dial == 5)
            {
                ING_dial6();
            }
            if (dial == 6)
            {
                ING_dial7();
            }
            if (dial == 7)
            {
                ING_dial8();
            }
            if (dial == 8)
            {
                ING_dial9();
            }
            if (dial == 9)
            {
                ING_dial10();
            }
            if (dial == 10)
            {
                ING_dial11();
            }
            if (dial == 11)
            {
                ING_dial12();
            }
            if (dial == 12)
            {
                CUP_dial13();
            }
            if (dial == 13)
            {
                MED_dial14();
            }
            if (dial == 14)
            {
                MED_dial15();
            }
            if (dial == 15)
            {
                MED_dial16();
            }
            if (dial == 16)
            {
                MED_dial17();
            }
            if (dial == 17)
            {
                CUP_dial18();
            }
            if (dial == 18)
            {
                PIL_dial19();
            }
            if (dial == 19)
            {
                PIL_dial20();
            }
            if (dial == 20)
            {
                PIL_dial21();
            }
            if (dial == 21)
            {
                PIL_dial22();
            }
            if (dial == 22)
            {
                CUP_dial23();
            }
            if (dial == 23)
            {
                PIL_dial24();
            }
            if (dial == 24)
            {
                PIL_dial25();
            }
            if (dial == 25)
            {
                CUP_dial26();
            }
            if (dial == 26)
            {
                PIL_dial27();
            }
            if (dial == 27)
            {
                CUP_dial28();
            }
            if (dial == 28)
            {
                PIL_dial29();
            }
            if (dial == 29)
            {
                CUP_dial30();
            }
            if (dial == 30)
            {
                CUP_dial31();
            }
            if (dial == 31)
            {
                CUP_dial32();
            }
            if (dial == 32)
            {
                MED_dial33();
            }
            if (dial == 33)
            {
                ING_dial34();
            }
            if (dial == 34)
            {
                PIL_dial35();
            }
            if (dial == 35)
            {
                CUP_dial36();
            }
            if (dial == 36)
            {
                PIL_dial37();
            }
            if (dial == 37)
            {
                CUP_dial38();
            }
            if (dial == 38)
            {
                ING_dial39();
            }
            if (dial == 39)
            {
                CUP_dial40();
            }
            if (dial == 40)
            {
                CUP_dial41();
            }
            if (dial == 41)
            {
                ING_dial42();
            }
            if (dial == 42)
            {
                MED_dial43();
            }
            if (dial == 43)
            {
                PIL_dial44();
            }
            if (dial == 44)
            {
                CUP_dial45();
            }
            if (dial == 45)
            {
                CUP_dial46();
            }
            if (dial == 46)
            {
                ING_dial47();
            }
            if (dial == 47)
            {
                ING_dial48();
            }
            if (dial == 48)
            {
                ING_dial49();
            }
            if (dial == 49)
            {
                ING_dial50();
            }
            if (dial == 50)
            {
                ING_dial51();
            }
            if (dial == 51)
            {
                ING_dial52();
            }
            if (dial == 52)
            {
                ING_dial53();
            }
            if (dial == 53)
            {
                ING_dial54();
            }
            if (dial == 54)
            {
                ING_dial55();
            }
            if (dial == 55)
            {
                ING_dial56();
            }
            if (dial == 56)
            {
                ING_dial57();
            }
            if (dial == 57)
            {
                CAP_dial_Random58();
            }
            if (dial == 58)
            {
                CAP_dial_Random59();
            }
            if (dial == 59)
            {
                CAP_dial_Random60();
            }
            if (dial == 60)
            {
                CAP_dial_Random61();
            }
            if (dial == 61)
            {
                CAP_dial_Random62();
            }
            if (dial == 62)
            {
                CAP_dial_Random63();
            }
            if (dial == 63)
            {
                CAP_dial_Random64();
            }
            if (dial == 64)
            {
                CAP_dial_Random65();
            }
            if (dial == 65)
            {
                CAP_dial_Random66();
            }
            if (dial == 66)
            {
                ING_dial_Random67();
            }
            if (dial == 67)
            {
                ING_dial_Random68();
            }
            if (dial == 68)
            {
                ING_dial_Random69();
            }
            if (dial == 69)
            {
                ING_dial_Random70();
            }
            if (dial == 70)
            {
                ING_dial_Random71();
            }
            if (dial == 71)
            {
                ING_dial_Random72();
            }
            if (dial == 72)
            {
                ING_dial_Random73();
            }
            if (dial == 73)
            {
                ING_dial_Random74();
            }
            if (dial == 74)
            {
                MED_dial_Random75();
            }
            if (dial == 75)
            {
                MED_dial_Random76();
            }
            if (dial == 76)
            {
                MED_dial_Random77();
            }
            if (dial == 77)
            {
                MED_dial_Random78();
            }
            if (dial == 78)
            {
                MED_dial_Random79();
            }
            if (dial == 79)
            {
                MED_dial_Random80();
            }
            if (dial == 80)
            {
                MED_dial_Random81();
            }
            if (dial == 81)
            {
                MED_dial_Random82();
            }
            if (dial == 82)
            {
                PIL_dial_Random83();
            }
            if (dial == 83)
            {
                PIL_dial_Random84();
            }
            if (dial == 84)
            {
                PIL_dial_Random85();
            }
            if (dial == 85)
            {
                PIL_dial_Random86();
            }
            if (dial == 86)
            {
                PIL_dial_Random87();
            }
            if (dial == 87)
            {
                PIL_dial_Random88();
            }
            if (dial == 88)
            {
                PIL_dial_Random89();
            }
            if (dial == 89)
            {
                PIL_dial_Random90();
            }
            if (dial == 90)
            {
                CAP_dial_Raund2_91();
            }
            if (dial == 91)
            {
                CAP_dial_Raund2_92();
            }
            if (dial == 92)
            {
                CAP_dial_Raund2_93();
            }
            if (dial == 93)
            {
                ING_dial_Raund2_94();
            }
            if (dial == 94)
            {
                PIL_dial_Raund2_95();
            }
            if (dial == 95)
            {
                CAP_dial_Raund2_96();
            }
            if (dial == 96)
            {
                MED_dial_Raund2_97();
            }
            if (dial == 97)
            {
                CAP_dial_Raund2_98();
            }
            if (dial == 98)
            {
                MED_dial_Raund2_99();
            }
            if (dial == 99)
            {
                CAP_dial_Raund2_100();
            }
            if (dial == 100)
            {
                CAP_dial_Raund2_101();
            }
            if (dial == 101)
            {
                MED_dial_Raund2_102();
            }
            if (dial == 102)
            {
                CAP_dial_Raund2_103();
            }
            if (dial == 103)
            {
                MED_dial_Raund2_104();
            }
            if (dial == 104)
            {
                CAP_dial_Raund2_105();
            }
            if (dial == 105)
            {
                CAP_dial_Raund3_106();
            }
            if (dial == 106)
            {
                CAP_dial_Raund3_107();
            }
            if (dial == 107)
            {
                CAP_dial_Raund3_108();
            }
            if (dial == 108)
            {
                ORT_dial_Raund3_109();
            }
            if (dial == 109)
            {
                CAP_dial_Raund3_110();
            }
            if (dial == 110)
            {
                ORT_dial_Raund3_111();
            }
            if (dial == 111)
            {
                CAP_dial_Raund3_112();
            }
            if (dial == 112)
            {
                CAP_dial_Raund3_113();
            }
            if (dial == 113)
            {
                CAP_dial_Raund3_114();
            }
            if (dial == 114)
            {
                CAP_dial_Raund3_115();
            }
            if (dial == 115)
            {
                CAP_dial_Raund4_116();
            }
            if (dial == 116)
            {
                CAP_dial_Raund4_117();
            }
            if (dial == 117)
            {
                ING_dial_Raund4_118();
            }
            if (dial == 118)
            {
                CAP_dial_Raund4_119();
            }
            if (dial == 119)
            {
                ING_dial_Raund4_120();
            }
            if (dial == 120)
            {
                CAP_dial_Raund4_121();
            }
            if (dial == 124)
            {
                CAP_dial_Raund5_125();
            }
            if (dial == 125)
            {
                CAP_dial_Raund5_126();
            }
            if (dial == 126)
            {
                CAP_dial_Raund5_127();
            }
            if (dial == 127)
            {
                ORT_dial_Raund5_128();
            }
            if (dial == 128)
            {
                CAP_dial_Raund5_129();
            }
            if (dial == 129)
            {
                CAP_dial_Raund5_130();
            }
            if (dial == 130)
            {
                CAP_dial_Raund5_131();
            }
            if (dial == 131)
            {
                CAP_dial_Raund5_132();
            }
            if (dial == 132)
            {
                CAP_dial_Raund6_133();
            }
            if (dial == 133)
            {
                CAP_dial_Raund6_134();
            }
            if (dial == 134)
            {
                CAP_dial_Raund6_135();
            }
            if (dial == 135)
            {
                PIL_dial_Raund6_136();
            }
            if (dial == 136)
            {
                CAP_dial_Raund6_137();
            }
            if (dial == 137)
            {
                PIL_dial_Raund6_138();
            }
            if (dial == 138)
            {
                PIL_dial_Raund6_139();
            }
            if (dial == 139)
            {
                PIL_dial_Raund6_140();
            }
            if (dial == 140)
            {
                CAP_dial_Raund7_141();
            }
            if (dial == 141)
            {
                CAP_dial_Raund7_142();
            }
            if (dial == 142)
            {
                CAP_dial_Raund7_143();
            }
            if (dial == 143)
            {
                CAP_dial_Raund7_144();
            }
            if (dial == 144)
            {
                CAP_dial_Raund7_145();
            }
            if (dial == 145)
            {
                ORT_dial_Raund7_146();
            }
            if (dial == 146)
            {
                CAP_dial_Raund7_147();
            }
            if (dial == 147)
            {
                CAP_dial_Raund7_148();
            }
            if (dial == 148)
            {
                CAP_dial_Raund7_149();
            }
            if (dial == 149)
            {
                CAP_dial_Raund7_150();
            }
            if (dial == 150)
            {
                CAP_dial_Raund7_151();
            }
            if (dial == 151)
            {
                CAP_dial_Raund7_152();
            }
            if (dial == 152)
            {
                CAP_dial_Raund7_153();
            }
            if (dial == 153)
            {
                CAP_dial_Raund8_154();
            }
            if (dial == 154)
            {
                CAP_dial_Raund8_155();
            }
            if (dial == 155)
            {
                CAP_dial_Raund8_156();
            }
            if (dial == 156)
            {
                CAP_dial_Raund8_157();
            }
            if (dial == 157)
            {
                CAP_dial_Raund8_158();
            }
            if (dial == 158)
            {
                CAP_dial_Raund8_159();
            }
            if (dial == 159)
            {
                MED_dial_Raund8_160();
            }
            if (dial == 160)
            {
                MED_dial_Raund8_161();
            }
            if (dial == 161)
            {
                MED_dial_Raund8_162();
            }
            if (dial == 162)
            {
                MED_dial_Raund8_163();
            }
            if (dial == 163)
            {
                CAP_dial_Raund8_164();
            }
            if (dial == 164)
            {
                CAP_dial_Raund8_165();
            }
            if (dial == 165)
            {
                CAP_dial_Raund9_166();
            }
            if (dial == 166)
            {
                CAP_dial_Raund9_167();
            }
            if (dial == 167)
            {
                CAP_dial_Raund9_168();
            }
            if (dial == 168)
            {
                CAP_dial_Raund9_169();
            }
            if (dial == 169)
            {
                CAP_dial_Raund9_170();
            }
            if (dial == 170)
            {
                ING_dial_Raund9_171();
            }
            if (dial == 171)
            {
                ING_dial_Raund9_172();
            }
            if (dial == 172)
            {
                ING_dial_Raund9_173();
            }
            if (dial == 173)
            {
                CAP_dial_Raund9_174();
            }
            if (dial == 174)
            {
                ING_dial_Raund9_175();
            }
            if (dial == 175)
            {
                ING_dial_Raund9_176();
            }
            if (dial == 176)
            {
                CAP_dial_Raund9_177();
            }
            if (dial == 177)
            {
                ING_dial_Raund9_178();
            }
            if (dial == 178)
            {
                ING_dial_Raund9_179();
            }
            if (dial == 179)
            {
                ING_dial_Raund9_180();
            }
            if (dial == 180)
            {
                ING_dial_Raund9_181();
            }
            if (dial == 181)
            {
                CAP_dial_Raund9_182();
            }
            if (dial == 182)
            {
                CAP_dial_Raund9_183();
            }
            if (dial == 183)
            {
                ING_dial_Raund9_184();
            }
            if (dial == 184)
            {
                ING_dial_Raund9_185();
            }
            if (dial == 185)
            {
                ING_dial_Raund9_186();
            }
            if (dial == 186)
            {
                ING_dial_Raund9_187();
            }
            if (dial == 187)
            {
                ING_dial_Raund9_188();
            }
            if (dial == 188)
            {
                ING_dial_Raund9_189();
            }
            if (dial == 189)
            {
                CAP_dial_Raund9_190();
            }
            if (dial == 190)
            {
                CAP_dial_Raund10_191();
            }
            if (dial == 191)
            {
                CAP_dial_Raund10_192();
            }
            if (dial == 192)
            {
                CAP_dial_Raund10_193();
            }
            if (dial == 193)
            {
                CAP_dial_Raund10_194();
            }
            if (dial == 194)
            {
                CAP_dial_Raund10_195();
            }
            if (dial == 195)
            {
                CAP_dial_Raund10_196();
            }
            if (dial == 196)
            {
                CAP_dial_Raund10_197();
            }
            if (dial == 197)
            {
                CAP_dial_Raund10_198();
            }
            if (dial == 198)
            {
                CAP_dial_Raund10_199();
            }
            if (dial == 199)
            {
                CAP_dial_Raund10_200();
            }
            if (dial == 200)
            {
                CAP_dial_Raund10_201();
            }
            if (dial == 201)
            {
                PIL_dial_Raund10_202();
            }
            if (dial == 202)
            {
                PIL_dial_Raund10_203();
            }
            if (dial == 203)
            {
                PIL_dial_Raund10_204();
            }
            if (dial == 204)
            {
                PIL_dial_Raund10_205();
            }
            if (dial == 205)
            {
                PIL_dial_Raund10_206();
            }
            if (dial == 206)
            {
                CAP_dial_Raund10_207();
            }
            if (dial == 207)
            {
                CAP_dial_Raund11_208();
            }
            if (dial == 208)
            {
                CAP_dial_Raund11_209();
            }
            if (dial == 209)
            {
                CAP_dial_Raund11_210();
            }
            if (dial == 210)
            {
                CAP_dial_Raund11_211();
            }
            if (dial == 211)
            {
                CAP_dial_Raund11_212();
            }
            if (dial == 212)
            {
                CAP_dial_Raund11_213();
            }
            if (dial == 213)
            {
                ING_dial_Raund11_214();
            }
            if (dial == 214)
            {
                CAP_dial_Raund11_215();
            }
            if (dial == 215)
            {
                MED_dial_Raund11_216();
            }
            if (dial == 216)
            {
                CAP_dial_Raund11_217();
            }
            if (dial == 217)
            {
                PIL_dial_Raund11_218();
            }
            if (dial == 218)
            {
                CAP_dial_Raund11_219();
            }
            if (dial == 219)
            {
                CAP_dial_Raund11_220();
            }
            if (dial == 220)
            {
                ORT_dial_Raund11_221();

            }
            if (dial == 221)
            {
                CAP_dial_Raund11_222();
            }
            if (dial == 222)
            {
                ORT_dial_Raund11_223();
            }
            if (dial == 223)
            {
                CAP_dial_Raund11_224();
            }
            if (dial == 224)
            {
                CAP_dial_Raund11_225();
            }
            if (dial == 225)
            {
                ORT_dial_Raund11_226();
            }
            if (dial == 226)
            {
                CAP_dial_Raund11_227();
            }
            if (dial == 227)
            {
                CAP_dial_Raund11_228();
            }
            if (dial == 228)
            {
                CAP_dial_Raund11_229();
            }
            if (dial == 229)
            {
                ING_dial_Raund11_230();
            }
            if (dial == 230)
            {
                CAP_dial_Raund11_231();
            }
            if (dial == 231)
            {
                CAP_dial_Raund11_232();
            }
            if (dial == 232)
            {
                ING_dial_Raund11_233();
            }
            if (dial == 233)
            {
                ING_dial_Raund11_234();
            }
            if (dial == 234)
            {
                ING_dial_Raund11_235();
            }
            if (dial == 235)
            {
                ING_dial_Raund11_236();
            }
            if (dial == 236)
            {
                ING_dial_Raund11_237();
            }
            if (dial == 237)
            {
                MED_dial_Raund11_238();
            }
            if (dial == 238)
            {
                MED_dial_Raund11_239();
            }
            if (dial == 239)
            {
                ORT_dial_Raund11_240();
            }
            if (dial == 240)
            {
                ORT_dial_Raund11_241();
            }
            if (dial == 241)
            {
                MED_dial_Raund11_242();
            }
            if (dial == 242)
            {
                ORT_dial_Raund11_243();
            }
            if (dial == 243)
            {
                MED_dial_Raund11_244();
            }
            if (dial == 244)
            {
                ORT_dial_Raund11_245();
            }
            if (dial == 245)
            {
                MED_dial_Raund11_246();
            }
            if (dial == 246)
            {
                MED_dial_Raund11_247();
            }
            if (dial == 247)
            {
                MED_dial_Raund11_248();

            }
            if (dial == 248)
            {
                MED_dial_Raund11_249();
            }
            if (dial == 249)
            {
                CAP_dial_Raund11_250();
            }
            if (dial == 250)
            {
                CAP_dial_Raund11_251();
            }
            if (dial == 251)
            {
                MED_dial_Raund11_252();
            }
            if (dial == 252)
            {
                MED_dial_Raund11_253();
            }
            if (dial == 253)
            {
                CAP_dial_Raund11_254();
            }
            if (dial == 254)
            {
                CAP_dial_Raund11_255();

            }
            if (dial == 255)
            {
                ORT_dial_Raund11_256();
            }
            if (dial == 256)
            {
                MED_dial_Raund11_257();
            }
            if (dial == 257)
            {
                MED_dial_Raund11_258();
            }
            if (dial == 258)
            {
                MED_dial_Raund11_259();
            }
            if (dial == 259)
            {
                CAP_dial_Raund11_260();
            }
            if (dial == 260)
            {
                ORT_dial_Raund11_261();
            }
            if (dial == 261)
            {
                ORT_dial_Raund11_262();
            }
            if (dial == 262)
            {
                MED_dial_Raund11_263();
            }
            if (dial == 263)
            {
                MED_dial_Raund11_264();
            }
            if (dial == 264)
            {
                PIL_dial_Raund11_265();
            }
            if (dial == 265)
            {
                Dial_Random266();
            }
        }

        public void NOT_Obutch()
        {
            dial++;
            if (dial == 2)
            {
                dial = 22;
            }
            if (dial == 45)
            {
                dial = 56;
            }
        }






        public void Click_HERO()
        {
            if (test == true)
            {
                test2 = true;
            }
            else if (GlobalSet.HERO == 1 && GlobalSet.HP_Cap == 0)
            {
                Dial_Random266();
            }
            else if (GlobalSet.HERO == 2 && GlobalSet.HP_Ing == 0)
            {
                Dial_Random266();
            }
            else if (GlobalSet.HERO == 3 && GlobalSet.HP_Med == 0)
            {
                Dial_Random266();
            }
            else if (GlobalSet.HERO == 4 && GlobalSet.HP_Pil == 0)
            {
                Dial_Random266();
            }
            else
                Next_dial();
        }

        public void LOCK_void()
        {
            // Maps LOCK_place to an action. 3 leads to LOCK_MED; 5 to LOCK_NAVI or LOCK_NAVI2; 1
            // to LOCK_UP or LOCK_UP2; 0 to LOCK_SK; 2, 4 and 6 to the round 10 locks; 7 to
            // LOCK_DV. Any other value does nothing.
            if (LOCK_place == 3)
            {
                LOCK_MED();
            }
            else if (LOCK_place == 5 && R5_Lock_NAVI == false)
            {
                LOCK_NAVI();
            }
            else if (LOCK_place == 5 && R5_Lock_NAVI == true)
            {
                LOCK_NAVI2();
            }
            else if (LOCK_place == 1 && R7_Lock_UP == false)
            {
                LOCK_UP();
            }
            else if (LOCK_place == 1 && R7_Lock_UP == true)
            {
                LOCK_UP2();
            }
            else if (LOCK_place == 0)
            {
                LOCK_SK();
            }
            else if (LOCK_place == 2)
            {
                LOCK_OR();
            }
            else if (LOCK_place == 4)
            {
                LOCK_KA();
            }
            else if (LOCK_place == 6)
            {
                LOCK_OB();
            }
            else if (LOCK_place == 7)
            {
                LOCK_DV();
            }
        }
        public void LOCK_MED()
        {
            NAVIK.SetActive(false);
            Prizrak_MED.SetActive(false);
            GlobalSet.NAVIK_CUP--;
            R3_Lock_MED = true;
            Steam_Achi.Achi_Sec1();
            Steam_Achi.Achi_LOCKSTAT();
            history = true;
            dial = 111;
            Next_dial();
        }
        public void LOCK_NAVI()
        {
            Camera_Trigger.Active_Defolt();
            NAVIK.SetActive(false);
            Prizrak_NAVI.SetActive(false);
            GlobalSet.NAVIK_CUP--;
            R5_Lock_NAVI = true;
            Steam_Achi.Achi_Sec2();
            Steam_Achi.Achi_LOCKSTAT();
            history = true;
            dial = 128;
            Next_dial();
        }
        public void LOCK_NAVI2()
        {
            // Repeat use of place 5. Nothing is spent or recorded; R5_navi reappears after two
            // seconds.
            Camera_Trigger.Active_Defolt();
            NAVIK.SetActive(false);
            StartCoroutine(R5_navi_IE2());
        }
        public void LOCK_UP()
        {
            // Spends one NAVIK_CUP point, records R7_Lock_UP and opens the R7_NAVIK code panel
            // instead of a dialogue line.
            NAVIK.SetActive(false);
            Prizrak_UP.SetActive(false);
            GlobalSet.NAVIK_CUP--;
            R7_Lock_UP = true;
            Steam_Achi.Achi_Sec3();
            Steam_Achi.Achi_LOCKSTAT();
            R7_NAVIK.SetActive(true);
        }
        public void LOCK_UP2()
        {
            // Repeat use of place 1 opens the code panel again without spending or recording
            // anything.
            NAVIK.SetActive(false);
            R7_NAVIK.SetActive(true);
        }
        public void LOCK_SK()
        {
            NAVIK.SetActive(false);
            GlobalSet.NAVIK_ING--;
            R9_Lock_SK = true;
            Steam_Achi.Achi_LOCKSTAT();
            history = true;
            dial = 170;
            Next_dial();
        }
        public void LOCK_OR()
        {
            // The three round 10 locks each spend one NAVIK_PIL point, set their own flag and add
            // one to R10_trig before R10_vois acts.
            NAVIK.SetActive(false);
            GlobalSet.NAVIK_PIL--;
            R10_Lock_OR = true;
            Steam_Achi.Achi_LOCKSTAT();
            R10_trig++;
            R10_void();
        }
        public void LOCK_KA()
        {
            NAVIK.SetActive(false);
            GlobalSet.NAVIK_PIL--;
            R10_Lock_KA = true;
            Steam_Achi.Achi_LOCKSTAT();
            R10_trig++;
            R10_void();
        }
        public void LOCK_OB()
        {
            NAVIK.SetActive(false);
            GlobalSet.NAVIK_PIL--;
            R10_Lock_OB = true;
            Steam_Achi.Achi_LOCKSTAT();
            R10_trig++;
            R10_void();
        }
        public void R10_void()
        {
            if (R10_trig == 1)
            {
                history = true;
                dial = 201;
                Next_dial();
            }
            else if (R10_trig == 2)
            {
                GlobalSet.HP_Pil--;
                effeckts.Uron_void();
                if (GlobalSet.HP_Pil > 0)
                {
                    history = true;
                    RANA_info.SetActive(true);
                    RANA_Status.SetActive(true);
                    R10_RANA = true;
                    dial = 202;
                    Next_dial();
                }
                else
                {
                    Next_dial();
                }
            }
            else if (R10_trig == 3)
            {
                history = true;
                dial = 204;
                Steam_Achi.Achi_Triggers();
                Next_dial();
            }
        }
        public void LOCK_DV()
        {
            NAVIK.SetActive(false);
            GlobalSet.NAVIK_CUP--;
            R11_Lock_DV = true;
            Steam_Achi.Achi_LOCKSTAT();
            history = true;
            dial = 218;
            Next_dial();
        }
        public void R5_navi_void()
        {
            // Starts R5_navi's end animation and aims the camera at Navi; two seconds later the
            // coroutine resets the bool and hides R5_navi.
            R5_navi.GetComponent<Animator>().SetBool("end", true);
            Camera_Trigger.Active_Navi();
            StartCoroutine(R5_navi_IE_end());
        }
        IEnumerator R5_navi_IE_end()
        {
            // Resets the end bool before hiding the object, so the next activation starts from the
            // normal state.
            yield return new WaitForSeconds(2f);
            R5_navi.GetComponent<Animator>().SetBool("end", false);
            R5_navi.SetActive(false);
            StopCoroutine(R5_navi_IE_end());
        }
        IEnumerator R5_navi_IE2()
        {
            // Shows R5_navi again two seconds after LOCK_NAVI2 hid NAVIK.
            yield return new WaitForSeconds(2f);
            R5_navi.SetActive(true);
            StopCoroutine(R5_navi_IE2());
        }
        public void Raund4_void()
        {
            // Picks a place 1–7, since the upper bound 8 is excluded, different from the
            // engineer's current one, and draws again on a match. Example: ING_Plase 3, roll 3,
            // draw again; roll 5 stores 5 and sends it to the Dvij integer.
            random_pl = Random.Range(1, 8);
            if (random_pl == GlobalSet.ING_Plase)
            {
                Raund4_void();
            }
            else
            {
                GlobalSet.ING_Plase = random_pl;
                Fish_ING.GetComponent<Animator>().SetInteger("Dvij", random_pl);
            }
        }
        public void Raund4_void_svet()
        {
            // Draws places 1–7 until one has damage above 0 and is not the engineer's place, then
            // lights it. At least one such place must exist when this is called.
            svet_plase = Random.Range(1, 8);
            if (svet_plase == 1 && GlobalSet.Povresjdenie_UP > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                UP_SV.SetActive(true);
            }
            else if (svet_plase == 2 && GlobalSet.Povresjdenie_OR > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                OR_SV.SetActive(true);
            }
            else if (svet_plase == 3 && GlobalSet.Povresjdenie_ME > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                ME_SV.SetActive(true);
            }
            else if (svet_plase == 4 && GlobalSet.Povresjdenie_KA > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                KA_SV.SetActive(true);
            }
            else if (svet_plase == 5 && GlobalSet.Povresjdenie_NA > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                NA_SV.SetActive(true);
            }
            else if (svet_plase == 6 && GlobalSet.Povresjdenie_OB > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                OB_SV.SetActive(true);
            }
            else if (svet_plase == 7 && GlobalSet.Povresjdenie_DV > 0 && svet_plase != GlobalSet.ING_Plase)
            {
                DV_SV.SetActive(true);
            }
            else
            {
                Raund4_void_svet();
            }
        }
        public void SVET_VOID()
        {
            // Clears all seven lights, then lights one place 1–7 chosen with no damage or engineer
            // check.
            UP_SV.SetActive(false);
            OR_SV.SetActive(false);
            ME_SV.SetActive(false);
            KA_SV.SetActive(false);
            NA_SV.SetActive(false);
            OB_SV.SetActive(false);
            DV_SV.SetActive(false);

            svet_plase = Random.Range(1, 8);
            if (svet_plase == 1)
            {
                UP_SV.SetActive(true);
            }
            else if (svet_plase == 2)
            {

                OR_SV.SetActive(true);
            }
            else if (svet_plase == 3)
            {

                ME_SV.SetActive(true);
            }
            else if (svet_plase == 4)
            {

                KA_SV.SetActive(true);
            }
            else if (svet_plase == 5)
            {

                NA_SV.SetActive(true);
            }
            else if (svet_plase == 6)
            {

                OB_SV.SetActive(true);
            }
            else if (svet_plase == 7)
            {

                DV_SV.SetActive(true);
            }
        }
        public void Info_svet_close()
        {
            info_svet.SetActive(false);
            Click.GetComponent<AudioSource>().Play();
        }

        public void Info_rana_close()
        {
            // Closes the wound panel that R10_vois shows.
            RANA_info.SetActive(false);
            Click.GetComponent<AudioSource>().Play();
        }
        public void R7_NAVIK_enter()
        {
            if (R7_InFi.GetComponent<Text>().text == "21022022")
            {
                R7_Nav_War.SetActive(true);
                history = true;
                dial = 146;
                Next_dial();
                StartCoroutine(R7_UP_IE_end2());
            }
            else
            {
                R7_Nav_Den.SetActive(true);
                StartCoroutine(R7_UP_IE_end());
            }
        }
        public void R7_NAVIK_exit()
        {
            // Closes the code panel at once, without a dialogue step.
            R7_NAVIK.SetActive(false);
        }
        IEnumerator R7_UP_IE_end()
        {
            // Hides the refusal message after six seconds so another code can be tried.
            yield return new WaitForSeconds(6f);
            R7_Nav_Den.SetActive(false);
            StopCoroutine(R7_UP_IE_end());
        }
        IEnumerator R7_UP_IE_end2()
        {
            // Twelve seconds after a match, hides the message and the panel and resets the camera.
            yield return new WaitForSeconds(12f);
            R7_Nav_War.SetActive(false);
            R7_NAVIK.SetActive(false);
            Camera_Trigger.Active_Defolt();
            StopCoroutine(R7_UP_IE_end2());
        }
        public void R9_YES()
        {
            // Answer to R9_VIBOR. It hides the panel, gives Spase back, then sets dial and calls
            // the branch's first line directly instead of going through Next_dial. ING_STRAH picks
            // the line and the achievement.
            Click.GetComponent<AudioSource>().Play();
            R9_VIBOR.SetActive(false);
            Spase = true;
            if (ING_STRAH == false)
            {
                Steam_Achi.Achi_ING2();
                dial = 177;
                ING_dial_Raund9_178();
            }
            else if (ING_STRAH == true)
            {
                Steam_Achi.Achi_ING1();
                dial = 183;
                ING_dial_Raund9_184();
            }
        }

        public void R11_YES()
        {
            Click.GetComponent<AudioSource>().Play();
            R11_VIBOR.SetActive(false);
            Spase = true;
            dial = 227;
            CAP_dial_Raund11_228();
            R11_CUP_Stay = true;
            Steam_Achi.Achi_CUP2();
        }
        public void R11_NO()
        {
            Click.GetComponent<AudioSource>().Play();
            R11_VIBOR.SetActive(false);
            Spase = true;
            dial = 230;
            CAP_dial_Raund11_231();
            R11_CUP_Stay = false;
            Steam_Achi.Achi_CUP1();
        }
        public void R11_MED_YES()
        {
            R11_VIBOR_MED.SetActive(false);
            Spase = true;
            if (MED_Otpizdil == false && R3_Lock_MED == true)
            {
                Steam_Achi.Achi_MED1();
            }
            else
            {
                Steam_Achi.Achi_MED2();
            }
            // Both answers go on at the medic's line 246; the split after 248 decides the rest.
            MED_dial_Raund11_247();
        }
        public void Probel()
        {
            if (Spase == true)
            {
                if (test == true)
                {
                    test2 = true;
                }
                else if (dial == 29)
                {

                }
                else if (dial == 30)
                {
                    if (Vibor_BED.Kolvo_BED > 0)
                    {

                    }
                    else
                        Next_dial();
                }
                else
                {
                    Next_dial();
                }
            }
        }


        private void Update()
        {
            // INFO is copied once per frame, and the gamepad choice below reads the copy.
            info2 = INFO;


            if (dial == 47)
            {
                if (GlobalSet.ING_Plase != 7)
                {
                    Spase = true;
                }
            }


            if (GlobalSet.RAUND == 2)
            {
                Raund2 = true;
            }
            else
            {
                Raund2 = false;
            }
            if (Raund2 == true && Raund2_Find == false)
            {
                if (GlobalSet.CAP_Plase == random_pl || GlobalSet.ING_Plase == random_pl || GlobalSet.PIL_Plase == random_pl)
                {
                    Raund2_Find = true;
                    dial = 99;
                    history = true;
                    Next_dial();
                    Fishka3.SetActive(true);
                }
                else if (GlobalSet.HP_Cap <= 0 && GlobalSet.HP_Ing <= 0 && GlobalSet.HP_Pil <= 0)
                {
                    Raund2_Find = true;
                    Fishka3.SetActive(true);
                }
            }


            // While a scene runs or the dice are active, the end button, RAUDS input and all four
            // hero pieces are locked.
            if (history == true || DICE.dice1activ == true)
            {
                Button_end.GetComponent<Button>().enabled = false;
                RAUDS.IA_Dis();
                Olders_pad.GetComponent<Otdely_gamepad>().enabled = false;
                Fish_CAP.GetComponent<UnityEngine.UI.Button>().interactable = false;
                Fish_ING.GetComponent<UnityEngine.UI.Button>().interactable = false;
                Fish_MED.GetComponent<UnityEngine.UI.Button>().interactable = false;
                Fish_PIL.GetComponent<UnityEngine.UI.Button>().interactable = false;
            }
            else
            {
                // Outside a scene, the end button works only while the camera Animator's dvigatel
                // integer is 0.
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Button_end.GetComponent<Button>().enabled = true;
                }
                else
                {
                    Button_end.GetComponent<Button>().enabled = false;
                }

                RAUDS.IA_En();
                // The Olders_pad gamepad stays off while an info panel, NAVIK, karti or DICE1 is
                // up.
                if (info2 == true)
                {
                    Olders_pad.GetComponent<Otdely_gamepad>().enabled = false;
                }
                else if (NAVIK.activeSelf == true || karti == true)
                {
                    Olders_pad.GetComponent<Otdely_gamepad>().enabled = false;
                }
                else if (DICE1.activeSelf == false)
                {
                    Olders_pad.GetComponent<Otdely_gamepad>().enabled = true;
                }
                else
                {
                    Olders_pad.GetComponent<Otdely_gamepad>().enabled = false;
                }

                // Only MODE 1 makes the pieces clickable here; in other modes their state is left
                // to other code.
                if (GlobalSet.MODE == 1)
                {
                    Fish_CAP.GetComponent<UnityEngine.UI.Button>().interactable = true;
                    Fish_ING.GetComponent<UnityEngine.UI.Button>().interactable = true;
                    Fish_MED.GetComponent<UnityEngine.UI.Button>().interactable = true;
                    Fish_PIL.GetComponent<UnityEngine.UI.Button>().interactable = true;
                }
            }




            // Runs every frame, so it decides the input state over IA_En, IA_Dis, InputEnable and
            // InputDisable. Outside education, input stays off while Vibor_BED.Kolvo_BED is above
            // 0.
            if (Vibor_BED.Kolvo_BED > 0 && GlobalSet.education == false && GlobalSet.NOT_education == false)// Отключение GamepadMouseCursorUIActions
            {
                InputActions.Disable();
            }
            else
            {
                InputActions.Enable();
            }
        }
    }
}
