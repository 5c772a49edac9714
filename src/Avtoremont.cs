/*
 * Opens a panel of up to seven buttons and closes it after one is picked. Avtoremont_void raises
 * the static AVTR flag, shows Render and calls camera_Trigger.Active_Defolt. It then makes each
 * button visible only when the matching object's Animator integer "Remont" is above zero. Picking
 * one of the Avtoremont_* methods lowers AVTR, takes 1 from the matching GlobalSet counter, hides
 * every button and Render, and plays the sound on Audio_rem. The structure mirrors AvtoRv2, except
 * that AvtoRv2 uses its own flag and subtracts 2.
 */
using UnityEngine;

public class Avtoremont : MonoBehaviour
{
    /// <summary>
    /// Snapshot of each object's "Remont" value from the latest Avtoremont_void call.
    /// </summary>
    public int remont_up;
    public int remont_or;
    public int remont_me;
    public int remont_ka;
    public int remont_na;
    public int remont_ob;
    public int remont_dv;
    /// <summary>
    /// Each must have an Animator; a missing one makes GetComponent return null and the GetInteger
    /// call throw.
    /// </summary>
    public GameObject uprav;
    public GameObject orang;
    public GameObject med;
    public GameObject kaut;
    public GameObject navi;
    public GameObject observ;
    public GameObject dvig;
    /// <summary>
    /// Refetched on every Avtoremont_void call rather than cached once.
    /// </summary>
    Animator Up;
    Animator Or;
    Animator Me;
    Animator Ka;
    Animator Na;
    Animator Ob;
    Animator Dv;
    /// <summary>
    /// Each button matches the object with the same name stem.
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
    /// Static and distinct from AvtoRv2.AVTR2; it is set true on opening and false by any
    /// Avtoremont_* choice.
    /// </summary>
    public static bool AVTR;
    public void Avtoremont_void()
    {
        AVTR = true;
        Render.SetActive(true);
        camera_Trigger.Active_Defolt();
        Up = uprav.GetComponent<Animator>();
        remont_up = Up.GetInteger("Remont");
        // A value of 1 or more shows the button; for example, 0 hides uprav_bat even if it was
        // visible before.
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
    /// Takes 1 from Remont_UP_int without clamping, so 0 becomes -1; AvtoRv2 takes 2 instead.
    /// </summary>
    public void Avtoremont_Up()
    {
        AVTR = false;
        GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int - 1;
        // Hiding every button closes the whole choice, leaving only Avtoremont_void to reopen it.
        uprav_bat.SetActive(false);
        orang_bat.SetActive(false);
        med_bat.SetActive(false);
        kaut_bat.SetActive(false);
        navi_bat.SetActive(false);
        observ_bat.SetActive(false);
        dvig_bat.SetActive(false);
        // Render goes off before the sound starts; Audio_rem needs an AudioSource for the Play
        // call.
        Render.SetActive(false);
        Audio_rem.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// As Avtoremont_Up, but the 1 comes off Remont_OR_int.
    /// </summary>
    public void Avtoremont_Or()
    {
        AVTR = false;
        GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int - 1;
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
    /// As Avtoremont_Up, but the 1 comes off Remont_ME_int.
    /// </summary>
    public void Avtoremont_Med()
    {
        AVTR = false;
        GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int - 1;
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
    /// As Avtoremont_Up, but the 1 comes off Remont_KA_int.
    /// </summary>
    public void Avtoremont_Kaut()
    {
        AVTR = false;
        GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int - 1;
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
    /// As Avtoremont_Up, but the 1 comes off Remont_NA_int.
    /// </summary>
    public void Avtoremont_Navi()
    {
        AVTR = false;
        GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int - 1;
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
    /// As Avtoremont_Up, but the 1 comes off Remont_OB_int.
    /// </summary>
    public void Avtoremont_Ob()
    {
        AVTR = false;
        GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int - 1;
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
    /// As Avtoremont_Up, but the 1 comes off Remont_DV_int.
    /// </summary>
    public void Avtoremont_Dv()
    {
        AVTR = false;
        GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int - 1;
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
