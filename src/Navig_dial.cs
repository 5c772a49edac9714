/*
 * Runs a Unity dialog that shows one hero button and one department button for the hero in
 * GlobalSet.HERO, and spends a point from that hero's NAVIK counter when either is pressed. On
 * enable, Navik_act reads GlobalSet and LocalizedText_dial_new statics to choose the visible
 * widgets and the Lock state. This component then takes gamepad control from an Otdely_gamepad
 * component, and Left, Right and confirm move a three-way focus (Vibor) among the hero button, the
 * department button and Lock. Each click handler plays sounds, lowers the current hero's counter,
 * changes GlobalSet stats and then calls OTLADKA.Navik_button. Static counters written by the
 * handlers and by OnEnable are copied into the buttons' animators every frame, and OnDisable hides
 * everything and returns input, so each opening rebuilds the view.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Assets.SimpleLocalization;
using UnityEngine.InputSystem;

/// <summary>
/// MonoBehaviour on the dialog object. Awake builds the input actions once, while OnEnable and
/// OnDisable work as a pair to show the widgets and to take and return gamepad control.
/// </summary>
public class Navig_dial : MonoBehaviour
{
    /// <summary>
    /// RawImage whose texture Navik_act swaps to one of the four hero textures below, in the order
    /// GlobalSet.HERO 1 to 4.
    /// </summary>
    public GameObject HERO_RAW;
    public Texture Cup_text, Ing_text, Med_text, Pil_text;

    /// <summary>
    /// The name objects, text objects and buttons in these groups run in parallel with HERO 1 to 4.
    /// Navik_act activates the entry for the current hero in each group, and OnDisable deactivates
    /// all of them.
    /// </summary>
    public GameObject NAME_CUP, NAME_ING, NAME_MED, NAME_PIL;

    public GameObject text_hero, text_hero1, text_hero2, text_hero3;

    /// <summary>
    /// Primenit, Vobor_R and Vobor_L check these buttons in this order and act on the first active
    /// one. Only one is activated per opening, so that is the current hero's button.
    /// </summary>
    public GameObject Hero_bat, Hero_bat1, Hero_bat2, Hero_bat3;

    /// <summary>
    /// These statics are shared by every instance and kept between openings. Update writes each one
    /// into the matching hero button's "Navik" animator integer. Batton_CUP, Batton_ING and
    /// Batton_MED set theirs to 1, and OnEnable sets navik_pil to 1 only in round 6.
    /// </summary>
    public static int navik_cup, navik_ing, navik_med, navik_pil;

    //////////////////
    public GameObject OTDEL_RAW;

    /// <summary>
    /// Department textures, chosen by the current hero's place value: 1 UP, 2 OR, 3 ME, 4 KA, 5 NA,
    /// 6 OB, 7 DV, and 0 SK.
    /// </summary>
    public Texture UP, OR, ME, KA, NA, OB, DV, SK;

    /// <summary>
    /// NAME_Ot1 to NAME_Ot8 follow the same order as the textures, so place 0 maps to NAME_Ot8.
    /// </summary>
    public GameObject  NAME_Ot1, NAME_Ot2, NAME_Ot3, NAME_Ot4, NAME_Ot5, NAME_Ot6, NAME_Ot7, NAME_Ot8;

    /// <summary>
    /// text_ot1 to text_ot8 follow the texture order. text_ot9 and text_ot10 are extra texts that
    /// Navik_act switches only at place 0 in round 11, for hero 2 and hero 3 respectively.
    /// </summary>
    public GameObject text_ot1, text_ot2, text_ot3, text_ot4, text_ot5, text_ot6, text_ot7, text_ot8, text_ot9, text_ot10;

    /// <summary>
    /// otdel_bat to otdel_bat6 serve places 1 to 7, and otdel_bat7 serves place 0. At place 0,
    /// Navik_act keeps otdel_bat7 only for hero 2 in round 11, shows otdel_bat8 for hero 3 in round
    /// 11, and otherwise shows otdel_bat9. Primenit and the focus methods scan otdel_bat through
    /// otdel_bat8 in declaration order.
    /// </summary>
    public GameObject otdel_bat, otdel_bat1, otdel_bat2, otdel_bat3, otdel_bat4, otdel_bat5, otdel_bat6, otdel_bat7, otdel_bat8, otdel_bat9;

    /// <summary>
    /// Update feeds these every frame into the department buttons' "Navik" integers. navik_o1 to
    /// navik_o7 go to otdel_bat to otdel_bat6, navik_o8 goes to otdel_bat8, and navik_o9 goes to
    /// otdel_bat7. Among the click handlers here, only those for navik_o1, navik_o2 and navik_o7
    /// change a value.
    /// </summary>
    public static int navik_o1, navik_o2, navik_o3, navik_o4, navik_o5, navik_o6, navik_o7, navik_o8, navik_o9;
   ///////////////
    public OTLADKA OTLADKA;

    /// <summary>
    /// Navik_act sets the "LockEN" and "LockOP" bools on NAVIK's Animator and also sets Lock's
    /// Button.enabled. The focus methods read that enabled flag to decide whether focus may land on
    /// Lock.
    /// </summary>
    public GameObject NAVIK, Lock;

    /// <summary>
    /// Created in Awake. Enabled in OnEnable, disabled in OnDisable, and also switched through
    /// InpudDis and InputEn.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions; //подключение геймпада

    /// <summary>
    /// Focus index: 1 is the hero button, 2 the department button, 3 Lock. Any other value, such as
    /// an initial 0, makes Primenit do nothing, sends the first Right press to 2 and sends the
    /// first Left press to 1. OnEnable does not reset it, so focus carries over between openings.
    /// </summary>
    public float Vibor;

    /// <summary>
    /// Its Otdely_gamepad component is turned off while this dialog is enabled and back on when it
    /// is disabled.
    /// </summary>
    public GameObject Olders_PAD;
    //////
    public GameObject Select, VoisCUP, VoisING, VoisMED, VoisPIL;

    public static bool NAV_obyth;

    /// <summary>
    /// Subscriptions are made only once, here. The lambdas ignore the callback context, and nothing
    /// fires until OnEnable enables the actions.
    /// </summary>
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        // Right and Left only move focus; Card1 is the only action that clicks a button.
        InputActions.UI.Right.performed += ctx => Vobor_R();
        InputActions.UI.Left.performed += ctx => Vobor_L();
        InputActions.UI.Card1.performed += ctx => Primenit();
    }
    public void OnEnable()
    {
        // Runs before input is enabled, so the first Left or Right press already sees this
        // opening's active buttons and Lock state.
        Navik_act();

        // Each svet_plase value forces one department counter to a fixed value. This happens every
        // time the dialog opens, so any increment made by an earlier visit is lost. Case 2 sets
        // navik_o2 to 3 rather than 1, and case 7 sets navik_o7 to 2. Values outside 1 to 7 leave
        // every counter unchanged.
        if (LocalizedText_dial_new.svet_plase == 1)
            navik_o1 = 1;
        else if (LocalizedText_dial_new.svet_plase == 2)
            navik_o2 = 3;
        else if (LocalizedText_dial_new.svet_plase == 3)
            navik_o3 = 1;
        else if (LocalizedText_dial_new.svet_plase == 4)
            navik_o4 = 1;
        else if (LocalizedText_dial_new.svet_plase == 5)
            navik_o5 = 1;
        else if (LocalizedText_dial_new.svet_plase == 6)
            navik_o6 = 1;
        else if (LocalizedText_dial_new.svet_plase == 7)
            navik_o7 = 2;

        // Hands gamepad control to this dialog; OnDisable turns the component back on.
        Olders_PAD.GetComponent<Otdely_gamepad>().enabled = false;

        InputActions.Enable();

        // navik_pil is recomputed on every opening: 1 in round 6, otherwise 0. Update then pushes
        // it into Hero_bat3's animator, and Batton_PIL never sets it.
        if (GlobalSet.RAUND == 6)
            navik_pil = 1;
        else
            navik_pil = 0;
    }

    /// <summary>
    /// Lets other code pause and resume this dialog's actions while the component stays enabled.
    /// OnEnable and OnDisable still switch them as usual.
    /// </summary>
    public void InpudDis()
    {
        InputActions.Disable();
    }
    public void InputEn()
    {
        InputActions.Enable();
    }

    /// <summary>
    /// Confirm action. Within the focused group, the first button that is active and has its Button
    /// component enabled has its onClick listeners invoked directly, so at most one handler runs
    /// per press. For focus 3, Lock is invoked with no active or enabled test; within this class
    /// focus becomes 3 only while Lock's Button is enabled.
    /// </summary>
    public void Primenit() // нажатие
    {
        if (Vibor == 1) {
            if (Hero_bat.activeSelf && Hero_bat.GetComponent<Button>().enabled)
                Hero_bat.GetComponent<Button>().onClick.Invoke();
            else if (Hero_bat1.activeSelf && Hero_bat1.GetComponent<Button>().enabled)
                Hero_bat1.GetComponent<Button>().onClick.Invoke();
            else if (Hero_bat2.activeSelf && Hero_bat2.GetComponent<Button>().enabled)
                Hero_bat2.GetComponent<Button>().onClick.Invoke();
            else if (Hero_bat3.activeSelf && Hero_bat3.GetComponent<Button>().enabled)
                Hero_bat3.GetComponent<Button>().onClick.Invoke();
        } else if (Vibor == 2) {
            if (otdel_bat.activeSelf && otdel_bat.GetComponent<Button>().enabled)
                otdel_bat.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat1.activeSelf && otdel_bat1.GetComponent<Button>().enabled)
                otdel_bat1.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat2.activeSelf && otdel_bat2.GetComponent<Button>().enabled)
                otdel_bat2.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat3.activeSelf && otdel_bat3.GetComponent<Button>().enabled)
                otdel_bat3.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat4.activeSelf && otdel_bat4.GetComponent<Button>().enabled)
                otdel_bat4.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat5.activeSelf && otdel_bat5.GetComponent<Button>().enabled)
                otdel_bat5.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat6.activeSelf && otdel_bat6.GetComponent<Button>().enabled)
                otdel_bat6.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat7.activeSelf && otdel_bat7.GetComponent<Button>().enabled)
                otdel_bat7.GetComponent<Button>().onClick.Invoke();
            else if (otdel_bat8.activeSelf && otdel_bat8.GetComponent<Button>().enabled)
                otdel_bat8.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 3)
            Lock.GetComponent<Button>().onClick.Invoke();
    }
    /// <summary>
    /// A Right press cycles focus from hero to department to Lock and back to hero, skipping Lock
    /// when its Button is disabled. For example, with Lock disabled, 1 goes to 2 and then back to
    /// 1. Each move sets "Sel" on the first active button of the new group and clears the old
    /// group. Lock uses the "Highlighted" and "Normal" triggers instead of "Sel".
    /// </summary>
    public void Vobor_R()
    {
        if (Vibor == 1)
        {
            Vibor = 2; //  кнопа отдела
            if (otdel_bat.activeSelf)
                otdel_bat.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat1.activeSelf)
                otdel_bat1.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat2.activeSelf)
                otdel_bat2.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat3.activeSelf)
                otdel_bat3.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat4.activeSelf)
                otdel_bat4.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat5.activeSelf)
                otdel_bat5.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat6.activeSelf)
                otdel_bat6.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat7.activeSelf)
                otdel_bat7.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat8.activeSelf)
                otdel_bat8.GetComponent<Animator>().SetBool("Sel", true);

            // All four hero buttons are cleared, active or not, so no hero highlight is left
            // whichever one was marked.
            Hero_bat.GetComponent<Animator>().SetBool("Sel", false);
            Hero_bat1.GetComponent<Animator>().SetBool("Sel", false);
            Hero_bat2.GetComponent<Animator>().SetBool("Sel", false);
            Hero_bat3.GetComponent<Animator>().SetBool("Sel", false);
        }
        else if (Vibor == 2)// если справа кнопка отдела
        {
            // Navik_act sets this flag for the current opening. When it is off, Right wraps
            // straight back to the hero button.
            if (Lock.GetComponent<Button>().enabled) // если кнопка активна то выбираем ее
            {
                Vibor = 3;
                Lock.GetComponent<Animator>().SetTrigger("Highlighted");

                otdel_bat.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat1.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat2.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat3.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat4.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat5.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat6.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat7.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat8.GetComponent<Animator>().SetBool("Sel", false);
            }
            else
            {
                Vibor = 1; // кнопка навыка гиро
                if (Hero_bat.activeSelf)
                    Hero_bat.GetComponent<Animator>().SetBool("Sel", true);
                else if (Hero_bat1.activeSelf)
                    Hero_bat1.GetComponent<Animator>().SetBool("Sel", true);
                else if (Hero_bat2.activeSelf)
                    Hero_bat2.GetComponent<Animator>().SetBool("Sel", true);
                else if (Hero_bat3.activeSelf)
                    Hero_bat3.GetComponent<Animator>().SetBool("Sel", true);

                otdel_bat.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat1.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat2.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat3.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat4.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat5.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat6.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat7.GetComponent<Animator>().SetBool("Sel", false);
                otdel_bat8.GetComponent<Animator>().SetBool("Sel", false);
            }
        }
        else if (Vibor == 3) // если справа кнопка выплат в десятке
        {
            // From Lock, Right wraps to the hero group, and the "Normal" trigger undoes the
            // "Highlighted" trigger that was fired on entering Lock.
            Vibor = 1; //кнопка услуги героя
            if (Hero_bat.activeSelf)
                Hero_bat.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat1.activeSelf)
                Hero_bat1.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat2.activeSelf)
                Hero_bat2.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat3.activeSelf)
                Hero_bat3.GetComponent<Animator>().SetBool("Sel", true);

            Lock.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        {
            // Focus was unset, for example 0 on the first opening, so Right starts at the
            // department group. No "Sel" flag is cleared on this path.
            Vibor = 2;
            if (otdel_bat.activeSelf)
                otdel_bat.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat1.activeSelf)
                otdel_bat1.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat2.activeSelf)
                otdel_bat2.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat3.activeSelf)
                otdel_bat3.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat4.activeSelf)
                otdel_bat4.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat5.activeSelf)
                otdel_bat5.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat6.activeSelf)
                otdel_bat6.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat7.activeSelf)
                otdel_bat7.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat8.activeSelf)
                otdel_bat8.GetComponent<Animator>().SetBool("Sel", true);
        }
    }

    /// <summary>
    /// A Left press runs the same cycle in reverse: hero to Lock to department and back to hero,
    /// skipping Lock when its Button is disabled. With Lock disabled, 1 goes to 2 and 2 goes back
    /// to 1.
    /// </summary>
    public void Vobor_L()
    {
        if (Vibor == 1)
        {
            if (Lock.GetComponent<Button>().enabled) //проверяем доступна ли кнопка выплат в десятке
            {
                Vibor = 3; // выбираем кнопку выплат в десятке
                Lock.GetComponent<Animator>().SetTrigger("Highlighted");

                // Only the first active hero button is cleared, which is the one the focus methods
                // mark.
                if (Hero_bat.activeSelf)
                    Hero_bat.GetComponent<Animator>().SetBool("Sel", false);
                else if (Hero_bat1.activeSelf)
                    Hero_bat1.GetComponent<Animator>().SetBool("Sel", false);
                else if (Hero_bat2.activeSelf)
                    Hero_bat2.GetComponent<Animator>().SetBool("Sel", false);
                else if (Hero_bat3.activeSelf)
                    Hero_bat3.GetComponent<Animator>().SetBool("Sel", false);
            }
            else
            {
                Vibor = 2; // если не доступна то выбираем кнопку отдела
                if (otdel_bat.activeSelf)
                    otdel_bat.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat1.activeSelf)
                    otdel_bat1.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat2.activeSelf)
                    otdel_bat2.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat3.activeSelf)
                    otdel_bat3.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat4.activeSelf)
                    otdel_bat4.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat5.activeSelf)
                    otdel_bat5.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat6.activeSelf)
                    otdel_bat6.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat7.activeSelf)
                    otdel_bat7.GetComponent<Animator>().SetBool("Sel", true);
                else if (otdel_bat8.activeSelf)
                    otdel_bat8.GetComponent<Animator>().SetBool("Sel", true);

                Hero_bat.GetComponent<Animator>().SetBool("Sel", false);
                Hero_bat1.GetComponent<Animator>().SetBool("Sel", false);
                Hero_bat2.GetComponent<Animator>().SetBool("Sel", false);
                Hero_bat3.GetComponent<Animator>().SetBool("Sel", false);
            }
        }
        else if (Vibor == 2) // если выбрана кнопка отдела
        {
            Vibor=1; // переключаем на выор кнопки услуги героя
            if (Hero_bat.activeSelf)
                Hero_bat.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat1.activeSelf)
                Hero_bat1.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat2.activeSelf)
                Hero_bat2.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat3.activeSelf)
                Hero_bat3.GetComponent<Animator>().SetBool("Sel", true);

            otdel_bat.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat1.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat2.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat3.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat4.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat5.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat6.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat7.GetComponent<Animator>().SetBool("Sel", false);
            otdel_bat8.GetComponent<Animator>().SetBool("Sel", false);
        }
        else if (Vibor == 3) // если выбрана кнопка выплат в десятке
        {
            Vibor = 2; // выбираем кнопку отдела
            if (otdel_bat.activeSelf)
                otdel_bat.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat1.activeSelf)
                otdel_bat1.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat2.activeSelf)
                otdel_bat2.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat3.activeSelf)
                otdel_bat3.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat4.activeSelf)
                otdel_bat4.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat5.activeSelf)
                otdel_bat5.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat6.activeSelf)
                otdel_bat6.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat7.activeSelf)
                otdel_bat7.GetComponent<Animator>().SetBool("Sel", true);
            else if (otdel_bat8.activeSelf)
                otdel_bat8.GetComponent<Animator>().SetBool("Sel", true);

            Lock.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        {
            // Focus was unset, so Left starts at the hero group without clearing any flags.
            Vibor = 1;
            if (Hero_bat.activeSelf)
                Hero_bat.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat1.activeSelf)
                Hero_bat1.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat2.activeSelf)
                Hero_bat2.GetComponent<Animator>().SetBool("Sel", true);
            else if (Hero_bat3.activeSelf)
                Hero_bat3.GetComponent<Animator>().SetBool("Sel", true);
        }
    }

    //                                        NAVIK НАВЫКИ

    public void Navik_act()
    {
        // Builds the view for the current GlobalSet state. It only activates objects and sets the
        // lock state; hiding is done in OnDisable. With HERO outside 1 to 4, no hero widgets
        // appear and no department branch matches.
        if (GlobalSet.HERO == 1)
        {
            HERO_RAW.GetComponent<RawImage>().texture = Cup_text;
            NAME_CUP.SetActive(true);
            text_hero.SetActive(true);
            Hero_bat.SetActive(true);
        }
        else if (GlobalSet.HERO == 2)
        {
            HERO_RAW.GetComponent<RawImage>().texture = Ing_text;
            NAME_ING.SetActive(true);
            text_hero1.SetActive(true);
            Hero_bat1.SetActive(true);
        }
        else if (GlobalSet.HERO == 3)
        {
            HERO_RAW.GetComponent<RawImage>().texture = Med_text;
            NAME_MED.SetActive(true);
            text_hero2.SetActive(true);
            Hero_bat2.SetActive(true);
        }
        else if (GlobalSet.HERO == 4)
        {
            HERO_RAW.GetComponent<RawImage>().texture = Pil_text;
            NAME_PIL.SetActive(true);
            text_hero3.SetActive(true);
            Hero_bat3.SetActive(true);
        }
        ///                       ОТДЕЛЫАЫ
        if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1))
        {
            // Reached when the current hero's own place value is 1: CAP_Plase for hero 1,
            // ING_Plase for 2, MED_Plase for 3, PIL_Plase for 4. The branches below repeat this
            // for places 2 to 7 and 0. A value outside 0 to 7 shows no department and leaves Lock
            // as it was.
            OTDEL_RAW.GetComponent<RawImage>().texture = UP;
            NAME_Ot1.SetActive(true);
            text_ot1.SetActive(true);
            otdel_bat.SetActive(true);

            // Each place repeats this lock setup with its own flag. While the flag is false and
            // the hero, place, round and a positive NAVIK counter all match, LockEN is raised and
            // Lock is enabled. Once the flag is true, LockOP is raised instead; otherwise both
            // bools drop and Lock is disabled. Every path stores the place in LOCK_place. Example:
            // hero 1, CAP_Plase 1, NAVIK_CUP 2, RAUND 8 and R7_Lock_UP false fail the round 7 test
            // and enable Lock here on the round 8 test.
            if (!LocalizedText_dial_new.R7_Lock_UP && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 7)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 1;
            }
            else if (!LocalizedText_dial_new.R7_Lock_UP && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 8)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 1;
            }
            else if (LocalizedText_dial_new.R7_Lock_UP)
            {
                // With R7_Lock_UP set, Lock stays enabled here, as it does at place 5; the other
                // places disable it in the same state.
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 1;
            }
            else if (!LocalizedText_dial_new.R7_Lock_UP)
            {
                // Covers every other case at place 1, such as hero 2 standing there or hero 1 in
                // another round; Lock is disabled.
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 1;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2))
        {
            OTDEL_RAW.GetComponent<RawImage>().texture = OR;
            NAME_Ot2.SetActive(true);
            text_ot2.SetActive(true);
            otdel_bat1.SetActive(true);

            // The place 2 lock opens only for hero 4 in round 10 with NAVIK_PIL above 0.
            if (!LocalizedText_dial_new.R10_Lock_OR && GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2 && GlobalSet.NAVIK_PIL > 0 && GlobalSet.RAUND == 10)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 2;
            }
            else if (LocalizedText_dial_new.R10_Lock_OR)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 2;
            }
            else if (!LocalizedText_dial_new.R10_Lock_OR)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 2;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3))
        {
            OTDEL_RAW.GetComponent<RawImage>().texture = ME;
            NAME_Ot3.SetActive(true);
            text_ot3.SetActive(true);
            otdel_bat2.SetActive(true);

            // The place 3 lock needs hero 1 in round 3 or 4 with NAVIK_CUP above 0. Example: hero
            // 1, CAP_Plase 3, NAVIK_CUP 1, RAUND 4 and R3_Lock_MED false fail the round 3 test and
            // enable Lock on the next one.
            if (!LocalizedText_dial_new.R3_Lock_MED && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 3)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 3;
            }
            else if (!LocalizedText_dial_new.R3_Lock_MED && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 4)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 3;
            }
            else if (LocalizedText_dial_new.R3_Lock_MED)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 3;
            }
            else if (!LocalizedText_dial_new.R3_Lock_MED)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 3;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4))
        {
            OTDEL_RAW.GetComponent<RawImage>().texture = KA;
            NAME_Ot4.SetActive(true);
            text_ot4.SetActive(true);
            otdel_bat3.SetActive(true);

            // The place 4 lock needs hero 4 in round 10 with NAVIK_PIL above 0.
            if (!LocalizedText_dial_new.R10_Lock_KA && GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4 && GlobalSet.NAVIK_PIL > 0 && GlobalSet.RAUND == 10)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 4;
            }
            else if (LocalizedText_dial_new.R10_Lock_KA)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 4;
            }
            else if (!LocalizedText_dial_new.R10_Lock_KA)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 4;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5))
        {
            OTDEL_RAW.GetComponent<RawImage>().texture = NA;
            NAME_Ot5.SetActive(true);
            text_ot5.SetActive(true);
            otdel_bat4.SetActive(true);

            // The place 5 lock needs hero 1 in round 5 or 6 with NAVIK_CUP above 0.
            if (!LocalizedText_dial_new.R5_Lock_NAVI && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 5)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 5;
            }
            else if (!LocalizedText_dial_new.R5_Lock_NAVI && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 6)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 5;
            }
            else if (LocalizedText_dial_new.R5_Lock_NAVI)
            {
                // As at place 1, a set R5_Lock_NAVI keeps Lock enabled.
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 5;
            }
            else if (!LocalizedText_dial_new.R5_Lock_NAVI)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 5;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6))
        {
            OTDEL_RAW.GetComponent<RawImage>().texture = OB;
            NAME_Ot6.SetActive(true);
            text_ot6.SetActive(true);
            otdel_bat5.SetActive(true);

            // The place 6 lock needs hero 4 in round 10 with NAVIK_PIL above 0.
            if (!LocalizedText_dial_new.R10_Lock_OB && GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6 && GlobalSet.NAVIK_PIL > 0 && GlobalSet.RAUND == 10)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 6;
            }
            else if (LocalizedText_dial_new.R10_Lock_OB)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 6;
            }
            else if (!LocalizedText_dial_new.R10_Lock_OB)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 6;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7))
        {
            OTDEL_RAW.GetComponent<RawImage>().texture = DV;
            NAME_Ot7.SetActive(true);
            text_ot7.SetActive(true);
            otdel_bat6.SetActive(true);

            // The place 7 lock needs hero 1 in round 11 with NAVIK_CUP above 0.
            if (!LocalizedText_dial_new.R11_Lock_DV && GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.RAUND == 11)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 7;
            }
            else if (LocalizedText_dial_new.R11_Lock_DV)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 7;
            }
            else if (!LocalizedText_dial_new.R11_Lock_DV)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 7;
            }
        }
        else if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 0) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 0) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 0) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 0))
        {
            // Place 0 uses the last slot of each list: texture SK, NAME_Ot8 and text_ot8, plus
            // otdel_bat7, which the round 11 check below may swap out.
            OTDEL_RAW.GetComponent<RawImage>().texture = SK;
            NAME_Ot8.SetActive(true);
            text_ot8.SetActive(true);
            otdel_bat7.SetActive(true);

            // The place 0 lock needs hero 2 in round 9 with NAVIK_ING above 0; LOCK_place stores 0
            // here.
            if (!LocalizedText_dial_new.R9_Lock_SK && GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 0 && GlobalSet.NAVIK_ING > 0 && GlobalSet.RAUND == 9)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", true);
                Lock.GetComponent<Button>().enabled = true;
                LocalizedText_dial_new.LOCK_place = 0;
            }
            else if (LocalizedText_dial_new.R9_Lock_SK)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", true);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 0;
            }
            else if (!LocalizedText_dial_new.R9_Lock_SK)
            {
                NAVIK.GetComponent<Animator>().SetBool("LockEN", false);
                NAVIK.GetComponent<Animator>().SetBool("LockOP", false);
                Lock.GetComponent<Button>().enabled = false;
                LocalizedText_dial_new.LOCK_place = 0;
            }

            // Chooses which place 0 button and extra text stay visible. In round 11, hero 2 keeps
            // otdel_bat7 with text_ot9 and hero 3 gets otdel_bat8 with text_ot10. In any other
            // case both are hidden and otdel_bat9 is shown.
            if(GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 0 && GlobalSet.RAUND == 11)
            {
                text_ot10.SetActive(false);
                text_ot9.SetActive(true);
                otdel_bat7.SetActive(true);
                
                otdel_bat9.SetActive(false);
                otdel_bat8.SetActive(false);
            }
                
            else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 0 && GlobalSet.RAUND == 11)
            {
                text_ot9.SetActive(false);
                text_ot10.SetActive(true);
                otdel_bat7.SetActive(false);
                otdel_bat8.SetActive(true);

                otdel_bat9.SetActive(false);
            }
            else 
            {
                text_ot9.SetActive(false);
                text_ot10.SetActive(false);
                otdel_bat7.SetActive(false);
                otdel_bat8.SetActive(false);

                otdel_bat9.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Hero 1's handler. It lowers NAVIK_CUP by one and raises SILA_Cap, plus the SILA of every
    /// other hero whose place equals CAP_Plase. Example: CAP_Plase 3 and MED_Plase 3, with the
    /// others elsewhere, raise SILA_Cap and SILA_Med by one each.
    /// </summary>
    public void Batton_CUP()
    {
        VoisCUP.GetComponent<AudioSource>().Play();
        Select.GetComponent<AudioSource>().Play();
        GlobalSet.NAVIK_CUP--;
        GlobalSet.SILA_Cap++;
        if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase)
            GlobalSet.SILA_Ing++;
        if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase)
            GlobalSet.SILA_Med++;
        if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase)
            GlobalSet.SILA_Pil++;

        // The 1 reaches Hero_bat's animator through Update. Navik_button runs last, after every
        // GlobalSet change above has been made.
        navik_cup = 1;
        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Hero 2's handler: one NAVIK_ING point for 10 PROCHNOST, whatever the heroes' places.
    /// </summary>
    public void Batton_ING()
    {
        VoisING.GetComponent<AudioSource>().Play();
        Select.GetComponent<AudioSource>().Play();
        GlobalSet.NAVIK_ING--;
        GlobalSet.PROCHNOST += 10;
        navik_ing = 1;
        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Hero 3's handler: HP_Med goes up by one, and each other hero sharing MED_Plase also gains
    /// one HP, by the same rule as SILA in Batton_CUP.
    /// </summary>
    public void Batton_MED()
    {
        VoisMED.GetComponent<AudioSource>().Play();
        Select.GetComponent<AudioSource>().Play();
        GlobalSet.NAVIK_MED--;
        GlobalSet.HP_Med ++;
        if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase)
            GlobalSet.HP_Cap++;
        if (GlobalSet.ING_Plase == GlobalSet.MED_Plase)
            GlobalSet.HP_Ing++;
        if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase)
            GlobalSet.HP_Pil++;

        navik_med = 1;
        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Hero 4's handler: spends a NAVIK_PIL point and clears HOD_PIL. It sets no navik_* value;
    /// Hero_bat3's animator value comes only from OnEnable's round 6 rule.
    /// </summary>
    public void Batton_PIL()
    {
        VoisPIL.GetComponent<AudioSource>().Play();
        Select.GetComponent<AudioSource>().Play();
        GlobalSet.NAVIK_PIL--;
        GlobalSet.HOD_PIL = false;

        OTLADKA.Navik_button();
    }


    /// <summary>
    /// Every department handler opens the same way: the Select sound, one point off the current
    /// hero's NAVIK counter, and that hero's voice. With HERO outside 1 to 4, no counter drops and
    /// no voice plays. This one then raises all four Prijok flags at once.
    /// </summary>
    public void Button_otdel()         // ОТДЕЛЫ
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

        if(GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if(GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        GlobalSet.Prijok_CUP =true;
        GlobalSet.Prijok_ING =true;
        GlobalSet.Prijok_MED =true;
        GlobalSet.Prijok_PIL =true;

        // Fixed at 1, unlike navik_o2 and navik_o7, which are incremented.
        navik_o1 = 1;
        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Adds one EDA and increments navik_o2. After OnEnable has set it to 3 for svet_plase 2, one
    /// press makes it 4.
    /// </summary>
    public void Button_otdel1()
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

        if (GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        GlobalSet.EDA++;
       
        navik_o2++;
        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Raises HP by one for every hero whose place is 3, the place value for which Navik_act shows
    /// otdel_bat2. Heroes at other places are unchanged.
    /// </summary>
    public void Button_otdel2()
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

       if (GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        if (GlobalSet.CAP_Plase == 3)
            GlobalSet.HP_Cap++;
        if (GlobalSet.ING_Plase == 3)
            GlobalSet.HP_Ing++;
        if (GlobalSet.MED_Plase == 3)
            GlobalSet.HP_Med++;
        if (GlobalSet.PIL_Plase == 3)
            GlobalSet.HP_Pil++;

        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Same pattern with SILA, for heroes at place 4, where otdel_bat3 is shown.
    /// </summary>
    public void Button_otdel3()
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

        if (GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        if (GlobalSet.CAP_Plase == 4)
            GlobalSet.SILA_Cap++;
        if (GlobalSet.ING_Plase == 4)
            GlobalSet.SILA_Ing++;
        if (GlobalSet.MED_Plase == 4)
            GlobalSet.SILA_Med++;
        if (GlobalSet.PIL_Plase == 4)
            GlobalSet.SILA_Pil++;

        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Adds 2 to FATE and 1 to FATE_NAV, whatever the places; FATE 5 becomes 7 after one press.
    /// </summary>
    public void Button_otdel4()
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

        if (GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        GlobalSet.FATE += 2;
        GlobalSet.FATE_NAV ++;

        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Raises RAZ by one for each hero at place 6, the place of otdel_bat5.
    /// </summary>
    public void Button_otdel5()
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

        if (GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        if (GlobalSet.CAP_Plase == 6)
            GlobalSet.RAZ_Cap++;
        if (GlobalSet.ING_Plase == 6)
            GlobalSet.RAZ_Ing++;
        if (GlobalSet.MED_Plase == 6)
            GlobalSet.RAZ_Med++;
        if (GlobalSet.PIL_Plase == 6)
            GlobalSet.RAZ_Pil++;


        OTLADKA.Navik_button();
    }
    /// <summary>
    /// Adds 10 PROCHNOST, as Batton_ING does, and increments navik_o7. With svet_plase 7, OnEnable
    /// started it at 2, so one press gives 3.
    /// </summary>
    public void Button_otdel6()
    {
        Select.GetComponent<AudioSource>().Play();

        if (GlobalSet.HERO == 1)
            GlobalSet.NAVIK_CUP--;
        else if (GlobalSet.HERO == 2)
            GlobalSet.NAVIK_ING--;
        else if (GlobalSet.HERO == 3)
            GlobalSet.NAVIK_MED--;
        else if (GlobalSet.HERO == 4)
            GlobalSet.NAVIK_PIL--;

        if (GlobalSet.HERO == 1)
            VoisCUP.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 2)
            VoisING.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 3)
            VoisMED.GetComponent<AudioSource>().Play();
        else if (GlobalSet.HERO == 4)
            VoisPIL.GetComponent<AudioSource>().Play();

        GlobalSet.PROCHNOST += 10;
        navik_o7++;

        OTLADKA.Navik_button();
    }

    // Update is called once per frame
    public void Update()
    {
        // Runs every frame while the component is enabled and copies the static counters into the
        // "Navik" integers. Because the counters are static, a change made anywhere appears here
        // on the next frame.
        Hero_bat.GetComponent<Animator>().SetInteger("Navik", navik_cup);
        Hero_bat1.GetComponent<Animator>().SetInteger("Navik", navik_ing);
        Hero_bat2.GetComponent<Animator>().SetInteger("Navik", navik_med);
        Hero_bat3.GetComponent<Animator>().SetInteger("Navik", navik_pil);

        otdel_bat.GetComponent<Animator>().SetInteger("Navik", navik_o1);
        otdel_bat1.GetComponent<Animator>().SetInteger("Navik", navik_o2);
        otdel_bat2.GetComponent<Animator>().SetInteger("Navik", navik_o3);
        otdel_bat3.GetComponent<Animator>().SetInteger("Navik", navik_o4);
        otdel_bat4.GetComponent<Animator>().SetInteger("Navik", navik_o5);
        otdel_bat5.GetComponent<Animator>().SetInteger("Navik", navik_o6);
        otdel_bat6.GetComponent<Animator>().SetInteger("Navik", navik_o7);
        // otdel_bat8 reads navik_o8 and otdel_bat7 reads navik_o9; this class writes neither
        // value.
        otdel_bat8.GetComponent<Animator>().SetInteger("Navik", navik_o8);
        otdel_bat7.GetComponent<Animator>().SetInteger("Navik", navik_o9);
    }
    /// <summary>
    /// Reverses OnEnable. Every name, text and button that Navik_act may have activated is hidden,
    /// so the next opening starts with none shown. Portrait textures, NAVIK's lock bools, Lock's
    /// Button and Vibor are left as they are; Navik_act overwrites the textures and lock state only
    /// where one of its branches matches.
    /// </summary>
    public void OnDisable()
    {
        NAME_CUP.SetActive(false);
        text_hero.SetActive(false);
        NAME_ING.SetActive(false);
        text_hero1.SetActive(false);
        NAME_MED.SetActive(false);
        text_hero2.SetActive(false);
        NAME_PIL.SetActive(false);
        text_hero3.SetActive(false);
        NAME_Ot1.SetActive(false);
        text_ot1.SetActive(false);
        NAME_Ot2.SetActive(false);
        text_ot2.SetActive(false);
        NAME_Ot3.SetActive(false);
        text_ot3.SetActive(false);
        NAME_Ot4.SetActive(false);
        text_ot4.SetActive(false);
        NAME_Ot5.SetActive(false);
        text_ot5.SetActive(false);
        NAME_Ot6.SetActive(false);
        text_ot6.SetActive(false);
        NAME_Ot7.SetActive(false);
        text_ot7.SetActive(false);


        Hero_bat.SetActive(false);
        Hero_bat1.SetActive(false);
        Hero_bat2.SetActive(false);
        Hero_bat3.SetActive(false);

        otdel_bat.SetActive(false);
        otdel_bat1.SetActive(false);
        otdel_bat2.SetActive(false);
        otdel_bat3.SetActive(false);
        otdel_bat4.SetActive(false);
        otdel_bat5.SetActive(false);
        otdel_bat6.SetActive(false);
        otdel_bat7.SetActive(false);
        otdel_bat8.SetActive(false);
        otdel_bat9.SetActive(false);
        NAME_Ot8.SetActive(false);
        text_ot8.SetActive(false);
        text_ot9.SetActive(false);
        text_ot10.SetActive(false);

        // Input is turned off before Otdely_gamepad is turned back on, the reverse of the order in
        // OnEnable.
        InputActions.Disable();

        Olders_PAD.GetComponent<Otdely_gamepad>().enabled = true;
    }
}
