/*
 * Drives the in-game pause menu and sets up a new or loaded session. Awake resets shared GlobalSet
 * stats. It then picks one start path: the tutorial, the non-tutorial setup, or a load chosen by
 * SAVE.Download (1–4). After that it loads the background, saves, applies settings, binds the menu
 * input action to Open_menu and restores the audio volumes. Open_menu toggles the menu and turns
 * off input on every other active panel while the menu is open, then turns it back on when the
 * menu closes. Vibor1–Vibor6 each show one of six sub-panels with its matching title, and Back
 * returns to the title view.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using Assets.SimpleLocalization;
using TMPro;


public class MENU : MonoBehaviour
{
    /// <summary>
    /// Root of the pause menu. Open_menu reads its activeSelf after toggling it to decide whether
    /// other input is being suspended or restored.
    /// </summary>
    public GameObject menu;

    public Vibor_POD Vibor_POD;
    public Vibor_BED Vibor_BED;
    public Creat_hero Creat_Hero;
    public Menu_uprav_game Menu_Uprav_Game;
    public LocalizedText_dial_new LocalizedText_Dial_New;

    public TACTIKA TACTIKA;
    public SAVE SAVE;

    /// <summary>
    /// POD1–POD6 are the six sub-panels and Titul_text–Titul_text8 their headings. Each Vibor
    /// method shows one POD and one heading, while Back and Open_menu show Titul_text and
    /// Titul_text2.
    /// </summary>
    public GameObject POD1;
    public GameObject POD2;
    public GameObject POD3;
    public GameObject POD4;
    public GameObject POD5;
    public GameObject POD6;
    public GameObject Titul_text;
    public GameObject Titul_text2;
    public GameObject Titul_text3;
    public GameObject Titul_text4;
    public GameObject Titul_text5;
    public GameObject Titul_text6;
    public GameObject Titul_text7;
    public GameObject Titul_text8;
    public GameObject Fishka1;
    public GameObject Fishka2;
    public GameObject Fishka3;
    public GameObject Fishka4;
    public GameObject Button_end;
    public GameObject UP;
    public GameObject OR;
    public GameObject ME;
    public GameObject KA;
    public GameObject NA;
    public GameObject OB;
    public GameObject OD;
    public GameObject koloda_BED;
    public GameObject koloda_POD;
    public GameObject koridori;
    public GameObject Put;
    public GameObject Proch;
    public GameObject Provis;
    public GameObject CUP_SET;
    public GameObject ING_SET;
    public GameObject MED_SET;
    public GameObject PIL_SET;
    public GameObject KOLODA_BED;
    public GameObject KOLODA_POD;

    /// <summary>
    /// Created in Awake, before Unity calls OnEnable on this component, so OnEnable can enable it.
    /// It is also switched off by Vibor2–Vibor6 and back on by Back.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;

    public RAUDS RAUDS;


    public GameObject UPRAV;
    public Settings_GAME Settings_GAME;

    public GameObject Olders;
    public GameObject SAVE_info;

    public GameObject INTRO;

    public Otdely_gamepad Otdely_Gamepad;
    public Navig_dial Navig_Dial;
    public GameObject Navik;

    /// <summary>
    /// Bros1–Bros4 and But1–But3 are the panels whose active state decides whether Shift–Shift4 and
    /// Shift5–Shift7 have their input suspended by Open_menu.
    /// </summary>
    public GameObject Bros1;
    public GameObject Bros2;
    public GameObject Bros3;
    public GameObject Bros4;

    public GameObject But1;
    public GameObject But2;
    public GameObject But3;

    public Shift Shift;
    public Shift Shift2;
    public Shift Shift3;
    public Shift Shift4;

    public Shift2 Shift5;
    public Shift3 Shift6;
    public Shift4 Shift7;

    public GameObject PressFGO;
    public PressF PressF;
    public PressF2 PressF2;
    public PressF3 PressF3;
    public GameObject GAME;

    public GameObject Text_dial;

    public GameObject Story_card;

    /// <summary>
    /// Static, so it is shared by every MENU instance and keeps its value across scene loads.
    /// Open_menu flips it and Stats_defolt resets it to false.
    /// </summary>
    public static bool MenuM = false;

    public GameObject tochki1;
    public GameObject tochki2;
    public GameObject tochki3;
    public GameObject tochki4;

    public GameObject int1;
    public GameObject int2;
    public GameObject int3;
    public GameObject int4;

    public GameObject dice1;
    public GameObject dice2;
    public GameObject dice3;
    public GameObject dice4;
    public GameObject dice5;

    void Awake()
    {
        // Runs before the education flags are set on this path, so its damage branch depends on
        // whatever GlobalSet.education and NOT_education already hold.
        Stats_defolt();

        if (GlobalSet.education == true)
        {
            // Only one branch runs. The tutorial flag wins over the non-tutorial flag, and both
            // win over a pending save-slot load. If no flag is set and Download is not 1–4, the
            // defaults from Stats_defolt stand.
            Education(); SAVE.SAVE_MENU();
        }
        else if (GlobalSet.NOT_education == true)
        {
            NOT_Education(); SAVE.SAVE_MENU();
        }
        else if (global::SAVE.Download == 4) { SAVE.GAME_LOADAV_MENU(); }
        else if (global::SAVE.Download == 1) { SAVE.MENU_LOAD1(); }
        else if (global::SAVE.Download == 2) { SAVE.MENU_LOAD2(); }
        else if (global::SAVE.Download == 3) { SAVE.MENU_LOAD3(); }

        RAUDS.BG_Load();

        // Runs on every path, including right after a slot load, so the menu save reflects the
        // state that was just set up or loaded.
        SAVE.SAVE_MENU();

        //---------------------------
        Settings_GAME.SetlanguageVois();
        Settings_GAME.Load_Setting();
        //---------------------------

        InputActions = new GamepadMouseCursorUIActions();
        // The lambda ignores the callback context. Each performed Menu action toggles the menu in
        // whichever direction it is currently in.
        InputActions.UI.Menu.performed += context => Open_menu();

        //Блок звуки
        if (FBPP.HasKey("Music_save"))
        {
            GlobalSet.Music = FBPP.GetFloat("Music_save", 0); 
        }

        if (FBPP.HasKey("Sound_save"))
        {
            GlobalSet.Sound = FBPP.GetFloat("Sound_save", 0);           
        }
        //-----------

    }


    void OnEnable() 
    {
        InputActions.Enable();
    }

    void OnDisable()
    {
        InputActions.Disable();
    }

    /// <summary>
    /// Public so other panels can suspend this component's Menu binding, and so Vibor2–Vibor6 can
    /// block the menu toggle while a sub-panel is open.
    /// </summary>
    public void InputDisable()
    {
        InputActions.Disable();
    }

    public void InputEnable()
    {
        InputActions.Enable();
    }


    public void Open_menu()
    {
        // Every visible change here is a toggle, so calling this twice restores the previous
        // state. The four tochki objects flip individually, so any one that was out of step stays
        // out of step.
        MenuM = !MenuM;

        tochki1.SetActive(!tochki1.activeSelf);
        tochki2.SetActive(!tochki2.activeSelf);
        tochki3.SetActive(!tochki3.activeSelf);
        tochki4.SetActive(!tochki4.activeSelf);

        menu.SetActive(!menu.activeSelf);

        // The collections are reloaded on both opening and closing, and the view is reset to the
        // title panel every time.
        Vibor_POD.Lollection_Load();
        Vibor_BED.Load_kollection();
        TACTIKA.Load_Kollectoin();

        Titul_text.SetActive(true);
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        Titul_text2.SetActive(true);
        Titul_text3.SetActive(false);
        Titul_text4.SetActive(false);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(false);
        Titul_text7.SetActive(false);
        Titul_text8.SetActive(false);

        // menu has already been toggled, so true means the menu was just opened. Input is only
        // touched while the GAME root is active.
        if (menu.activeSelf == true)
        {
            if(GAME.activeSelf == true)
            {
                // Each panel's input is suspended only if its GameObject is active, which keeps
                // the pause menu the sole receiver of gamepad or mouse actions.
                if (koloda_POD.activeSelf == true) { Vibor_POD.InputDisable(); }
                if(Olders.activeSelf == true) 
                {
                    Creat_Hero.InputDisable();
                    Otdely_Gamepad.InpudDis();
                }
                if(Text_dial.activeSelf == true)
                {
                    LocalizedText_Dial_New.InputDisable();
                }
                if(Navik.activeSelf == true) { Navig_Dial.InpudDis(); }

                if (Bros1.activeSelf == true) { Shift.InpudDis(); }
                if (Bros2.activeSelf == true) { Shift2.InpudDis(); }
                if (Bros3.activeSelf == true) { Shift3.InpudDis(); }
                if (Bros4.activeSelf == true) { Shift4.InpudDis(); }

                if (But1.activeSelf == true) { Shift5.InpudDis(); }
                if (But2.activeSelf == true) { Shift6.InpudDis(); }
                if (But3.activeSelf == true) { Shift7.InpudDis(); }

                // PressFGO is tested through its GameObject, but PressF2 and PressF3 are tested
                // through their component's enabled flag. PressF3 is paired with koloda_BED, while
                // the other two are paired with koloda_POD.
                if(PressFGO.activeSelf == true && koloda_POD.activeSelf == true) { PressF.IA_Dis(); }
                if (PressF2.enabled == true && koloda_POD.activeSelf == true) { PressF2.IA_Dis(); }
                if (PressF3.enabled == true && koloda_BED.activeSelf == true) { PressF3.IA_Dis(); }
            }
        }
        else
        {
            // The checks are made again against the state at closing time, not at opening time. A
            // panel that became active while the menu was open therefore gets its input enabled
            // here even though it was never disabled.
            if (GAME.activeSelf == true)
            {
                if (koloda_POD.activeSelf == true) { Vibor_POD.InputEnable(); }
                if (Olders.activeSelf == true)
                {
                    Creat_Hero.InputEnable() ;
                    Otdely_Gamepad.InputEn();
                }
                if (Text_dial.activeSelf == true)
                {
                    LocalizedText_Dial_New.InputEnable();
                }
                if (Navik.activeSelf == true) { Navig_Dial.InputEn(); }

                if (Bros1.activeSelf == true) { Shift.InputEn(); }
                if (Bros2.activeSelf == true) { Shift2.InputEn(); }
                if (Bros3.activeSelf == true) { Shift3.InputEn(); }
                if (Bros4.activeSelf == true) { Shift4.InputEn(); }

                if (But1.activeSelf == true) { Shift5.InputEn(); }
                if (But2.activeSelf == true) { Shift6.InputEn(); }
                if (But3.activeSelf == true) { Shift7.InputEn(); }

                if (PressFGO.activeSelf == true && koloda_POD.activeSelf == true) { PressF.IA_En(); }
                if (PressF2.enabled == true && koloda_POD.activeSelf == true) { PressF2.IA_En(); }
                if (PressF3.enabled == true && koloda_BED.activeSelf == true) { PressF3.IA_En(); }
            }
        }
    }

    /// <summary>
    /// Undoes the input blocking done by Vibor2–Vibor6 on both this component and Menu_Uprav_Game.
    /// It also hides every POD and shows the two default headings.
    /// </summary>
    public void Back()
    {
        Titul_text.SetActive(true);
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        Titul_text2.SetActive(true);
        Titul_text3.SetActive(false);
        Titul_text4.SetActive(false);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(false);
        Titul_text7.SetActive(false);
        Titul_text8.SetActive(false);

        Menu_Uprav_Game.InputEnable();
        InputEnable();
    }

    public void Open_Uprav()
    {
        UPRAV.SetActive(true);
    }

    public void Exit_Uprav()
    {
        UPRAV.SetActive(false);
    }

    /// <summary>
    /// Starts the tutorial layout. Gameplay pieces, decks and ship sections are hidden, and INTRO
    /// is shown.
    /// </summary>
    public void Education()
    {

        // The flags are set before Stats_defolt runs at the end. That call then takes its
        // education branch and keeps the damage values set below.
        GlobalSet.education = true;
        GlobalSet.NOT_education = false;

        INTRO.SetActive(true);

        Fishka1.SetActive(false);
        Fishka2.SetActive(false);
        Fishka3.SetActive(false);
        Fishka4.SetActive(false);
        Button_end.SetActive(false);
        koloda_BED.SetActive(false);
        koloda_POD.SetActive(false);
        Story_card.SetActive(false);

        UP.SetActive(false);
        OR.SetActive(false);
        ME.SetActive(false);
        KA.SetActive(false);
        NA.SetActive(false);
        OB.SetActive(false);
        OD.SetActive(false);

        koridori.SetActive(false);
        Put.SetActive(false);
        Proch.SetActive(false);
        Provis.SetActive(false);
        CUP_SET.SetActive(false);
        ING_SET.SetActive(false);
        MED_SET.SetActive(false);
        PIL_SET.SetActive(false);


        GlobalSet.RAUND = 1;
        RAUDS.Educ = true;
        GETONY.Podt_obyth = true;
        Navig_dial.NAV_obyth = true;

        // Example: Povresjdenie_UP is set to 10 here. Stats_defolt sees education == true and
        // zeroes only KA and OR, so UP is still 10 when the tutorial starts.
        GlobalSet.Povresjdenie_UP = 10;
        GlobalSet.Povresjdenie_ME = 10;
        GlobalSet.Povresjdenie_NA = 10;
        GlobalSet.Povresjdenie_OB = 10;
        GlobalSet.Povresjdenie_DV = 10;

        KOLODA_BED.SetActive(false);
        KOLODA_POD.SetActive(false);

        // The POD deck count is fixed at 2 for this start.
        Vibor_POD.Kolvo_POD = 2;

        GlobalSet.NAVIK_ING = 1;

        // Static dialogue switches that select the tutorial dialogue set. NOT_Education sets them
        // the other way.
        LocalizedText_dial_new.obuth = true;
        LocalizedText_dial_new.NOT_obuth = false;

        Stats_defolt();
        RAUDS.BG_Load();
    }
    /// <summary>
    /// Same setup as Education, but it shows the gameplay pieces, decks and ship sections instead
    /// of hiding them. It does not set GETONY.Podt_obyth or Navig_dial.NAV_obyth.
    /// </summary>
    public void NOT_Education()
    {

        // The flags are set before Stats_defolt below, so the damage of 10 on UP, ME, NA, OB and
        // DV survives that call.
        GlobalSet.education = false;
        GlobalSet.NOT_education = true;

        INTRO.SetActive(true);

        Fishka1.SetActive(true);
        Fishka2.SetActive(true);
        Fishka3.SetActive(true);
        Fishka4.SetActive(true);
        Button_end.SetActive(true);
        koloda_BED.SetActive(true);
        koloda_POD.SetActive(true);

        UP.SetActive(true);
        OR.SetActive(true);
        ME.SetActive(true);
        KA.SetActive(true);
        NA.SetActive(true);
        OB.SetActive(true);
        OD.SetActive(true);

        Story_card.SetActive(false);
        koridori.SetActive(true);
        Put.SetActive(true);
        Proch.SetActive(true);
        Provis.SetActive(true);
        CUP_SET.SetActive(true);
        ING_SET.SetActive(true);
        MED_SET.SetActive(true);
        PIL_SET.SetActive(true);


        GlobalSet.RAUND = 1;
        RAUDS.Educ = true;

        GlobalSet.Povresjdenie_UP = 10;
        GlobalSet.Povresjdenie_ME = 10;
        GlobalSet.Povresjdenie_NA = 10;
        GlobalSet.Povresjdenie_OB = 10;
        GlobalSet.Povresjdenie_DV = 10;

        KOLODA_BED.SetActive(false);
        KOLODA_POD.SetActive(false);

        Vibor_POD.Kolvo_POD = 2;

        GlobalSet.NAVIK_ING = 1;

        LocalizedText_dial_new.obuth = false;
        LocalizedText_dial_new.NOT_obuth = true;

        Stats_defolt();
        RAUDS.BG_Load();
    }

    /// <summary>
    /// Resets every shared GlobalSet value for a fresh run. That covers the four heroes' HP, RAZ
    /// and SILA (6, 6, 5), resources, skills, throws, turn and jump flags, fate, places, repair
    /// counters, the static dialogue locks, and the dice objects.
    /// </summary>
    public void Stats_defolt()
    {
        MenuM = false;

        GlobalSet.RAUND = 1;

        GlobalSet.HP_Cap = 6;
        GlobalSet.RAZ_Cap = 6;
        GlobalSet.SILA_Cap = 5;

        GlobalSet.HP_Ing = 6;
        GlobalSet.RAZ_Ing = 6;
        GlobalSet.SILA_Ing = 5;

        GlobalSet.HP_Med = 6;
        GlobalSet.RAZ_Med = 6;
        GlobalSet.SILA_Med = 5;

        GlobalSet.HP_Pil = 6;
        GlobalSet.RAZ_Pil = 6;
        GlobalSet.SILA_Pil = 5;

        GlobalSet.PROCHNOST = 100;
        GlobalSet.EDA = 3;

        GlobalSet.PODDERGKA = 0;

        GlobalSet.NAVIK_CUP = 1;
        GlobalSet.NAVIK_ING = 1;
        GlobalSet.NAVIK_MED = 1;
        GlobalSet.NAVIK_PIL = 1;

        GlobalSet.BROSOK_CUP = 2;
        GlobalSet.BROSOK_ING = 2;
        GlobalSet.BROSOK_MED = 2;
        GlobalSet.BROSOK_PIL = 2;


        GlobalSet.HOD_CUP = false;
        GlobalSet.HOD_ING = false;
        GlobalSet.HOD_MED = false;
        GlobalSet.HOD_PIL = false;

        GlobalSet.Prijok_CUP = false;
        GlobalSet.Prijok_ING = false;
        GlobalSet.Prijok_MED = false;
        GlobalSet.Prijok_PIL = false;

        // With neither mode flag set, all seven section damages and repair flags are cleared. With
        // either flag set, only KA and OR are cleared, so the values that Education or
        // NOT_Education assigned just before are kept.
        if (GlobalSet.education == false && GlobalSet.NOT_education == false)
        {
            GlobalSet.Povresjdenie_UP = 0;
            GlobalSet.Povresjdenie_ME = 0;
            GlobalSet.Povresjdenie_NA = 0;
            GlobalSet.Povresjdenie_OB = 0;
            GlobalSet.Povresjdenie_OR = 0;
            GlobalSet.Povresjdenie_KA = 0;
            GlobalSet.Povresjdenie_DV = 0;

            GlobalSet.Remont_Uprav = false;
            GlobalSet.Remont_Orang = false;
            GlobalSet.Remont_Med = false;
            GlobalSet.Remont_Kauti = false;
            GlobalSet.Remont_Navi = false;
            GlobalSet.Remont_Observ = false;
            GlobalSet.Remont_Dvigatel = false;
        }
        else if (GlobalSet.education == true || GlobalSet.NOT_education == true)
        {
            GlobalSet.Povresjdenie_KA = 0;
            GlobalSet.Povresjdenie_OR = 0;

            GlobalSet.Remont_Kauti = false;
            GlobalSet.Remont_Orang = false;
        }


        GlobalSet.FATE = 4;
        GlobalSet.FATE_NAV = 0;
        GlobalSet.HERO = 1;

        GlobalSet.CAP_Plase = 4;
        GlobalSet.ING_Plase = 7;
        GlobalSet.MED_Plase = 3;
        GlobalSet.PIL_Plase = 1;

        // These repair counters are cleared whatever the mode flags are, unlike the damage values
        // above.
        GlobalSet.Remont_UP_int = 0;
        GlobalSet.Remont_OR_int = 0;
        GlobalSet.Remont_ME_int = 0;
        GlobalSet.Remont_KA_int = 0;
        GlobalSet.Remont_NA_int = 0;
        GlobalSet.Remont_OB_int = 0;
        GlobalSet.Remont_DV_int = 0;

        LocalizedText_dial_new.R3_Lock_MED = false;
        LocalizedText_dial_new.ING_STRAH = false;
        LocalizedText_dial_new.R5_Lock_NAVI = false;
        LocalizedText_dial_new.R7_Lock_UP = false;
        LocalizedText_dial_new.MED_Otpizdil = false;
        LocalizedText_dial_new.R9_Lock_SK = false;
        LocalizedText_dial_new.R9_ING_good = false;
        LocalizedText_dial_new.R9_ING_bed = false;
        LocalizedText_dial_new.R10_Lock_OR = false;
        LocalizedText_dial_new.R10_Lock_KA = false;
        LocalizedText_dial_new.R10_Lock_OB = false;
        LocalizedText_dial_new.R10_RANA = false;
        LocalizedText_dial_new.R11_Lock_DV = false;
        LocalizedText_dial_new.R11_CUP_Stay = false;
        LocalizedText_dial_new.R11_ING_Admin = false;
        LocalizedText_dial_new.R11_MED_help = false;
        LocalizedText_dial_new.R11_MED_dead = false;


        // Clears the dice-throw state and hides all five dice, so no roll carries over into the
        // new run.
        DICE.Brosok = false;

        Vibor_BED.Status_def();
        Vibor_POD.Status_def();

        dice1.SetActive(false);
        dice2.SetActive(false);
        dice3.SetActive(false);
        dice4.SetActive(false);
        dice5.SetActive(false);


    }

    /// <summary>
    /// Opens the first sub-panel. Unlike Vibor2–Vibor6, it leaves menu input enabled, so the Menu
    /// action can still toggle while POD1 is shown.
    /// </summary>
    public void Vibor1()
    {
        POD1.SetActive(true);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        Titul_text.SetActive(false);
        Titul_text2.SetActive(false);
        Titul_text3.SetActive(true);
        Titul_text4.SetActive(false);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(false);
        Titul_text7.SetActive(false);
        Titul_text8.SetActive(false);

        SAVE_info.SetActive(false);
    }

    /// <summary>
    /// Opening this panel suspends both this component's input and Menu_Uprav_Game's input. They
    /// stay off until Back runs.
    /// </summary>
    public void Vibor2()
    {
        POD1.SetActive(false);
        POD2.SetActive(true);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        Titul_text.SetActive(false);
        Titul_text2.SetActive(false);
        Titul_text3.SetActive(false);
        Titul_text4.SetActive(true);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(false);
        Titul_text7.SetActive(false);
        Titul_text8.SetActive(false);

        InputDisable();
        Menu_Uprav_Game.InputDisable() ;

        SAVE_info.SetActive(false);
    }

    /// <summary>
    /// The panel that opens depends on the round. In round 1, only SAVE_info and Titul_text5
    /// appear: POD3 stays hidden, Titul_text2 keeps its state, and input is not suspended. In later
    /// rounds, POD3 opens and input is suspended as in the other Vibor methods.
    /// </summary>
    public void Vibor3()
    {
        if (GlobalSet.RAUND == 1)
        {
            SAVE_info.SetActive(true);

            POD1.SetActive(false);
            POD2.SetActive(false);
            POD4.SetActive(false);
            POD5.SetActive(false);
            POD6.SetActive(false);
            Titul_text.SetActive(false);
            Titul_text3.SetActive(false);
            Titul_text4.SetActive(false);
            Titul_text6.SetActive(false);
            Titul_text7.SetActive(false);
            Titul_text8.SetActive(false);
            Titul_text5.SetActive(true);
        }
        else
        {
            POD1.SetActive(false);
            POD2.SetActive(false);
            POD3.SetActive(true);
            POD4.SetActive(false);
            POD5.SetActive(false);
            POD6.SetActive(false);
            Titul_text.SetActive(false);
            Titul_text2.SetActive(false);
            Titul_text3.SetActive(false);
            Titul_text4.SetActive(false);
            Titul_text5.SetActive(true);
            Titul_text6.SetActive(false);
            Titul_text7.SetActive(false);
            Titul_text8.SetActive(false);

            SAVE_info.SetActive(false);

            InputDisable();
            Menu_Uprav_Game.InputDisable();
        }
    }

    /// <summary>
    /// The next three methods follow the Vibor2 pattern. Vibor4 shows POD4 with Titul_text6, Vibor5
    /// shows POD5 with Titul_text7, and Vibor6 shows POD6 with Titul_text8.
    /// </summary>
    public void Vibor4()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(true);
        POD5.SetActive(false);
        POD6.SetActive(false);
        Titul_text.SetActive(false);
        Titul_text2.SetActive(false);
        Titul_text3.SetActive(false);
        Titul_text4.SetActive(false);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(true);
        Titul_text7.SetActive(false);
        Titul_text8.SetActive(false);

        SAVE_info.SetActive(false);
        
        InputDisable();
        Menu_Uprav_Game.InputDisable();
    }

    public void Vibor5()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(true);
        POD6.SetActive(false);
        Titul_text.SetActive(false);
        Titul_text2.SetActive(false);
        Titul_text3.SetActive(false);
        Titul_text4.SetActive(false);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(false);
        Titul_text7.SetActive(true);
        Titul_text8.SetActive(false);

        SAVE_info.SetActive(false);

        InputDisable();
        Menu_Uprav_Game.InputDisable();
    }

    public void Vibor6()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(true);
        Titul_text.SetActive(false);
        Titul_text2.SetActive(false);
        Titul_text3.SetActive(false);
        Titul_text4.SetActive(false);
        Titul_text5.SetActive(false);
        Titul_text6.SetActive(false);
        Titul_text7.SetActive(false);
        Titul_text8.SetActive(true);

        SAVE_info.SetActive(false);

        InputDisable();
        Menu_Uprav_Game.InputDisable();
    }


}
