/*
 * Turns three gamepad UI actions into a cyclic selection over eight GameObjects and a confirm step
 * that starts an action for the selected entry. Right and Left step the float index vibor through
 * 1 to 8, wrapping at both ends. Position 8 can only be reached by stepping while SK_Ot is active.
 * After every step exactly one of UP, OR, ME, KA, NA, OB, DV, SK gets the "Highlighted" Animator
 * trigger and the other seven get "Normal". Card1 calls Select_otdel, which reads vibor together
 * with static flags on GlobalSet, Cap_muve and LocalizedText_dial_new and forwards to Cap_Muve,
 * LocalizedText_Dial_New or Camera_Trigger.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using Assets.SimpleLocalization;
public class Otdely_gamepad1 : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and enabled or disabled with this component, so the three handlers fire
    /// only while the component is enabled.
    /// </summary>
    GamepadMouseCursorUIActions InputActions;
    /// <summary>
    /// Each of the first eight objects must carry an Animator, because every navigation step calls
    /// GetComponent&lt;Animator&gt;() on all eight and would throw on a missing one. The
    /// index-to-object mapping is fixed: 1 UP, 2 OR, 3 ME, 4 KA, 5 NA, 6 OB, 7 DV, 8 SK. SK_Ot is
    /// only read through activeSelf.
    /// </summary>
    public GameObject UP, OR, ME, KA, NA, OB, DV, SK, SK_Ot;
    /// <summary>
    /// Current selection index, assigned only whole numbers 1 to 8, so the exact float comparisons
    /// below match. Any other value, such as the default 0 before the first press, falls into the
    /// final else branch of both step methods and becomes 1.
    /// </summary>
    public float vibor;
    /// <summary>
    /// Used only in Select_otdel at index 8, when Cap_muve.MUVE is false.
    /// </summary>
    public Camera_trigger Camera_Trigger;
    /// <summary>
    /// Only its Animator's integer parameter "dvigatel" is read, to choose between Active_Secret
    /// and Active_Defolt.
    /// </summary>
    public GameObject Camera;
    /// <summary>
    /// Instance whose Dvisj_* methods run the action for the confirmed index; which variant runs
    /// depends on GlobalSet.HERO.
    /// </summary>
    public Cap_muve Cap_Muve;
    /// <summary>
    /// Instance used only for the round-4 dialogue call. The conditions for that call are read from
    /// static members of the same type.
    /// </summary>
    public LocalizedText_dial_new LocalizedText_Dial_New;
    /// <summary>
    /// Runs before OnEnable, so InputActions already exists when it is enabled there.
    /// </summary>
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        // The lambdas ignore the callback context, so the handlers are wired to the performed
        // phase only and need no input value.
        InputActions.UI.Right.performed += context => { Vibor_otdelR(); };
        InputActions.UI.Left.performed += context => { Vibor_otdelL(); };
        // Confirm reuses the current vibor; pressing it before any Right or Left press, while
        // vibor is still 0, matches no branch and does nothing.
        InputActions.UI.Card1.performed += context => { Select_otdel(); };
    }
    /// <summary>
    /// Enabling here and disabling in OnDisable ties input handling to the component's enabled
    /// state.
    /// </summary>
    void OnEnable()
    {
        InputActions.Enable();
    }
    void OnDisable()
    {
        InputActions.Disable();
    }
    /// <summary>
    /// Steps forward by one position. Example: from 3 it sets vibor to 4 and highlights KA. From 7
    /// it goes to 8 only while SK_Ot is active and otherwise wraps to 1. From 8 it always wraps to
    /// 1.
    /// </summary>
    public void Vibor_otdelR()
    {
        // Every branch sends a trigger to all eight Animators, not just the old and new entries.
        // The previously highlighted object therefore returns to "Normal" without tracking the
        // previous index.
        if (vibor == 1f)
        {
            vibor = 2;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Highlighted");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 2f)
        {
            vibor = 3;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Highlighted");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }        
        else if (vibor == 3f)
        {
            vibor = 4;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Highlighted");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }        
        else if (vibor == 4f)
        {
            vibor = 5;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Highlighted");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }        
        else if (vibor == 5f)
        {
            vibor = 6;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Highlighted");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 6f)
        {
            vibor = 7;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Highlighted");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }        
        else if (vibor == 7f)
        {
            // activeSelf reads SK_Ot's own active flag, not whether its parents are active.
            // Position 8 is skipped whenever that flag is false.
            if (SK_Ot.activeSelf)
            {
                vibor = 8;
                UP.GetComponent<Animator>().SetTrigger("Normal");
                OR.GetComponent<Animator>().SetTrigger("Normal");
                ME.GetComponent<Animator>().SetTrigger("Normal");
                KA.GetComponent<Animator>().SetTrigger("Normal");
                NA.GetComponent<Animator>().SetTrigger("Normal");
                OB.GetComponent<Animator>().SetTrigger("Normal");
                DV.GetComponent<Animator>().SetTrigger("Normal");
                SK.GetComponent<Animator>().SetTrigger("Highlighted");
            }            
            else
            {
                // Wraps to the first position instead of stepping to 8.
                vibor = 1;
                UP.GetComponent<Animator>().SetTrigger("Highlighted");
                OR.GetComponent<Animator>().SetTrigger("Normal");
                ME.GetComponent<Animator>().SetTrigger("Normal");
                KA.GetComponent<Animator>().SetTrigger("Normal");
                NA.GetComponent<Animator>().SetTrigger("Normal");
                OB.GetComponent<Animator>().SetTrigger("Normal");
                DV.GetComponent<Animator>().SetTrigger("Normal");
                SK.GetComponent<Animator>().SetTrigger("Normal");
            }            
        }
        else if (vibor == 8f)
        {
            // Wrap from the last position; the SK_Ot check is not repeated here.
            vibor = 1;
            UP.GetComponent<Animator>().SetTrigger("Highlighted");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        //start
        else
        {
            // Catches 0 and any value outside 1 to 8. Example: vibor set to 2.5 in the Inspector
            // matches no comparison and becomes 1, highlighting UP.
            vibor = 1;
            UP.GetComponent<Animator>().SetTrigger("Highlighted");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
    }
    /// <summary>
    /// Steps backward by one position. Example: from 5 it sets vibor to 4 and highlights KA. From 1
    /// it wraps to 8 if SK_Ot is active, or to 7 if it is not.
    /// </summary>
    public void Vibor_otdelL()
    {
        if (vibor == 1f)
        {            
            // Same gate as on the forward path, so both directions skip position 8 while SK_Ot is
            // inactive.
            if (SK_Ot.activeSelf)
            {
                vibor = 8;
                UP.GetComponent<Animator>().SetTrigger("Normal");
                OR.GetComponent<Animator>().SetTrigger("Normal");
                ME.GetComponent<Animator>().SetTrigger("Normal");
                KA.GetComponent<Animator>().SetTrigger("Normal");
                NA.GetComponent<Animator>().SetTrigger("Normal");
                OB.GetComponent<Animator>().SetTrigger("Normal");
                DV.GetComponent<Animator>().SetTrigger("Normal");
                SK.GetComponent<Animator>().SetTrigger("Highlighted");
            }
            else
            {
                vibor = 7;
                UP.GetComponent<Animator>().SetTrigger("Normal");
                OR.GetComponent<Animator>().SetTrigger("Normal");
                ME.GetComponent<Animator>().SetTrigger("Normal");
                KA.GetComponent<Animator>().SetTrigger("Normal");
                NA.GetComponent<Animator>().SetTrigger("Normal");
                OB.GetComponent<Animator>().SetTrigger("Normal");
                DV.GetComponent<Animator>().SetTrigger("Highlighted");
                SK.GetComponent<Animator>().SetTrigger("Normal");
            }
        }
        //8
        else if (vibor == 8)
        {
            // From 8 it always steps to 7, whatever SK_Ot's current state. This keeps backward
            // navigation working even if SK_Ot became inactive after 8 was selected.
            vibor = 7;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Highlighted");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        //7
        else if (vibor == 7f)
        {
            vibor = 6;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Highlighted");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 6f)
        {
            vibor = 5;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Highlighted");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 5f)
        {
            vibor = 4;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Highlighted");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 4f)
        {
            vibor = 3;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Highlighted");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 3f)
        {
            vibor = 2;
            UP.GetComponent<Animator>().SetTrigger("Normal");
            OR.GetComponent<Animator>().SetTrigger("Highlighted");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (vibor == 2f)
        {
            // Lowest regular position; from here only the vibor == 1 branch can wrap to the end.
            vibor = 1;
            UP.GetComponent<Animator>().SetTrigger("Highlighted");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
        //start
        else
        {
            // An out-of-range value resets to 1 here as well, not to the last position. A first
            // Left press from 0 therefore highlights UP, just as a first Right press does.
            vibor = 1;
            UP.GetComponent<Animator>().SetTrigger("Highlighted");
            OR.GetComponent<Animator>().SetTrigger("Normal");
            ME.GetComponent<Animator>().SetTrigger("Normal");
            KA.GetComponent<Animator>().SetTrigger("Normal");
            NA.GetComponent<Animator>().SetTrigger("Normal");
            OB.GetComponent<Animator>().SetTrigger("Normal");
            DV.GetComponent<Animator>().SetTrigger("Normal");
            SK.GetComponent<Animator>().SetTrigger("Normal");
        }
    }
    /// <summary>
    /// Runs the action for the current index. For indices 1 to 7 it needs both a per-entry
    /// GlobalSet.Remont_* flag and the static Cap_muve.MUVE; if either is false the press does
    /// nothing. GlobalSet.HERO then picks the Cap_Muve variant, and HERO values other than 1 to 4
    /// do nothing.
    /// </summary>
    public void Select_otdel()
    {
        if (vibor == 1f)
        {
            // Each index has its own gate: 1 Remont_Uprav, 2 Remont_Orang, 3 Remont_Med, 4
            // Remont_Kauti, 5 Remont_Navi, 6 Remont_Observ, 7 Remont_Dvigatel.
            if (GlobalSet.Remont_Uprav)
            {
                // MUVE is read from the type, not from the Cap_Muve instance, so it is a static
                // flag shared by all users of Cap_muve.
                if (Cap_muve.MUVE)
                {
                    // HERO chooses the method suffix: 1 has none, 2 _inj, 3 _med and 4 _pil; the
                    // same pattern repeats for every index.
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_uprav();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_uprav_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // With HERO 3 only, the press can start dialogue instead of moving. That
                        // needs RAUND 4, ING_STRAH false and svet_plase equal to this branch's
                        // index. Example: RAUND 4, ING_STRAH false and svet_plase 1 call
                        // ING_dial_Raund4_122_124 here, while svet_plase 3 leads to
                        // Dvisj_uprav_med.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 1)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_uprav_med();
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_uprav_pil();
                    }
                }
            }
        }
        else if (vibor == 2f)
        {
            if (GlobalSet.Remont_Orang)
            {
                if (Cap_muve.MUVE)
                {
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_Orang();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_Orang_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // Same round-4 test, compared against index 2.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 2)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_Orang_med();
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_Orang_pil();
                    }
                }
            }
        }
        else if (vibor == 3f)
        {
            if (GlobalSet.Remont_Med)
            {
                if (Cap_muve.MUVE)
                {
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_Med();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_Med_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // Same test against index 3; whichever entry's index equals svet_plase is
                        // the one that triggers the dialogue.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 3)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_Med_med();
                        }                        
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_Med_pil();
                    }
                }
            }
        }
        else if (vibor == 4f)
        {
            if (GlobalSet.Remont_Kauti)
            {
                if (Cap_muve.MUVE)
                {
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_Kaut();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_Kaut_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // Same test against index 4; Dvisj_Kaut_med runs whenever any one of the
                        // three conditions fails.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 4)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_Kaut_med();
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_Kaut_pil();
                    }
                }
            }
        }
        else if (vibor == 5f)
        {
            if (GlobalSet.Remont_Navi)
            {
                if (Cap_muve.MUVE)
                {
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_Navi();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_Navi_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // Same test against index 5.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 5)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_Navi_med();
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_Navi_pil();
                    }
                }
            }
        }
        else if (vibor == 6f)
        {
            if (GlobalSet.Remont_Observ)
            {
                if (Cap_muve.MUVE)
                {
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_Observ();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_Observ_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // Same test against index 6.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 6)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_Observ_med();
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_Observ_pil();
                    }
                }
            }
        }
        else if (vibor == 7f)
        {
            if (GlobalSet.Remont_Dvigatel)
            {
                if (Cap_muve.MUVE)
                {
                    if (GlobalSet.HERO == 1)
                    {
                        Cap_Muve.Dvisj_Dvigatel();
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        Cap_Muve.Dvisj_Dvigatel_inj();
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        // Same test against index 7.
                        if (GlobalSet.RAUND == 4 && LocalizedText_dial_new.ING_STRAH == false && LocalizedText_dial_new.svet_plase == 7)
                        {
                            LocalizedText_Dial_New.ING_dial_Raund4_122_124();
                        }
                        else
                        {
                            Cap_Muve.Dvisj_Dvigatel_med();
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                    {
                        Cap_Muve.Dvisj_Dvigatel_pil();
                    }
                }
            }
        }
        else if (vibor == 8f)
        {
            // Index 8 has no Remont_* gate and no round-4 dialogue check. SK_Ot is not checked
            // either, so confirming works whenever vibor is 8.
            if (Cap_muve.MUVE)
            {
                if (GlobalSet.HERO == 1)
                {
                    // HERO 1 to 4 map to the same four suffixes as the other entries.
                    Cap_Muve.Dvisj_storadge();
                }
                else if (GlobalSet.HERO == 2)
                {
                    Cap_Muve.Dvisj_storadge_inj();
                }
                else if (GlobalSet.HERO == 3)
                {
                    Cap_Muve.Dvisj_storadge_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_storadge_pil();
                }
            }
            //проверяем где гол камера
            else
            {
                // Reached only when MUVE is false, so index 8 is the only entry that still acts
                // while that flag is off. Example: "dvigatel" equal to 0 calls Active_Secret, and
                // any other value, such as 1, calls Active_Defolt.
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Secret();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
    }
}
