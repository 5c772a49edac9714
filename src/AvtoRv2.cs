/*
 * Runs a one-choice selection panel. Avtoremont_void sets the static AVTR2 flag, shows Render and
 * calls camera_Trigger.Active_Defolt. It then reads the integer Animator parameter "Remont" from
 * each of seven objects and shows that object's paired button only when the value is above zero.
 * Each Avtoremont_* method clears AVTR2, subtracts 2 from one GlobalSet counter, hides all seven
 * buttons and Render, and plays the AudioSource on Audio_rem. Only Avtoremont_void turns buttons
 * on, so it has to run before any choice can be offered.
 */
using UnityEngine;
using UnityEngine.UI;

public class AvtoRv2 : MonoBehaviour
{
    /// <summary>
    /// Last "Remont" values read by Avtoremont_void, one per object below; they are refreshed only
    /// on that call and the Avtoremont_* methods leave them unchanged.
    /// </summary>
    public int remont_up;
    public int remont_or;
    public int remont_me;
    public int remont_ka;
    public int remont_na;
    public int remont_ob;
    public int remont_dv;
    /// <summary>
    /// Objects read for "Remont"; each needs an Animator, because GetComponent returns null
    /// otherwise and the GetInteger call then throws.
    /// </summary>
    public GameObject uprav;
    public GameObject orang;
    public GameObject med;
    public GameObject kaut;
    public GameObject navi;
    public GameObject observ;
    public GameObject dvig;
    /// <summary>
    /// Animator references fetched again on every Avtoremont_void call.
    /// </summary>
    Animator Up;
    Animator Or;
    Animator Me;
    Animator Ka;
    Animator Na;
    Animator Ob;
    Animator Dv;
    /// <summary>
    /// Buttons paired by name with the objects above, uprav_bat with uprav and so on.
    /// </summary>
    public GameObject uprav_bat;
    public GameObject orang_bat;
    public GameObject med_bat;
    public GameObject kaut_bat;
    public GameObject navi_bat;
    public GameObject observ_bat;
    public GameObject dvig_bat;
    public Camera_trigger camera_Trigger;
    public GameObject Render;
    public GameObject Audio_rem;
    /// <summary>
    /// Static, so it is shared across instances; it is separate from Avtoremont.AVTR, so this
    /// panel's state does not affect that one.
    /// </summary>
    public static bool AVTR2;
    public void Avtoremont_void()
    {
        AVTR2 = true;
        Render.SetActive(true);
        camera_Trigger.Active_Defolt();
        Up = uprav.GetComponent<Animator>();
        // Example: a "Remont" value of 3 shows uprav_bat, while 0 or a negative value hides it, so
        // a button left on by an earlier call is turned off.
        remont_up = Up.GetInteger("Remont");
        if (remont_up > 0)
        {
            uprav_bat.SetActive(true);
        }
        else
            uprav_bat.SetActive(false);

        Or = orang.GetComponent<Animator>();
        remont_or = Or.GetInteger("Remont");
        if (remont_or > 0)
        {
            orang_bat.SetActive(true);
        }
        else
            orang_bat.SetActive(false);

        Me = med.GetComponent<Animator>();
        remont_me = Me.GetInteger("Remont");
        if (remont_me > 0)
        {
            med_bat.SetActive(true);
        }
        else
            med_bat.SetActive(false);

        Ka = kaut.GetComponent<Animator>();
        remont_ka = Ka.GetInteger("Remont");
        if (remont_ka > 0)
        {
            kaut_bat.SetActive(true);
        }
        else
            kaut_bat.SetActive(false);

        Na = navi.GetComponent<Animator>();
        remont_na = Na.GetInteger("Remont");
        if (remont_na > 0)
        {
            navi_bat.SetActive(true);
        }
        else
            navi_bat.SetActive(false);

        Ob = observ.GetComponent<Animator>();
        remont_ob = Ob.GetInteger("Remont");
        if (remont_ob > 0)
        {
            observ_bat.SetActive(true);
        }
        else
            observ_bat.SetActive(false);
        Dv = dvig.GetComponent<Animator>();
        remont_dv = Dv.GetInteger("Remont");
        if (remont_dv > 0)
        {
            dvig_bat.SetActive(true);
        }
        else
            dvig_bat.SetActive(false);
    }
    /// <summary>
    /// Subtracts 2 with no clamp, so a counter at 1 becomes -1; Avtoremont takes 1 from the same
    /// counter.
    /// </summary>
    public void Avtoremont_Up()
    {
        AVTR2 = false;
        GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int - 2;
        // All seven buttons are hidden, not only the chosen one, so another pick needs a new
        // Avtoremont_void call.
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        // The AudioSource is fetched on each call, so Audio_rem must carry one.
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Same closing steps as Avtoremont_Up, charged to Remont_OR_int.
    /// </summary>
    public void Avtoremont_Or()
    {
        AVTR2 = false;
        GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int - 2;
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Same closing steps as Avtoremont_Up, charged to Remont_ME_int.
    /// </summary>
    public void Avtoremont_Med()
    {
        AVTR2 = false;
        GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int - 2;
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Same closing steps as Avtoremont_Up, charged to Remont_KA_int.
    /// </summary>
    public void Avtoremont_Kaut()
    {
        AVTR2 = false;
        GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int - 2;
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Same closing steps as Avtoremont_Up, charged to Remont_NA_int.
    /// </summary>
    public void Avtoremont_Navi()
    {
        AVTR2 = false;
        GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int - 2;
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Same closing steps as Avtoremont_Up, charged to Remont_OB_int.
    /// </summary>
    public void Avtoremont_Ob()
    {
        AVTR2 = false;
        GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int - 2;
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Same closing steps as Avtoremont_Up, charged to Remont_DV_int.
    /// </summary>
    public void Avtoremont_Dv()
    {
        AVTR2 = false;
        GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int - 2;
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
}
