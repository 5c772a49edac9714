// The four scenes of the build, as the absent scene files would hold them: every script of the
// game in the scene where its code says it lives, on the object its callers reach it through,
// with the array lengths the code indexes. Objects a script names in its fields are furnished
// by the engine stand-in (one object a name).
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        public static void Register()
        {
            Engine.RegisterScene(0, Logo);
            Engine.RegisterScene(1, MainMenu);
            Engine.RegisterScene(2, Board);
            Engine.RegisterScene(3, Ending);
        }

        /// <summary>The scene's object of that name, or a new one.</summary>
        public static GameObject Obj(string name, bool active = true)
        {
            var g = Engine.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);
            g.SetActive(active);
            return g;
        }

        /// <summary>A script on its own object, named after its class.</summary>
        static T Add<T>() where T : Component => Obj(typeof(T).Name).AddComponent<T>();

        /// <summary>A script on the object of that name (the one its callers reach it through).</summary>
        static T On<T>(string objectName, bool enabled = true) where T : Behaviour
        {
            var c = Obj(objectName, Engine.Objects.FirstOrDefault(o => o.name == objectName)?.activeSelf ?? true).AddComponent<T>();
            c.enabled = enabled;
            return c;
        }

        static void Add(params Type[] scripts)
        {
            foreach (var t in scripts) Obj(t.Name).AddComponent(t);
        }

        /// <summary>The loading screen: inactive until a caller sets Loading.loadLevel and shows it.</summary>
        static void LoadingScreen()
        {
            Obj("LoadingScreen").AddComponent<Loading>();
            Obj("LoadingScreen", false);
        }

        static void Logo()
        {
            Add<EscapeLogo>();
            Add<Example_logo>();
            LoadingScreen();
            Add(typeof(procenti));
        }

        static void MainMenu()
        {
            Add<Start_game>();
            Obj("Start_but", false); Obj("BG", false); Obj("Mus", false);
            var menu = Obj("GlavMenu", false).AddComponent<menuKn>();
            // What the menu's controls call (Con is Continue, Down is Download).
            OnClick(menu.Start, menu.StartGame); OnClick(menu.Con, menu.LoadGame_AV); OnClick(menu.Down, menu.Open_LOAD);
            OnClick(menu.Set, menu.Settings); OnClick(menu.Exit, menu.ExitGame);
            var example = Add<Example>();
            var newGame = Obj("NewGame", false).AddComponent<new_game_script>();
            // Each piece's dropdown lists the four players and starts on its own one.
            var pieces = new[] { newGame.Play1DD, newGame.Play2DD, newGame.Play3DD, newGame.Play4DD };
            for (int n = 1; n <= 4; n++)
            {
                pieces[n - 1].options = Enumerable.Range(1, 4).Select(i => new Dropdown.OptionData { text = "Player " + i }).ToList();
                pieces[n - 1].value = n - 1;
            }
            var pad = On<Gamepad_2>("NewGame", false);
            (pad.BUT1, pad.BUT2, pad.BUT3, pad.BUT4) = (Button("SinglePlay", newGame.StartSinglePlay),
                Button("MultyPlay", newGame.StartMultyPlay), Button("EducationBut", newGame.EducationBut), Button("Start_new", newGame.Proverka_Single));
            // The pads of the settings and load panels, and the new-game video, wait on their panels.
            var rows = Obj("settings", false).AddComponent<SettingM_UP>();
            // The pad's rows are the panel's controls: 2 controls page, 3-4 volumes, 5 fullscreen, 6 quality (6 levels),
            // 7 resolution (5), 8 voice (2), 9 language; their changes call the menu's handlers.
            rows.vibor3 = menu.SL_Music; rows.vibor4 = menu.SL_Sound; rows.vibor6 = menu.QualDD.gameObject;
            rows.vibor7 = menu.resolutionDropdown.gameObject; rows.vibor8 = example.SetVoisDP.gameObject;
            rows.vibor9 = example.SetLocalizedDP.gameObject;
            OnClick(rows.vibor2, menu.Open_up);
            menu.SL_Music.GetComponent<Slider>().onValueChanged.AddListener(v => menu.Music_change());
            menu.SL_Sound.GetComponent<Slider>().onValueChanged.AddListener(v => menu.Sound_change());
            rows.vibor5.GetComponent<Toggle>().onValueChanged.AddListener(menu.ChangeFullscreenMode);
            menu.QualDD.onValueChanged.AddListener(menu.ChangeQuality);
            menu.resolutionDropdown.onValueChanged.AddListener(menu.ChangeResolution);
            example.SetVoisDP.onValueChanged.AddListener(v => example.SetVois());
            example.SetLocalizedDP.onValueChanged.AddListener(v => example.Setlanguage());
            var load = On<LOAD_UP2>("LOAD");
            (load.vibor1, load.vibor2, load.vibor3) = (Button("LOAD_But1", menu.LoadGame), Button("LOAD_But2", menu.LoadGame_slot2),
                Button("LOAD_But3", menu.LoadGame_slot3));
            Obj("vidos", false).AddComponent<VideoMenu>();
            // The first name's on-screen keyboard (new_game_script.Keyboard1): its controller, keys and typed-text field.
            var keyboard = newGame.Keyboard1;
            keyboard.AddComponent<KeyboardController>();
            foreach (var key in new[] { "A", "B", "C", "Backspace", "Typed" }) Obj(key).transform.SetParent(keyboard.transform);
            foreach (var key in new[] { "A", "B", "C", "Backspace" }) Obj(key).AddComponent<KeyboardKey>();
            Obj("Typed").AddComponent<InputFieldGetString>();
            keyboard.SetActive(false);
            Add(typeof(KeyboardUsageExample), typeof(KeyboardUsageExampleGame), typeof(Gamepad_1),
                typeof(Open_keyboard), typeof(SinglePlay), typeof(VirtualMouseB), typeof(DropdownSample));
            Fresh<KeyboardUsageExample>().UIKeyboard = Fresh<KeyboardUsageExampleGame>().UIKeyboard = keyboard;
            // The main menu's collections panel: its pages, the ending cards and the page turner; and the help panel.
            var koll = Obj("Koll", false);
            Shared(koll, Obj("Sprav", false));
            var ends = koll.AddComponent<kard_end_menu>();
            Own(ends, "But", false);
            Own(ends, "END");
            foreach (var card in new[] { ends.END1, ends.END2, ends.END3 }) card.SetActive(false);
            Own(koll.AddComponent<kard_end_open>(), "END");
            LoadingScreen();
            Obj("complexity", false); Obj("settings", false); Obj("LOAD", false); Obj("Sprav", false); Obj("Koll", false); Obj("Uprav", false);
        }

        /// <summary>Scripts that stand in scenes 1 and 2 alike.</summary>
        static void Shared(GameObject collections, GameObject help)
        {
            foreach (var t in new[] { typeof(Kollection), typeof(Kollection1), typeof(Kollection_str), typeof(Kollection_tact) })
                Own(collections.AddComponent(t), "POD", false);
            var turn = collections.AddComponent<Kollection_UP>();
            Own(turn, "vibor");
            turn.vibor1.GetComponent<Button>().onClick.AddListener(collections.GetComponent<Kollection_str>().Vibor_str);
            Own(help.AddComponent<SPRAVKA>(), "POD", false);
            Add(typeof(LocalizedText), typeof(LocalizedDropdown), typeof(Music_val1), typeof(Music_val2), typeof(Sound_val));
            // A slot's panels stay hidden until SAVE_MENU finds the slot saved.
            foreach (var n in "123")
            {
                Obj("LOAD_But" + n, false);
                foreach (var part in new[] { "", "_regim", "_comp", "_nedelya", "_players" })
                {
                    Obj("LOAD_Slot" + n + part, false);
                    if (Engine.ActiveScene == 2) Obj("Slot" + n + part, false);
                }
            }
            On<LOAD_WEEK>("LOAD_Slot1_nedelya");
            On<LOAD_WEEK1>("LOAD_Slot2_nedelya");
            On<LOAD_WEEK2>("LOAD_Slot3_nedelya");
        }

        static void Board()
        {
            Add<Rumble>();
            // The round's music plays from the PlayList object under GAME, so each round's return to the board starts its track.
            var music = Obj("PlayList").AddComponent<Music_val>();
            music.transform.SetParent(Obj("GAME").transform);
            music.PlayList = Enumerable.Range(1, 17).Select(i => new AudioClip { name = "Track" + i }).ToArray();
            music.Clip_enable = new bool[17];
            var dial = Add<LocalizedText_dial_new>();
            dial.LocalizationKeys = Enumerable.Range(0, 266).Select(i => "Dial." + i).ToArray();
            // The throw key on each hero's throw button (MENU's Bros1..4 and Shift..Shift4, Smert's Brosok_*).
            var dice = Fresh<DICE>();
            var throws = new[] { dice.Brosok_cup, dice.Brosok_ing, dice.Brosok_med, dice.Brosok_pil };
            var shifts = throws.Select(b => b.AddComponent<Shift>()).ToArray();
            foreach (var b in throws) b.SetActive(false); // shown by DICE.Batton_Brosok_* for the hero whose room is viewed
            // The skill dialog on its panel (closed), the section pad on Olders_PAD (MENU's and the dialogue's).
            var navig = Obj("NAVIK", false).AddComponent<Navig_dial>();
            var olders = navig.Olders_PAD.AddComponent<Otdely_gamepad>();
            Obj("PressFGO", false).AddComponent<PressF>(); // the support card's take prompt, closed
            dial.transform.SetParent(Obj("GAME", false).transform); // the board: INTRO hides it until the intro ends, RAUDS between rounds
            Add(typeof(FBPP_Menedger));
            // The madness panel's pad buttons MENU.But1..3 carry Shift2..4 (MENU.Shift5..7); the animator shows them.
            On<Shift2>("But1"); On<Shift3>("But2"); On<Shift4>("But3");
            foreach (var b in new[] { "But1", "But2", "But3" }) Obj(b, false);
            var pause = Obj("menu", false).AddComponent<Menu_uprav_game>(); // the pause menu's list, live while it is open
            Obj("Settings page", false).AddComponent<Settings_GAME>(); // the in-game settings on MENU.POD2: loaded on opening, saved on closing
            var menu = Add<MENU>();
            // The pause menu's save page (3) and load page (4), each with its pad and buttons.
            (menu.POD3, menu.POD4) = (Obj("SAVE_page", false), Obj("LOAD_page", false));
            var save = Fresh<SAVE>();
            var saveUp = On<SAVE_UP>("SAVE_page");
            (saveUp.vibor1, saveUp.vibor2, saveUp.vibor3) = (Button("SAVE_But1", save.SAVE_GAME), Button("SAVE_But2", save.SAVE_GAME_SLOT2),
                Button("SAVE_But3", save.SAVE_GAME_SLOT3));
            var loadUp = On<LOAD_UP>("LOAD_page");
            (loadUp.vibor1, loadUp.vibor2, loadUp.vibor3, loadUp.vibor4) = (Button("LOAD_But1", save.GAME_LOAD1),
                Button("LOAD_But2", save.GAME_LOAD2), Button("LOAD_But3", save.GAME_LOAD3), Button("LOAD_ButAV", save.GAME_LOADAV));
            Add(typeof(MonitoringStats), typeof(Olders_Start), typeof(Example_GAME));
            // The other pause-menu pages: collections (POD1), settings (POD2), help (POD5) and the playlist (POD6), whose pad rows are
            // the track entries (locked ones hidden) and the player's play, pause, stop, random, loop and next buttons.
            (menu.POD1, menu.POD2) = (Obj("Collections page", false), Obj("Settings page", false));
            menu.POD5 = Obj("Help page", false);
            menu.POD6 = Obj("Playlist page", false);
            On<Setting_UP>("Settings page");
            Shared(menu.POD1, menu.POD5);
            Rows(menu.POD5.AddComponent<SPRAVKA_UP>(), 12, i => Obj("Help entry " + i), i => Call(menu.POD5.GetComponent<SPRAVKA>(), "Vibor" + i));
            var tracks = menu.POD6.AddComponent<Menu_playlist>();
            var player = new UnityAction[] { music.Play_player, music.Pause_player, music.Stop_player, music.Random_player, music.Loop_player, music.Next_player };
            var playlist = menu.POD6.AddComponent<Playlist_UP>();
            GameObject Track(int i) => (GameObject)Field(tracks, "Music" + i);
            Rows(playlist, 22, i => i <= 16 ? Track(i) : Obj("Player" + i), i => i <= 16 ? Call(tracks, "Select" + i) : player[i - 17]);
            for (int i = 2; i <= 16; i++) Track(i).SetActive(false);
            playlist.Music = music.gameObject;
            var pod = Fresh<Vibor_POD>();
            pod.Cards = Enumerable.Range(0, 28).Select(i => Obj("Card" + i)).ToArray();
            foreach (var card in pod.Cards) card.AddComponent<Upravlen_F>().enabled = false;
            // The support cards karta1..27 are the hand's Cards[1..27] (not the disaster cards of the same names).
            for (int i = 1; i < 28; i++) Set(pod, "karta" + i, pod.Cards[i]);
            for (int i = 1; i < 28; i++) ((GameObject)Field(pod, $"POD{i}_lico")).SetActive(false); // faces show once drawn
            // No card is on show at the start: the take and confirm prompts are off until the card animations turn them on.
            menu.PressF2.enabled = false;
            menu.PressF.enabled = false;
            menu.PressFGO.SetActive(false);
            // The repair cards read each section's damage off the board's section objects, the ones MonitoringStats keeps it on.
            foreach (var repair in new Component[] { Fresh<Avtoremont>(), Fresh<AvtoRv2>() })
                foreach (var s in new[] { "uprav", "orang", "med", "kaut", "navi", "observ", "dvig" })
                    Set(repair, s, Field(Fresh<MonitoringStats>(), "otdel_" + s));
            Fresh<DiceCheckZoneScript6>().Blood = Enumerable.Range(0, 9).Select(i => Obj("Blood" + i)).ToArray();
            foreach (var name in new[] { "Activ_muve_CAP", "Activ_muve_Inj", "Activ_muve_Med", "Activ_muve_pil" }) On<PressE>(name);
            // Only the first hero's move sign is up; the room menus are closed.
            foreach (var name in new[] { "Activ_muve_Inj", "Activ_muve_Med", "Activ_muve_pil" }) Obj(name, false);
            foreach (var f in typeof(Cap_muve).GetFields().Where(f => f.Name.StartsWith("batton_") || f.Name.StartsWith("but_strah_")))
                ((GameObject)f.GetValue(Fresh<Cap_muve>())).SetActive(false);
            var getony = Fresh<GETONY>();
            Own(getony, "FATE_Str"); // the throws left, not OTLADKA's fate
            getony.Podt.AddComponent<PressE1>();
            getony.Button_FATE.AddComponent<PressQ>();
            var otl = Fresh<OTLADKA>();
            otl.FATE_ACT_BUT = getony.Otladka; // the re-roll panel: "enter" in a section view, "OTAct" open
            var pad = otl.FATE_ACT_BUT.AddComponent<Gamepad_OTL>();
            pad.enabled = false;
            Fresh<MonitoringStats>().Camera.AddComponent<Gamepad_camera>();
            dial.Olders_pad = navig.Olders_PAD;
            (menu.Otdely_Gamepad, menu.Navik) = (olders, navig.gameObject); // the skill panel MENU pauses while it is open
            Fresh<Creat_hero>().MENU = menu.menu;
            Fresh<Olders_Start>().transform.SetParent(Obj("GAME", false).transform); // reruns each time the board comes back
            Fresh<RAUDS>().OLDERS = Obj("Olders", false); // the crew panel: hidden at a round's end, shown 15 s into the next
            // Its pads (the crew switch and the section pad, which MENU pauses with it) go with it: deaf on the tactic screen.
            foreach (var c in new Component[] { Fresh<Creat_hero>(), olders }) c.transform.SetParent(Obj("Olders", false).transform);
            GameObject Entry(int n, UnityEngine.Events.UnityAction page) { var e = Obj("menu entry " + n); e.transform.SetParent(menu.menu.transform); e.AddComponent<Button>().onClick.AddListener(page); return e; }
            (pause.vibor1, pause.vibor2, pause.vibor3) = (Entry(1, menu.Vibor1), Entry(2, menu.Vibor2), Entry(3, menu.Vibor3));
            (pause.vibor4, pause.vibor5, pause.vibor6) = (Entry(4, menu.Vibor4), Entry(5, menu.Vibor5), Entry(6, menu.Vibor6));
            // The skill panel's pieces are hidden until it opens; its buttons: each hero's ability,
            // each section's action (otdel_bat6 the engine's), and the Lock.
            foreach (var f in typeof(Navig_dial).GetFields().Where(f => new[] { "Hero_bat", "otdel_bat", "NAME_", "text_" }.Any(f.Name.StartsWith)))
                ((GameObject)f.GetValue(navig)).SetActive(false);
            foreach (var (button, method) in new[] { ("Hero_bat", "Batton_CUP"), ("Hero_bat1", "Batton_ING"), ("Hero_bat2", "Batton_MED"),
                ("Hero_bat3", "Batton_PIL"), ("otdel_bat", "Button_otdel") }.Concat(Enumerable.Range(1, 6).Select(i => ("otdel_bat" + i, "Button_otdel" + i))))
                OnClick((GameObject)Field(navig, button), navig, method);
            OnClick(navig.Lock, dial, "LOCK_void");
            dial.Olders_educ.AddComponent<Otdely_gamepad1>().enabled = false;
            // The skill button (the dialogue's ButNav) presses on NAVIK and opens the skill panel; it and
            // the other popups that hold the dialogue's INFO are not up at the start.
            dial.ButNav = otl.NAVIK_But;
            otl.NAVIK_But.AddComponent<Navik_but>();
            OnClick(otl.NAVIK_But, otl, "Navik_button");
            otl.NAVIK_But.SetActive(false);
            Obj("Vibor_PAD", false).AddComponent<Vibor_PAD>();
            var tactika = Fresh<TACTIKA>();
            // The tactic screen's own crew labels and step panels: BOARD_start and its button up, each step hidden until a card shows it.
            Own(tactika, "HP_"); Own(tactika, "RAZ_");
            foreach (var f in Fields(tactika, "HP_").Concat(Fields(tactika, "RAZ_")).Concat(Fields(tactika, "BOARD")))
            {
                var part = (GameObject)f.GetValue(tactika);
                part.transform.SetParent(tactika.transform);
                if (f.Name.StartsWith("BOARD")) part.SetActive(f.Name == "BOARD_start" || f.Name == "BOARD_butStart");
            }
            tactika.But_Pr.AddComponent<But_uprav>().enabled = false;
            // The screen's pad presses its food and tactic tabs, the buttons TACTIKA turns off and on with it.
            var tabs = tactika.Ekran.AddComponent<But_uprav1>();
            (tabs.EDA, tabs.TAC) = (tactika.But_EDA, tactika.But_Tack);
            OnClick(tactika.But_EDA, tactika.But_Provisiua); OnClick(tactika.But_Tack, tactika.But_Tactika);
            // The tactic screen: raised by RAUDS at a new round, closed by its own Tacktita_exit; hidden in round 1.
            Fresh<RAUDS>().TACTIKA = tactika.Tactika = tactika.gameObject;
            tactika.But_Pr.transform.SetParent(tactika.transform); tactika.Ekran.transform.SetParent(tactika.transform);
            tactika.gameObject.SetActive(false);
            Fresh<Vibor_BED>().BED_ACT_GO.AddComponent<PressF3>();
            // The in-game settings: the pad's rows are the panel's controls, as in the main menu.
            var settings = Fresh<Settings_GAME>();
            var rows = Fresh<Setting_UP>();
            rows.vibor3 = settings.SL_Music; rows.vibor4 = settings.SL_Sound;
            rows.vibor6 = settings.QualDD.gameObject; rows.vibor7 = settings.resolutionDropdown.gameObject;
            settings.SL_Music.GetComponent<Slider>().onValueChanged.AddListener(v => settings.Music_change());
            settings.SL_Sound.GetComponent<Slider>().onValueChanged.AddListener(v => settings.Sound_change());
            rows.vibor5.GetComponent<Toggle>().onValueChanged.AddListener(settings.ChangeFullscreenMode);
            settings.QualDD.onValueChanged.AddListener(settings.ChangeQuality);
            settings.resolutionDropdown.onValueChanged.AddListener(settings.ChangeResolution);
            // The collections' entries: a "?" card until its key is saved, then its replay button; disaster entries apart from support ones.
            Own(Fresh<Vibor_BED>(), "Vopros");
            Own(Fresh<Vibor_BED>(), "Vop_but", false);
            foreach (var deck in new Component[] { pod, tactika })
                foreach (var f in Fields(deck, "Vop_but")) ((GameObject)f.GetValue(deck)).SetActive(false);
            // The history: the Story_card button (Gamepad_story) opens the panel whose slots reveal the disaster and support cards drawn.
            var history = Obj("History", false).AddComponent<Story_card>();
            Own(history, "crd", false);
            GameObject Slot(string name) => (GameObject)Field(history, name);
            for (int i = 1; i <= 10; i++)
            {
                var bez = Slot("crd" + i).AddComponent<Story_card2>();
                bez.story_card = i;
                Own(bez, "card", false);
                var support = Slot($"crd{i}p").AddComponent<Story_card3>();
                support.story_card2 = i;
                Own(support, "card", false);
            }
            Obj("Story_card").AddComponent<Gamepad_story>().GetComponent<Button>().onClick
                .AddListener(() => history.gameObject.SetActive(!history.gameObject.activeSelf));
            Add(typeof(Enter), typeof(Probel), typeof(Bezumie), typeof(Bedstvie), typeof(Avtoremont_bat1), typeof(HP_CAP),
                typeof(Povezlo), typeof(Prevozm), typeof(Prodoljat), typeof(Soberis), typeof(Zapasi), typeof(BEZ_Void), typeof(INTRO),
                typeof(StartGameDoska), typeof(StartGame), typeof(Vibor_card1in3), typeof(Interfaace_def),
                typeof(Educ_1), typeof(DAM_info), typeof(Sudba), typeof(POV_UP), typeof(POV_OR), typeof(POV_ME), typeof(POV_KA),
                typeof(POV_NA), typeof(POV_OB), typeof(POV_DV), typeof(DiceNumberTextScript), typeof(Vois_bed), typeof(Vois_char),
                typeof(LocalizedDropdownOut), typeof(LocalizedTextOut), typeof(LocalizedTextOuStart), typeof(LocalizedTextOut1),
                typeof(LocalizedTextOut2), typeof(LocalizedTextDialog), typeof(d1), typeof(dial1), typeof(Text_Out),
                typeof(CardInfoScr), typeof(Card.CardManagerScr), typeof(CardScr), typeof(CardScrr), typeof(Card_Vibros),
                typeof(Cards_poddergkka), typeof(Pod_remont1), typeof(Poddergka), typeof(Resp_bat), typeof(Attacker), typeof(Damageable));
            // The hallucinations are down until one is rolled (MENU's BG_Load then shows the round's background).
            var visions = Fresh<BEZ_Void>();
            foreach (var f in Fields(visions, "").Where(f => f.Name != "BG_GAME" && f.Name != "CMD" && f.Name != "Navik" && f.Name != "Bez_void"))
                ((GameObject)f.GetValue(visions)).SetActive(false);
            Fresh<Soberis>().RAZ_Card = 3; // the inspector's value: +3 reason, as support cards 6 and 7 give
            // The board video's opening lines: on Space each line hides its own object and shows the next.
            var (line1, line2, line3, line4) = (Fresh<LocalizedTextOuStart>(), Fresh<LocalizedTextOut>(), Fresh<LocalizedTextOut2>(), Fresh<d1>());
            (line1.LocalizationKey, line2.LocalizationKey) = ("SinglePlay.Educ.Cap1", "SinglePlay.Educ.Cap2");
            Fresh<StartGameDoska>().StartDial = line1.Dial_act = Obj(line1.name, false);
            (line1.Dial_next, line2.Dial_act, line2.Dial_next) = (Obj(line2.name, false), line2.gameObject, Obj(line3.name, false));
            (line3.Dial_act, line3.Dial_next, line4.Dial_act) = (line3.gameObject, Obj(line4.name, false), line4.gameObject);
            foreach (var choice in new[] { "R8_VIBOR", "R9_VIBOR", "R11_VIBOR", "R11_VIBOR_MED" }) Obj(choice, false);
            On<CMD>("CMD"); On<CMD_text>("CMD"); Obj("User").transform.SetParent(Obj("CMD", false).transform); On<User>("User");
            Own(Fresh<Cards_poddergkka>(), "Card"); // its five cards, not the support deck's
            LoadingScreen();
            Obj("Main Camera").AddComponent<Camera>();
            var dies = new[] { dice.DICE1, dice.DICE2, dice.DICE3, dice.DICE4, dice.DICE5 };
            var zones = new Component[] { Fresh<DiceCheckZoneScript1>(), Fresh<DiceCheckZoneScript2>(), Fresh<DiceCheckZoneScript3>(),
                Fresh<DiceCheckZoneScript4>(), Fresh<DiceCheckZoneScript5>() };
            for (int n = 1; n <= 5; n++)
                Die(n, dies[n - 1], zones[n - 1].gameObject, new Vector3(0, n == 1 ? 12 : 13, 0), 1000);
            (menu.Bros1, menu.Bros2, menu.Bros3, menu.Bros4) = (throws[0], throws[1], throws[2], throws[3]);
            (menu.Shift, menu.Shift2, menu.Shift3, menu.Shift4) = (shifts[0], shifts[1], shifts[2], shifts[3]);
            getony.Znak = dice.Button_Nastr; // the throw's "nastr" sign: 1 rolling, 2 settled, 0 confirmed
            // Each die's own card panel ("jet"), face cards and re-roll button, shared by the scripts that
            // show, confirm and re-roll it; the re-roll button calls its die's But_Fate.
            for (int n = 1; n <= 5; n++)
            {
                var (zone, jet, fate) = (zones[n - 1], Field(getony, "Jet" + n), (GameObject)Field(otl, "But_FATE" + n));
                Set(zone, "Dice", dies[n - 1]); Set(otl, "dice" + n, dies[n - 1]); dies[n - 1].SetActive(false);
                Set(zone, "GETON", jet); Set(otl, "get" + n, jet); Set(pad, "Jet" + n, jet);
                foreach (var (card, icon) in new[] { ("REM", "rem"), ("POD", "pod"), ("HP", "hp"), ("RAZ", "raz"), ("NAV", "nav"), ("PUS", "dira") })
                    Set(zone, "GET_" + card, Obj(((GameObject)Field(dice, icon + n)).name, false));
                Set(otl, "Pustota" + n, Field(dice, "dira" + n));
                Set(getony, "Fadebut" + n, fate); Set(pad, "vibor" + n, fate); fate.SetActive(false);
                OnClick(fate, otl, "But_Fate" + n);
            }
            Die(6, Fresh<Dice_bez>().DICE6, Fresh<DiceCheckZoneScript6>().gameObject, new Vector3(-100, -35, 900), 10);
            // One set of dice, which MENU hides at start.
            (menu.dice1, menu.dice2, menu.dice3, menu.dice4, menu.dice5) = (dice.DICE1, dice.DICE2, dice.DICE3, dice.DICE4, dice.DICE5);
            // The crew panel's stat objects hold the bars MonitoringStats fills (HP_CAP holds HP_Cap...).
            var crew = Fresh<Creat_hero>();
            foreach (var f in typeof(MonitoringStats).GetFields().Where(f => f.FieldType == typeof(UnityEngine.UI.Image)))
                if (typeof(Creat_hero).GetField(f.Name.ToUpper())?.GetValue(crew) is GameObject bar) f.SetValue(Fresh<MonitoringStats>(), bar.GetComponent<UnityEngine.UI.Image>());
            // One madness panel: shown by a madness card, it is what the madness die waits on and animates.
            var madness = Fresh<Vibor_BED>().BezumieStart;
            madness.SetActive(false);
            Fresh<Dice_bez>().Bez_act = Fresh<DiceCheckZoneScript6>().BezumieAni = madness;
            // Disaster card faces are hidden until drawn; death marks until a hero dies.
            for (int i = 1; i <= 21; i++) Obj("lico" + i, false);
            foreach (var s in new[] { "UP", "OR", "ME", "KA", "NA", "OB", "DV", "SK" }) Obj(s + "_S", false);   // section panels: shown with their camera
            foreach (var n in new[] { "Avatar_Smert", "BG_Smert", "fishka_Smert_cup", "fishka_Smert_ing", "fishka_Smert_med", "fishka_Smert_pil" }) Obj(n, false);
            // The controllers' state behaviours: the damage chain on the board's animator, the rest on one controller.
            var board = Fresh<RAUDS>().BG_GAME.GetComponent<Animator>();
            var controller = Obj("Animator controller").AddComponent<Animator>();
            foreach (var t in typeof(MENU).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(StateMachineBehaviour)) && t != typeof(END_exit)))
                (t.Name.StartsWith("DAM_") ? board : controller).behaviours.Add((StateMachineBehaviour)Activator.CreateInstance(t));
        }

        static void Ending()
        {
            var end = Add<END_OPEN>();
            Add<Example_END>();
            Add(typeof(LocalizedText), typeof(TitulText), typeof(Music_val1), typeof(Music_val2), typeof(Sound_val));
            // Each epilogue's lines start hidden; either ending's panel closes through its animator's exit state (scene 0).
            foreach (var t in new[] { typeof(Cup_end_en), typeof(Ing_end_text), typeof(Med_end_text), typeof(Pil_text_end) })
                Own(Obj(t.Name).AddComponent(t), "T_", false);
            foreach (var panel in new[] { end.END1, end.END2 }) panel.GetComponent<Animator>().behaviours.Add(new END_exit());
        }

        /// <summary>
        /// Die n on a tray of its own, with six face markers "Siden-k" at unit offsets (opposite faces
        /// sum to 7), and its zone a thin trigger box at the height of the die's lowest point once it
        /// lies where the throw puts it (<paramref name="thrownTo"/>).
        /// </summary>
        static void Die(int n, GameObject die, GameObject zone, Vector3 thrownTo, float width)
        {
            var tray = Obj("Tray" + n).transform;
            tray.position = new Vector3(10000 * n, 0, 0);
            die.transform.SetParent(tray);
            die.AddComponent<Rigidbody>();
            die.AddComponent<BoxCollider>();
            var faces = new[] { (1, new Vector3(1, 0, 0)), (6, new Vector3(-1, 0, 0)), (2, new Vector3(0, 1, 0)),
                (5, new Vector3(0, -1, 0)), (3, new Vector3(0, 0, 1)), (4, new Vector3(0, 0, -1)) };
            foreach (var (k, offset) in faces)
            {
                var side = new GameObject($"Side{n}-{k}");
                side.transform.SetParent(die.transform);
                side.transform.localPosition = offset;
                side.AddComponent<BoxCollider>();
            }
            zone.transform.position = tray.position + thrownTo - new Vector3(0, 1, 0);
            var box = zone.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.size = new Vector3(width, 0.5f, width);
        }

        /// <summary>The scene's button of that name, its onClick calling <paramref name="call"/> (the scene's persistent listener).</summary>
        static GameObject Button(string name, UnityEngine.Events.UnityAction call)
        {
            var g = Engine.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);
            OnClick(g, call);
            return g;
        }
        static void OnClick(GameObject button, UnityEngine.Events.UnityAction call) => button.GetComponent<Button>().onClick.AddListener(call);

        /// <summary>Gives c's GameObject fields named prefix… objects of their own, where one object a name would share them.</summary>
        static void Own(Component c, string prefix, bool active = true)
        {
            foreach (var f in Fields(c, prefix)) f.SetValue(c, Obj($"{c.name}.{c.GetType().Name}.{f.Name}", active));
        }

        static IEnumerable<System.Reflection.FieldInfo> Fields(Component c, string prefix) =>
            c.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith(prefix));

        /// <summary>A pad's rows vibor1..n, each with the Button the pad presses.</summary>
        static void Rows(Component pad, int n, Func<int, GameObject> row, Func<int, UnityAction> click)
        {
            for (int i = 1; i <= n; i++)
            {
                var r = row(i);
                Set(pad, "vibor" + i, r);
                OnClick(r, click(i));
            }
        }

        static UnityAction Call(Component c, string method) => () => c.GetType().GetMethod(method).Invoke(c, null);

        static object Field(object o, string name) => o.GetType().GetField(name).GetValue(o);
        static void Set(object o, string name, object value) => o.GetType().GetField(name).SetValue(o, value);
        /// <summary>The scene's Button.onClick: the button calls that method of that script.</summary>
        static void OnClick(GameObject button, Component target, string method) => OnClick(button, Call(target, method));

        /// <summary>The scene's instance of a script (furnished by a root's fields).</summary>
        static T Fresh<T>() where T : Component =>
            Engine.Objects.SelectMany(g => g.GetComponents()).OfType<T>().FirstOrDefault() ?? Add<T>();
    }
}
