// The four scenes of the build, as the absent scene files would hold them: every script of the
// game in the scene where its code says it lives, on the object its callers reach it through,
// with the array lengths the code indexes. Objects a script names in its fields are furnished
// by the engine stand-in (one object a name).
using System;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;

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
            Obj("GlavMenu", false).AddComponent<menuKn>();
            Add<Example>();
            Obj("NewGame", false).AddComponent<new_game_script>();
            On<Gamepad_2>("NewGame", false);
            Add(typeof(LOAD_UP2), typeof(SettingM_UP), typeof(KeyboardUsageExample), typeof(KeyboardUsageExampleGame),
                typeof(InputFieldGetString), typeof(VideoMenu), typeof(Gamepad_1), typeof(kard_end_menu), typeof(kard_end_open),
                typeof(Open_keyboard), typeof(SinglePlay), typeof(VirtualMouseB), typeof(DropdownSample));
            foreach (var key in new[] { "A", "B", "C" }) Obj(key).transform.SetParent(Obj("keyboard").transform);
            foreach (var key in new[] { "A", "B", "C" }) Obj(key).AddComponent<KeyboardKey>();
            Shared();
            LoadingScreen();
            Obj("settings", false); Obj("LOAD", false); Obj("Sprav", false); Obj("Koll", false); Obj("Uprav", false);
        }

        /// <summary>Scripts that stand in scenes 1 and 2 alike.</summary>
        static void Shared()
        {
            Add(typeof(Kollection), typeof(Kollection1), typeof(Kollection_str), typeof(Kollection_tact), typeof(Kollection_UP),
                typeof(SPRAVKA), typeof(LocalizedText), typeof(LocalizedDropdown), typeof(Music_val1), typeof(Music_val2), typeof(Sound_val));
            On<LOAD_WEEK>("LOAD_Slot1_nedelya");
            On<LOAD_WEEK1>("LOAD_Slot2_nedelya");
            On<LOAD_WEEK2>("LOAD_Slot3_nedelya");
        }

        static void Board()
        {
            Add<Rumble>();
            var music = Add<Music_val>();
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
            // MENU's Card1 confirms (madness die, madness, disaster, support card) sit on their pop-ups, closed.
            Obj("But1", false).AddComponent<Shift2>(); Obj("But2", false).AddComponent<Shift3>(); Obj("But3", false).AddComponent<Shift4>();
            Obj("PressFGO", false).AddComponent<PressF>();
            Add(typeof(FBPP_Menedger));
            var menu = Add<MENU>();
            Add(typeof(MonitoringStats), typeof(Olders_Start), typeof(Example_GAME), typeof(Menu_playlist),
                typeof(LOAD_UP), typeof(SAVE_UP), typeof(SPRAVKA_UP), typeof(Setting_UP), typeof(Playlist_UP));
            var pod = Fresh<Vibor_POD>();
            pod.Cards = Enumerable.Range(0, 28).Select(i => Obj("Card" + i)).ToArray();
            foreach (var card in pod.Cards) card.AddComponent<Upravlen_F>().enabled = false;
            Fresh<DiceCheckZoneScript6>().Blood = Enumerable.Range(0, 9).Select(i => Obj("Blood" + i)).ToArray();
            foreach (var name in new[] { "Activ_muve_CAP", "Activ_muve_Inj", "Activ_muve_Med", "Activ_muve_pil" }) On<PressE>(name);
            // Only the first hero's move sign is up; the room menus are closed.
            foreach (var name in new[] { "Activ_muve_Inj", "Activ_muve_Med", "Activ_muve_pil" }) Obj(name, false);
            foreach (var f in typeof(Cap_muve).GetFields().Where(f => f.Name.StartsWith("batton_") || f.Name.StartsWith("but_strah_")))
                ((GameObject)f.GetValue(Fresh<Cap_muve>())).SetActive(false);
            var getony = Fresh<GETONY>();
            getony.Podt.AddComponent<PressE1>();
            getony.Button_FATE.AddComponent<PressQ>();
            var otl = Fresh<OTLADKA>();
            otl.FATE_ACT_BUT = getony.Otladka; // the re-roll panel: "enter" in a section view, "OTAct" open
            var pad = otl.FATE_ACT_BUT.AddComponent<Gamepad_OTL>();
            pad.enabled = false;
            Fresh<MonitoringStats>().Camera.AddComponent<Gamepad_camera>();
            dial.Olders_pad = navig.Olders_PAD;
            // The skill panel's pieces are hidden until it opens; its buttons: each hero's ability,
            // each section's action (otdel_bat6 the engine's), and the Lock.
            foreach (var f in typeof(Navig_dial).GetFields().Where(f => new[] { "Hero_bat", "otdel_bat", "NAME_", "text_" }.Any(f.Name.StartsWith)))
                ((GameObject)f.GetValue(navig)).SetActive(false);
            foreach (var (button, method) in new[] { ("Hero_bat", "Batton_CUP"), ("Hero_bat1", "Batton_ING"), ("Hero_bat2", "Batton_MED"),
                ("Hero_bat3", "Batton_PIL"), ("otdel_bat", "Button_otdel") }.Concat(Enumerable.Range(1, 6).Select(i => ("otdel_bat" + i, "Button_otdel" + i))))
                OnClick((GameObject)Field(navig, button), navig, method);
            OnClick(navig.Lock, dial, "LOCK_void");
            menu.Otdely_Gamepad = olders;
            Fresh<Creat_hero>().MENU = menu.menu; // the pause menu panel, closed
            menu.menu.SetActive(false);
            dial.Olders_educ.AddComponent<Otdely_gamepad1>().enabled = false;
            // The skill button (the dialogue's ButNav) presses on NAVIK and opens the skill panel; it and
            // the other popups that hold the dialogue's INFO are not up at the start.
            dial.ButNav = otl.NAVIK_But;
            otl.NAVIK_But.AddComponent<Navik_but>();
            OnClick(otl.NAVIK_But, otl, "Navik_button");
            otl.NAVIK_But.SetActive(false);
            Obj("Vibor_PAD", false).AddComponent<Vibor_PAD>();
            var tactika = Fresh<TACTIKA>();
            tactika.But_Pr.AddComponent<But_uprav>().enabled = false;
            tactika.Ekran.AddComponent<But_uprav1>();
            Fresh<Vibor_BED>().BED_ACT_GO.AddComponent<PressF3>();
            Add(typeof(Enter), typeof(Probel), typeof(Bezumie), typeof(Bedstvie), typeof(Avtoremont_bat1), typeof(HP_CAP),
                typeof(Povezlo), typeof(Prevozm), typeof(Prodoljat), typeof(Soberis), typeof(Zapasi), typeof(BEZ_Void), typeof(INTRO),
                typeof(StartGameDoska), typeof(StartGame), typeof(Gamepad_story), typeof(Story_card), typeof(Story_card2),
                typeof(Story_card3), typeof(Vibor_card1in3), typeof(Interfaace_def),
                typeof(Educ_1), typeof(DAM_info), typeof(Sudba), typeof(POV_UP), typeof(POV_OR), typeof(POV_ME), typeof(POV_KA),
                typeof(POV_NA), typeof(POV_OB), typeof(POV_DV), typeof(DiceNumberTextScript), typeof(Vois_bed), typeof(Vois_char),
                typeof(LocalizedDropdownOut), typeof(LocalizedTextOut), typeof(LocalizedTextOuStart), typeof(LocalizedTextOut1),
                typeof(LocalizedTextOut2), typeof(LocalizedTextDialog), typeof(d1), typeof(dial1), typeof(Text_Out),
                typeof(CardInfoScr), typeof(Card.CardManagerScr), typeof(CardScr), typeof(CardScrr), typeof(Card_Vibros),
                typeof(Cards_poddergkka), typeof(Pod_remont1), typeof(Poddergka), typeof(Resp_bat), typeof(Attacker), typeof(Damageable));
            On<CMD>("CMD"); On<CMD_text>("CMD"); On<User>("CMD");
            Shared();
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
            // The controllers' state behaviours: the damage chain on the board's animator, the rest on one controller.
            var board = Fresh<RAUDS>().BG_GAME.GetComponent<Animator>();
            var controller = Obj("Animator controller").AddComponent<Animator>();
            foreach (var t in typeof(MENU).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(StateMachineBehaviour)) && t != typeof(END_exit)))
                (t.Name.StartsWith("DAM_") ? board : controller).behaviours.Add((StateMachineBehaviour)Activator.CreateInstance(t));
        }

        static void Ending()
        {
            Add<END_OPEN>();
            Add<Example_END>();
            Add(typeof(Cup_end_en), typeof(Ing_end_text), typeof(Med_end_text), typeof(Pil_text_end), typeof(LocalizedText),
                typeof(TitulText), typeof(Music_val1), typeof(Music_val2), typeof(Sound_val));
            Obj("END").AddComponent<Animator>().behaviours.Add(new END_exit());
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

        static object Field(object o, string name) => o.GetType().GetField(name).GetValue(o);
        static void Set(object o, string name, object value) => o.GetType().GetField(name).SetValue(o, value);
        /// <summary>The scene's Button.onClick: the button calls that method of that script.</summary>
        static void OnClick(GameObject button, object target, string method) =>
            button.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => target.GetType().GetMethod(method).Invoke(target, null));

        /// <summary>The scene's instance of a script (furnished by a root's fields).</summary>
        static T Fresh<T>() where T : Component =>
            Engine.Objects.SelectMany(g => g.GetComponents()).OfType<T>().FirstOrDefault() ?? Add<T>();
    }
}
