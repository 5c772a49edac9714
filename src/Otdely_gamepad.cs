/*
 * Turns three gamepad actions into a cursor over eight highlighted GameObjects and an action on
 * the highlighted one. Right and Left step the shared float vibor through slots 1 to 8 and wrap at
 * both ends, with slot 8 reachable only while SK_Ot is active. Each step fires the Animator
 * trigger "Highlighted" on the matching GameObject and "Normal" on the other seven. Card1 calls
 * Select_otdel, which reads vibor and passes the choice to the first handler whose flag is on, in
 * the fixed order Avtoremont, AvtoRv2, Cap_Muve, then Camera_Trigger. Awake must build and
 * subscribe the actions before OnEnable, InputEn or InpudDis touch them.
 */
using System.Security.Principal;
using UnityEngine;
using UnityEngine.EventSystems;


/// <summary>
/// A MonoBehaviour, so Unity drives Awake, OnEnable and OnDisable. Every scene reference below is a
/// public field that must be assigned from outside, and the code checks none of them for null
/// before use.
/// </summary>
public class Otdely_gamepad : MonoBehaviour
{
    /// <summary>
    /// Input action set created in Awake. Until then it is null, so InputEn or InpudDis called
    /// before Awake would throw.
    /// </summary>
    GamepadMouseCursorUIActions InputActions;

    /// <summary>
    /// The eight GameObjects stepped through by vibor, in slot order 1 to 8: UP, OR, ME, KA, NA,
    /// OB, DV, SK. Each needs an Animator with "Normal" and "Highlighted" triggers, because
    /// GetComponent&lt;Animator&gt;() is called on every one of them on each step with no null
    /// check.
    /// </summary>
    public GameObject UP;
    public GameObject OR;
    public GameObject ME;
    public GameObject KA;
    public GameObject NA;
    public GameObject OB;
    public GameObject DV;
    public GameObject SK;
    /// <summary>
    /// Only its activeSelf is read. While it is active, SK in slot 8 joins the cycle. While it is
    /// inactive, navigation jumps from 7 to 1 and from 1 to 7. activeSelf ignores whether its
    /// parents are active.
    /// </summary>
    public GameObject SK_Ot;

    /// <summary>
    /// Current slot, 1 to 8. The starting 0 means nothing is highlighted yet. It is a float
    /// compared by exact equality, so only the whole numbers 1 to 8 are recognised. Any other
    /// value, such as 0, 9 or 2.5, makes Right or Left reset to 1 and makes Select_otdel do
    /// nothing. Setting it from outside does not update the highlights.
    /// </summary>
    public float vibor = 0;
    /// <summary>
    /// Receives the slot-specific Active_ calls when no earlier handler in Select_otdel takes the
    /// press.
    /// </summary>
    public Camera_trigger Camera_Trigger;
    /// <summary>
    /// Its Animator's integer "dvigatel" decides in Select_otdel between the slot's own
    /// Camera_Trigger call (when it is 0) and Active_Defolt (any other value).
    /// </summary>
    public GameObject Camera;
    /// <summary>
    /// Instance that receives the Dvisj_ calls. The MUVE flag that gates them is read from the
    /// Cap_muve type itself, not from this instance.
    /// </summary>
    public Cap_muve Cap_Muve;
    /// <summary>
    /// Checked before AvtoRv2 and Cap_Muve on slots 1 to 7, so it wins whenever its AVTR flag is
    /// true.
    /// </summary>
    public Avtoremont Avtoremont;
    public AvtoRv2 AvtoRv2;
    public Assets.SimpleLocalization.LocalizedText_dial_new LocalizedText_Dial_New;

    private void Awake()
    {
        // Built here so the three subscriptions below are added once per component lifetime. Unity
        // calls Awake before the first OnEnable, so InputActions already exists when OnEnable
        // enables it.
        InputActions = new GamepadMouseCursorUIActions();

        // Each lambda ignores the callback context and just calls the method. The public methods
        // therefore take no input data and behave the same when other code calls them directly.
        InputActions.UI.Right.performed += context => { Vibor_otdelR(); }; //Подключение
        InputActions.UI.Left.performed += context => { Vibor_otdelL(); }; //Подключение
        InputActions.UI.Card1.performed += context => { Select_otdel(); }; //Подключение
    }
    private void OnEnable()
    {
        // Paired with OnDisable, so by default gamepad input drives this cursor only while the
        // component is enabled.
        InputActions.Enable();
    }

