/*
 * Drives the main menu: it restores saved audio, quality and resolution settings at startup,
 * reveals the menu buttons one after another, lets a gamepad step through them, and toggles the
 * settings, load and help panels. FBPP is started in Awake before any read, and every later FBPP
 * call depends on that order. Vibor holds the highlighted entry, 1 to 5, shared by ViborUp,
 * ViborDown and SelectVibor, which map it to Start, Con, Down, Set and Exit. The load methods pass
 * a slot number to SAVE.Download and level 2 to Loading.loadLevel before showing the loading
 * screen, and OnDisable writes the current settings back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;

/// <summary>
/// Expects a Slider on SL_Music and SL_Sound, a Button and Animator on each of the five menu
/// buttons, an Animator on BG and an Image on each LOAD_SlotN, since these are fetched with
/// GetComponent and used without null checks.
/// </summary>
public class menuKn : MonoBehaviour {
    public GameObject settings;
    public GameObject GlavMenu;
    public GameObject Logo;

    /// <summary>
    /// Holds the last level applied through ChangeQuality or read in Load_Setting, and is the value
    /// OnDisable saves.
    /// </summary>
    public int quality;
    /// <summary>
    /// Changes only through ChangeFullscreenMode; ChangeResolution passes it to every SetResolution
    /// call.
    /// </summary>
    public bool isFullscreen;
    public Dropdown resolutionDropdown;
    public Dropdown QualDD;


    public GameObject startBG;
    public GameObject NewGame;

    public GameObject Start;
    public GameObject Con;
    public GameObject Down;
    public GameObject Set;
    public GameObject Exit;
    public GameObject INFO;

    public GameObject BG;

    public GameObject Uprav;
    public GameObject Sprav;
    public GameObject Koll;

    public GameObject LOAD;
    public GameObject SL_Sound;
    public GameObject SL_Music;

    public GameObject LOAD_Slot1;
    public GameObject LOAD_Slot1_regim;
    public GameObject LOAD_Slot1_comp;
    public GameObject LOAD_Slot1_nedelya;
    public GameObject LOAD_Slot1_players;

    public GameObject LOAD_Slot2;
    public GameObject LOAD_Slot2_regim;
    public GameObject LOAD_Slot2_comp;
    public GameObject LOAD_Slot2_nedelya;
    public GameObject LOAD_Slot2_players;

    public GameObject LOAD_Slot3;
    public GameObject LOAD_Slot3_regim;
    public GameObject LOAD_Slot3_comp;
    public GameObject LOAD_Slot3_nedelya;
    public GameObject LOAD_Slot3_players;

    public GameObject LOAD_But1;
    public GameObject LOAD_But2;
    public GameObject LOAD_But3;

    /// <summary>
    /// These flags are only ever set to true, so once a slot is seen as saved it stays shown for
    /// this component's lifetime.
    /// </summary>
    public bool SAVE_SLOT1;
    public bool SAVE_SLOT2;
    public bool SAVE_SLOT3;

    public Sprite BG1;
    public Sprite BG2;
    public Sprite BG3;
    public Sprite BG4;
    public Sprite BG5;
    public Sprite BG6;
    public Sprite BG7;
    public Sprite BG8;
    public Sprite BG9;
    public Sprite BG10;

    /// <summary>
    /// Built in Awake and switched off while the settings or load panel is open, so gamepad
    /// navigation does not move the highlight behind those panels.
    /// </summary>
    GamepadMouseCursorUIActions InputActions;

    /// <summary>
    /// Stays 0 until the first Up or Down input; 0 highlights nothing and SelectVibor ignores it.
    /// </summary>
    public float Vibor = 0;

    public GameObject LoadingScreen;
    public GameObject Dop_info;


    void Awake () {
        // Must run before Load_Setting and every other FBPP read below; with AutoSaveData off,
        // OnDisable calls Save itself after its Set calls.
        FBPP.Start (new FBPPConfig () {
            AutoSaveData = false,
            ScrambleSaveData = true,
            EncryptionSecret = "ENCRYPTION_SECRET_PLACEHOLDER"
        });
        InputActions = new GamepadMouseCursorUIActions ();
        // Handlers are attached once here and never removed; Enable and Disable on InputActions
        // are what turn them on and off.
        InputActions.UI.Up.performed += context => ViborUp ();
        InputActions.UI.Down.performed += context => ViborDown ();
        InputActions.UI.Card1.performed += context => SelectVibor ();

        // Runs in Awake so the GlobalSet volumes are restored before OnEnable copies them onto the
        // sliders.
        Load_Setting ();
    }

    public void OnEnable () {
        // Awake always runs before OnEnable, so InputActions already exists here.
        InputActions.Enable ();

        SL_Music.GetComponent<Slider> ().value = GlobalSet.Music;
        SL_Sound.GetComponent<Slider> ().value = GlobalSet.Sound;


        // The reveal restarts on every enable; OnDisable hides the buttons again so the sequence
        // plays each time the menu returns.
        StartCoroutine (Start_but ());
    }
    public void OnDisable () {

        // Settings are written here rather than on each change, so they reach FBPP only when this
        // component is disabled.
        FBPP.SetFloat ("Music_save", GlobalSet.Music);
        FBPP.SetFloat ("Sound_save", GlobalSet.Sound);

        FBPP.SetInt ("IsFull", isFullscreen ? 1 : 0);

        FBPP.SetInt ("quality_save", quality);
        // The dropdown index, not a width and height, is stored; Load_Setting maps it back to a
        // resolution.
        FBPP.SetInt ("resol_save", resolutionDropdown.value);

        FBPP.Save ();

        InputActions.Disable ();

        Start.SetActive (false);
        Con.SetActive (false);
        Down.SetActive (false);
        Set.SetActive (false);
        Exit.SetActive (false);
        INFO.SetActive (false);
    }
    /// <summary>
    /// Reveals the buttons after a 0.5 s lead with 0.2 s gaps: Start at 0.5 s, Con at 0.7, Down at
    /// 0.9, Set at 1.1, Exit at 1.3 and INFO at 1.5 s after enable.
    /// </summary>
    System.Collections.IEnumerator Start_but () {

        yield return new WaitForSeconds (0.5f);
        Start.SetActive (true);
        yield return new WaitForSeconds (0.2f);
        Con.SetActive (true);
        // Con is shown in every case but clickable only when the stored AV float is exactly 1;
        // with no key it reads 0 and stays disabled.
        if (FBPP.GetFloat ("AV", 0) == 1) {
            Con.GetComponent<Button> ().enabled = true;
        } else {
            Con.GetComponent<Button> ().enabled = false;
        }
        yield return new WaitForSeconds (0.2f);
        Down.SetActive (true);
        yield return new WaitForSeconds (0.2f);
        Set.SetActive (true);
        yield return new WaitForSeconds (0.2f);
        Exit.SetActive (true);
        yield return new WaitForSeconds (0.2f);
        INFO.SetActive (true);
        StopCoroutine (Start_but ());
    }

    /// <summary>
    /// InpudDis and InputEn switch only the actions built in Awake; pointer clicks on the buttons
    /// go through the UI event system.
    /// </summary>
    public void InpudDis () {
        InputActions.Disable ();
    }

    public void InputEn () {
        InputActions.Enable ();
    }

    /// <summary>
    /// A volume saved as exactly 0 comes back muted; with nothing saved the default stays.
    /// </summary>
    public void Load_Setting () {
        // The field takes the stored value as is, including 0, while the level applied below
        // treats 0 as unset.
        quality = FBPP.GetInt ("quality_save", 0);
        resolutionDropdown.value = FBPP.GetInt ("resol_save", 0);
        if (FBPP.HasKey ("Music_save")) {
            GlobalSet.Music = FBPP.GetFloat ("Music_save", 0);
        }

        if (FBPP.HasKey ("Sound_save")) {
            GlobalSet.Sound = FBPP.GetFloat ("Sound_save", 0);
        }

        // A stored 1 forces fullscreen on; any other value leaves the current mode and never
        // forces windowed.
        if (FBPP.GetInt ("IsFull", 0) == 1) {
            Screen.fullScreen = true;
        }

        // A saved 0 and a missing key both read 0, so either applies level 5; for example a saved
        // 2 applies 2 and a saved 0 applies 5.
        if (FBPP.GetInt ("quality_save", 0) > 0) {
            QualitySettings.SetQualityLevel (FBPP.GetInt ("quality_save", 0));
        } else {
            QualitySettings.SetQualityLevel (5);
        }

        // Indices 1 to 4 pick a fixed fullscreen resolution, 0 or a missing key gives 1920x1080,
        // and values above 4 leave the resolution unchanged.
        if (FBPP.GetInt ("resol_save", 0) > 0) {
            if (FBPP.GetInt ("resol_save", 0) == 1) {
                Screen.SetResolution (1366, 768, true);
            } else if (FBPP.GetInt ("resol_save", 0) == 2) {
                Screen.SetResolution (1920, 1080, true);
            } else if (FBPP.GetInt ("resol_save", 0) == 3) {
                Screen.SetResolution (2560, 1440, true);
            } else if (FBPP.GetInt ("resol_save", 0) == 4) {
                Screen.SetResolution (3840, 2160, true);
            }
        } else {
            Screen.SetResolution (1920, 1080, true);
        }
    }


    /// <summary>
    /// Steps the highlight down 1 to 2 to 3 to 4 to 5; 5 and any other value, including the initial
    /// 0, land on 1. Each branch sets Sel true on exactly one of the five Animators, and INFO is
    /// never part of the cycle.
    /// </summary>
    public void ViborDown () {
        if (Vibor == 1) {
            Vibor = 2;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", true);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);
        } else if (Vibor == 2) {
            Vibor = 3;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", true);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);
        } else if (Vibor == 3) {
            Vibor = 4;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", true);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);

        } else if (Vibor == 4) {
            Vibor = 5;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", true);
        } else {
            Vibor = 1;

            Start.GetComponent<Animator> ().SetBool ("Sel", true);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);
        }
    }
    /// <summary>
    /// Mirror of ViborDown: 5 down to 1, while 1 or the initial 0 wraps to 5, so the first Up press
    /// highlights Exit.
    /// </summary>
    public void ViborUp () {
        if (Vibor == 5) {
            Vibor = 4;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", true);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);

        } else if (Vibor == 4) {
            Vibor = 3;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", true);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);

        } else if (Vibor == 3) {
            Vibor = 2;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", true);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);

        } else if (Vibor == 2) {
            Vibor = 1;

            Start.GetComponent<Animator> ().SetBool ("Sel", true);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", false);

        } else {
            Vibor = 5;

            Start.GetComponent<Animator> ().SetBool ("Sel", false);
            Con.GetComponent<Animator> ().SetBool ("Sel", false);
            Down.GetComponent<Animator> ().SetBool ("Sel", false);
            Set.GetComponent<Animator> ().SetBool ("Sel", false);
            Exit.GetComponent<Animator> ().SetBool ("Sel", true);
        }
    }
    /// <summary>
    /// Presses the highlighted button by invoking its onClick directly, which does not check
    /// whether the Button component is enabled, so entry 2 repeats the AV test from Start_but.
    /// Vibor 0 does nothing.
    /// </summary>
    public void SelectVibor () {
        if (Vibor == 1) {
            Start.GetComponent<Button> ().onClick.Invoke ();
        } else if (Vibor == 2) {
            if (FBPP.GetFloat ("AV", 0) == 1) {
                Con.GetComponent<Button> ().onClick.Invoke ();
            }
        } else if (Vibor == 3) {
            Down.GetComponent<Button> ().onClick.Invoke ();
        } else if (Vibor == 4) {
            Set.GetComponent<Button> ().onClick.Invoke ();
        } else if (Vibor == 5) {
            Exit.GetComponent<Button> ().onClick.Invoke ();
        }
    }

    /// <summary>
    /// Swaps the start backdrop for the main menu and its background.
    /// </summary>
    public void SmartMenu () {
        BG.SetActive (true);
        startBG.SetActive (false);
        GlavMenu.SetActive (true);
    }

    /// <summary>
    /// Hides the settings and load panels as well as the menu and background, so no overlay stays
    /// above the new-game screen.
    /// </summary>
    public void StartGame () {
        settings.SetActive (false);
        LOAD.SetActive (false);
        BG.SetActive (false);
        GlavMenu.SetActive (false);
        NewGame.SetActive (true);
    }
    /// <summary>
    /// LoadGame, LoadGame_slot2 and LoadGame_slot3 pass slots 1, 2 and 3 to SAVE.Download and
    /// LoadGame_AV passes 4; each requests level 2 before activating LoadingScreen, the same order
    /// EscapeLogo uses with level 1.
    /// </summary>
    public void LoadGame () {
        SAVE.Download = 1;
        Loading.loadLevel = 2;
        LoadingScreen.SetActive (true);
    }
    public void LoadGame_slot2 () {
        SAVE.Download = 2;
        Loading.loadLevel = 2;
        LoadingScreen.SetActive (true);
    }
    public void LoadGame_slot3 () {
        SAVE.Download = 3;
        Loading.loadLevel = 2;
        LoadingScreen.SetActive (true);
    }
    public void LoadGame_AV () {
        SAVE.Download = 4;
        Loading.loadLevel = 2;
        LoadingScreen.SetActive (true);
    }
    /// <summary>
    /// Toggles the settings panel; while it is open gamepad input is off and BG's Vib parameter is
    /// 1, and on close input returns and Vib goes back to 0.
    /// </summary>
    public void Settings () {
        settings.SetActive (!settings.activeSelf);
        if (settings.activeSelf) {
            InpudDis ();
        } else {
            InputEn ();
        }
        if (settings.activeSelf) {
            BG.GetComponent<Animator> ().SetInteger ("Vib", 1);
        } else {
            BG.GetComponent<Animator> ().SetInteger ("Vib", 0);
        }
        // Opening settings closes Sprav and Koll; closing it leaves them as they are.
        if (settings.activeSelf && Sprav.activeSelf) {
            Sprav.SetActive (false);
        }
        if (settings.activeSelf && Koll.activeSelf) {
            Koll.SetActive (false);
        }
        // LOAD is always closed by this point, so the Dop_info test below reduces to hiding it
        // while settings is open and showing it once settings closes.
        if (LOAD.activeSelf) {
            LOAD.SetActive (false);
        }
        if (LOAD.activeSelf || settings.activeSelf) {
            Dop_info.SetActive (false);
        } else {
            Dop_info.SetActive (true);
        }
    }
    /// <summary>
    /// Plain toggle with no effect on the other panels.
    /// </summary>
    public void Open_up () {
        Uprav.SetActive (!Uprav.activeSelf);
    }
    /// <summary>
    /// Sprav and Koll are exclusive: toggling either one always closes the other, even when the
    /// toggle closes itself.
    /// </summary>
    public void Open_Sprav () {
        Sprav.SetActive (!Sprav.activeSelf);
        if (Koll.activeSelf) {
            Koll.SetActive (false);
        }
    }
    public void Open_Koll () {
        Koll.SetActive (!Koll.activeSelf);
        if (Sprav.activeSelf) {
            Sprav.SetActive (false);
        }
    }
    /// <summary>
    /// Works like Settings but sets Vib to 2; it always closes settings, Sprav and Koll, and
    /// refreshes the slot display on every call, including when closing.
    /// </summary>
    public void Open_LOAD () {
        LOAD.SetActive (!LOAD.activeSelf);
        if (LOAD.activeSelf) {
            InpudDis ();
        } else {
            InputEn ();
        }
        if (LOAD.activeSelf) {
            BG.GetComponent<Animator> ().SetInteger ("Vib", 2);
        } else {
            BG.GetComponent<Animator> ().SetInteger ("Vib", 0);
        }
        if (settings.activeSelf) {
            settings.SetActive (false);
        }
        Koll.SetActive (false);
        Sprav.SetActive (false);
        // With settings already closed above, Dop_info follows LOAD alone.
        if (LOAD.activeSelf || settings.activeSelf) {
            Dop_info.SetActive (false);
        } else {
            Dop_info.SetActive (true);
        }
        SAVE_MENU ();
    }
    public void ExitGame () {
        Application.Quit ();
    }

    /// <summary>
    /// Index 0 is 1280x720, 1 is 1366x768, 2 is 1920x1080, 3 is 2560x1440 and 4 is 3840x2160; any
    /// other index changes nothing. The mode comes from isFullscreen, not the current screen state.
    /// </summary>
    public void ChangeResolution (int resol) {

        if (resol == 0) {
            Screen.SetResolution (1280, 720, isFullscreen);
        }
        if (resol == 1) {
            Screen.SetResolution (1366, 768, isFullscreen);
        }
        if (resol == 2) {
            Screen.SetResolution (1920, 1080, isFullscreen);
        }
        if (resol == 3) {
            Screen.SetResolution (2560, 1440, isFullscreen);
        }
        if (resol == 4) {
            Screen.SetResolution (3840, 2160, isFullscreen);
        }
    }

    /// <summary>
    /// Keeps isFullscreen in step so later ChangeResolution calls use the same mode.
    /// </summary>
    public void ChangeFullscreenMode (bool val) {
        isFullscreen = val;
        Screen.fullScreen = isFullscreen;
    }
    /// <summary>
    /// The index goes straight to QualitySettings, so the dropdown order must match the project's
    /// quality level list.
    /// </summary>
    public void ChangeQuality (int index) {
        quality = index;
        QualitySettings.SetQualityLevel (quality);
    }
    /// <summary>
    /// Music_change and Sound_change copy the slider into GlobalSet at once; the value is saved
    /// only later, in OnDisable.
    /// </summary>
    public void Music_change () {
        GlobalSet.Music = SL_Music.GetComponent<Slider> ().value;
    }
    public void Sound_change () {
        GlobalSet.Sound = SL_Sound.GetComponent<Slider> ().value;
    }
    /// <summary>
    /// Reuses the Settings toggle, so it closes the panel only when it is open; called while the
    /// panel is closed, it opens it.
    /// </summary>
    public void CloseSetting () {
        Settings ();
    }
    /// <summary>
    /// Reads each slot's flag from the keys SAVE_SLOT1 to SAVE_SLOT3; for a flag of 1, that slot's
    /// panel, button and four labels are shown and its backdrop is picked from RAUND, RAUND2 or
    /// RAUND3. Slots without the flag keep whatever visibility the scene gave them.
    /// </summary>
    public void SAVE_MENU () {
        if (FBPP.GetInt ("SAVE_SLOT1", 0) == 1) {
            SAVE_SLOT1 = true;
        }
        if (FBPP.GetInt ("SAVE_SLOT2", 0) == 1) {
            SAVE_SLOT2 = true;
        }
        if (FBPP.GetInt ("SAVE_SLOT3", 0) == 1) {
            SAVE_SLOT3 = true;
        }
        if (SAVE_SLOT1 == true) {
            LOAD_Slot1.SetActive (true);
            LOAD_But1.SetActive (true);
            LOAD_Slot1_regim.SetActive (true);
            LOAD_Slot1_comp.SetActive (true);
            LOAD_Slot1_nedelya.SetActive (true);
            LOAD_Slot1_players.SetActive (true);
            // RAUND values 1 to 11 each pick one of the BG sprites; any other value, including a
            // missing key read as 0, keeps the Image's current sprite.
            if (FBPP.GetFloat ("RAUND", 0) == 1) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG1;
            } else if (FBPP.GetFloat ("RAUND", 0) == 2) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG2;
            } else if (FBPP.GetFloat ("RAUND", 0) == 3) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG3;
            } else if (FBPP.GetFloat ("RAUND", 0) == 4) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG4;
            } else if (FBPP.GetFloat ("RAUND", 0) == 5) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG5;
            } else if (FBPP.GetFloat ("RAUND", 0) == 6) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG6;
            } else if (FBPP.GetFloat ("RAUND", 0) == 7) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG10;
            } else if (FBPP.GetFloat ("RAUND", 0) == 8) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG6;
            } else if (FBPP.GetFloat ("RAUND", 0) == 9) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG7;
            } else if (FBPP.GetFloat ("RAUND", 0) == 10) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG8;
            } else if (FBPP.GetFloat ("RAUND", 0) == 11) {
                LOAD_Slot1.GetComponent<Image> ().sprite = BG9;
            }

        }
        // Slot 2 repeats slot 1 using the key RAUND2.
        if (SAVE_SLOT2 == true) {
            LOAD_Slot2.SetActive (true);
            LOAD_But2.SetActive (true);
            LOAD_Slot2_regim.SetActive (true);
            LOAD_Slot2_comp.SetActive (true);
            LOAD_Slot2_nedelya.SetActive (true);
            LOAD_Slot2_players.SetActive (true);
            if (FBPP.GetFloat ("RAUND2", 0) == 1) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG1;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 2) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG2;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 3) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG3;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 4) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG4;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 5) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG5;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 6) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG6;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 7) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG10;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 8) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG6;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 9) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG7;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 10) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG8;
            } else if (FBPP.GetFloat ("RAUND2", 0) == 11) {
                LOAD_Slot2.GetComponent<Image> ().sprite = BG9;
            }

        }
        // Slot 3 repeats slot 1 using the key RAUND3.
        if (SAVE_SLOT3 == true) {
            LOAD_Slot3.SetActive (true);
            LOAD_But3.SetActive (true);
            LOAD_Slot3_regim.SetActive (true);
            LOAD_Slot3_comp.SetActive (true);
            LOAD_Slot3_nedelya.SetActive (true);
            LOAD_Slot3_players.SetActive (true);
            if (FBPP.GetFloat ("RAUND3", 0) == 1) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG1;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 2) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG2;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 3) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG3;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 4) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG4;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 5) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG5;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 6) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG6;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 7) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG10;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 8) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG6;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 9) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG7;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 10) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG8;
            } else if (FBPP.GetFloat ("RAUND3", 0) == 11) {
                LOAD_Slot3.GetComponent<Image> ().sprite = BG9;
            }

        }
    }
}