    private void OnDisable()
    {
        InputActions.Disable();
    }
    /// <summary>
    /// Lets other code switch off gamepad handling without disabling the component. It stays off
    /// until InputEn or the next OnEnable. Neither method looks at the component's enabled state,
    /// so InputEn on a disabled component turns input back on.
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
    /// Moves the highlight one slot forward. Every branch sets vibor and then fires a trigger on
    /// all eight Animators, exactly one of them "Highlighted". That clears the previous highlight
    /// without remembering which it was. Example: vibor 3 becomes 4, KA gets "Highlighted", and UP,
    /// OR, ME, NA, OB, DV and SK get "Normal".
    /// </summary>
    public void Vibor_otdelR()
    {
        if (vibor == 1)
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
        else if (vibor == 2)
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
        else if (vibor == 3)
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
        else if (vibor == 4)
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
        else if (vibor == 5)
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
        else if (vibor == 6)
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
        else if (vibor == 7)
        {
            // From 7 the next slot depends on SK_Ot. If it is active, vibor goes to 8 with SK
            // highlighted. If it is inactive, vibor wraps to 1 with UP highlighted.
            if (SK_Ot.activeSelf == true)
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
        else if (vibor == 8)
        {
            // From 8, forward always wraps to 1, whether or not SK_Ot is still active.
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
        else
        {
            // Covers the starting 0 and any out-of-range value. The first press lands on slot 1
            // instead of stepping from it, so 0 goes to 1, not to 2.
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
    /// Moves the highlight one slot back and mirrors Vibor_otdelR: 8 to 7 and on down to 2 to 1,
    /// and from 1 it wraps to 8 or 7. Example: vibor 5 becomes 4, KA gets "Highlighted" and the
    /// rest get "Normal".
    /// </summary>
    public void Vibor_otdelL()
    {
        if (vibor == 1)
        {
            // The backward wrap from 1 lands on 8 only while SK_Ot is active. Otherwise it lands
            // on 7 and highlights DV.
            if (SK_Ot.activeSelf == true)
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
        else if (vibor == 8)
        {
            // From 8, back always goes to 7 regardless of SK_Ot. A cursor left on 8 after SK_Ot is
            // deactivated still steps back normally.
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
        else if (vibor == 7)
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
        else if (vibor == 6)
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
        else if (vibor == 5)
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
        else if (vibor == 4)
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
        else if (vibor == 3)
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
        else if (vibor == 2)
        {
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
        else
        {
            // Same reset as in Vibor_otdelR. From 0 or an unknown value, Left also lands on slot
            // 1, not on the last slot.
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
   /// Acts on the highlighted slot. For slots 1 to 7 the handlers are tried in a fixed priority and
   /// the first active one wins: Avtoremont.AVTR, then AvtoRv2.AVTR2 (each returns early), then the
   /// static Cap_muve.MUVE. Only when all three are off does the camera path run. Slot 8 has no
   /// Avtoremont or AvtoRv2 step. With vibor 0 or any unrecognised value, nothing happens.
   /// </summary>
   public void Select_otdel()
    {
        if (vibor == 1)
        {

            // The return stops AvtoRv2 and Cap_Muve from also acting. If AVTR and AVTR2 are both
            // true, only Avtoremont runs.
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Up();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Up();
                return;
            }
            // MUVE is read through the type name, so it is a static flag shared across Cap_muve,
            // while the calls below go to the assigned Cap_Muve instance. GlobalSet.HERO picks the
            // method suffix: 1 none, 2 _inj, 3 _med, 4 _pil. Any other HERO value does nothing at
            // all, and the camera path is not tried as a fallback.
            if (Cap_muve.MUVE == true)
            {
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
                    Cap_Muve.Dvisj_uprav_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_uprav_pil();
                }
            }
            else
            {
                // With MUVE off, the camera Animator's "dvigatel" integer chooses the call.
                // Example: dvigatel 0 on slot 1 calls Active_Uprav, while dvigatel 2 calls
                // Active_Defolt, the same call every slot makes for a nonzero value.
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Uprav();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
        else if (vibor == 2)
        {

            // Slots 2 to 7 repeat the slot-1 pattern with their own method names. Slot 2 uses
            // Avtoremont_Or on both repair handlers, Dvisj_Orang with the HERO suffix, and
            // Active_Orang.
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Or();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Or();
                return;
            }
            if (Cap_muve.MUVE == true)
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
                    Cap_Muve.Dvisj_Orang_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_Orang_pil();
                }
            }
            else
            {
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Orang();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
        else if (vibor == 3)
        {
            // Slot 3 uses the Med names on every handler: Avtoremont_Med, Dvisj_Med plus suffix,
            // and Active_Med.
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Med();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Med();
                return;
            }
            if (Cap_muve.MUVE == true)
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
                    Cap_Muve.Dvisj_Med_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_Med_pil();
                }
            }
            else
            {
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Med();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
        else if (vibor == 4)
        {
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Kaut();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Kaut();
                return;
            }
            // Example trace: slot 4 with AVTR false, AVTR2 false, MUVE true and HERO 3 calls
            // Cap_Muve.Dvisj_Kaut_med and stops there.
            if (Cap_muve.MUVE == true)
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
                    Cap_Muve.Dvisj_Kaut_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_Kaut_pil();
                }
            }
            else
            {
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Kaut();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
        else if (vibor == 5)
        {
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Navi();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Navi();
                return;
            }
            if (Cap_muve.MUVE == true)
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
                    Cap_Muve.Dvisj_Navi_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_Navi_pil();
                }
            }
            else
            {
                // Example trace: slot 5 with all three flags off and dvigatel 0 calls Active_Navi.
                // With dvigatel 1, the same press calls Active_Defolt instead.
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Navi();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
        else if (vibor == 6)
        {
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Ob();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Ob();
                return;
            }
            // Slot 6 uses the Observ names for Cap_Muve and Camera_Trigger, but Avtoremont_Ob on
            // the two earlier handlers.
            if (Cap_muve.MUVE == true)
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
                    Cap_Muve.Dvisj_Observ_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_Observ_pil();
                }
            }
            else
            {
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Observ();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }
        else if (vibor == 7)
        {
            if (Avtoremont.AVTR == true)
            {
                Avtoremont.Avtoremont_Dv();
                return;
            }

            if (AvtoRv2.AVTR2 == true)
            {
                AvtoRv2.Avtoremont_Dv();
                return;
            }
            // Slot 7 is reached by Right from 6, by Left from 8, or by Left from 1 when SK_Ot is
            // inactive. Its Cap_Muve calls use the Dvigatel names.
            if (Cap_muve.MUVE == true)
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
                    Cap_Muve.Dvisj_Dvigatel_med();
                }
                else if (GlobalSet.HERO == 4)
                {
                    Cap_Muve.Dvisj_Dvigatel_pil();
                }
            }
            else
            {
                if (Camera.GetComponent<Animator>().GetInteger("dvigatel") == 0)
                {
                    Camera_Trigger.Active_Dvij();
                }
                else
                {
                    Camera_Trigger.Active_Defolt();
                }
            }
        }

        else if (vibor == 8)
        {
            // Slot 8 goes straight to the MUVE check. With AVTR or AVTR2 on, Card1 on SK still
            // reaches Cap_Muve or Camera_Trigger instead of being taken by Avtoremont or AvtoRv2.
            // SK_Ot is not rechecked here, so a vibor still at 8 acts even after SK_Ot is
            // deactivated.
            if (Cap_muve.MUVE == true)
            {
                if (GlobalSet.HERO == 1)
                {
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
            else
            {
                // Camera fallback for slot 8 calls Active_Secret when dvigatel is 0. Any other
                // value gives Active_Defolt, as on every other slot.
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
