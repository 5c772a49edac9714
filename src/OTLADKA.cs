/*
 * Runs the fate and NAVIK panel for the current hero. Update copies FATE and the hero's NAVIK
 * count into text fields, and enables the NAVIK button only while that hero has NAVIK points and
 * HP above zero. Navik_button toggles the NAVIK object under the same count check. FATE_Act opens
 * or closes the fate panel by flipping the FATE_ACT_BUT animator's "OTAct" bool. Each But_FateN
 * spends one FATE point to discard die N, clearing the static active flags that GETONY reads.
 */
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.UI;

public class OTLADKA : MonoBehaviour
{
    public GameObject FATE_Str, NAVIK_Str, NAVIK_Str2;
    public GameObject NAVIK_But, NAVIK;
    public GameObject But_FATE1, But_FATE2, But_FATE3, But_FATE4, But_FATE5;
    public GameObject get1, get2, get3, get4, get5;
    public GameObject dice1, dice2, dice3, dice4, dice5, FATE_ACT_BUT;
    public GameObject Pustota1, Pustota2, Pustota3, Pustota4, Pustota5;
    public DiceCheckZoneScript1 DCZS1;
    public DiceCheckZoneScript2 DCZS2;
    public DiceCheckZoneScript3 DCZS3;
    public DiceCheckZoneScript4 DCZS4;
    public DiceCheckZoneScript5 DCZS5;
    /// <summary>
    /// Cached in Start from FATE_ACT_BUT, so Update relies on Start having run first.
    /// </summary>
    private Animator OT;
    /// <summary>
    /// Copy of "OTAct" taken each Update. FATE_Act treats it as the panel's current open state.
    /// </summary>
    private bool OT_bat;
    public GameObject Audio_jet;

    public void Start()
    {
        OT = FATE_ACT_BUT.GetComponent<Animator>();
    }

    /// <summary>
    /// Toggles NAVIK when HERO is 1 to 4 and that hero's NAVIK count is above zero. Every other
    /// case, including an unknown HERO, forces NAVIK off.
    /// </summary>
    public void Navik_button()
    {
        if (GlobalSet.HERO == 1 && GlobalSet.NAVIK_CUP > 0)
        {
            NAVIK.SetActive(!NAVIK.activeSelf);
            return;
        }
        else
        { if (GlobalSet.HERO == 2 && GlobalSet.NAVIK_ING > 0)
            { NAVIK.SetActive(!NAVIK.activeSelf);
                return; }
        }
        if (GlobalSet.HERO == 3 && GlobalSet.NAVIK_MED > 0)
        { NAVIK.SetActive(!NAVIK.activeSelf);
            return;
        }
        else
        { 
            if (GlobalSet.HERO == 4 && GlobalSet.NAVIK_PIL > 0)
        {
            NAVIK.SetActive(!NAVIK.activeSelf);
                return;
        } 
        }
        NAVIK.SetActive(false);


    }

    public void FATE_Act()
    {

        // Writes the opposite of the state read in the last Update, so two calls in the same frame
        // both write the same value.
        FATE_ACT_BUT.GetComponent<Animator>().SetBool("OTAct", !OT_bat);
       
        // Only slots whose Pustota object is inactive are toggled; a slot with an active Pustota
        // keeps its But_FATE button as it is.
        if (Pustota1.activeSelf == false)
    { But_FATE1.SetActive(!But_FATE1.activeSelf); }

    if (Pustota2.activeSelf == false)
    { But_FATE2.SetActive(!But_FATE2.activeSelf); }

    if (Pustota3.activeSelf == false)
    { But_FATE3.SetActive(!But_FATE3.activeSelf); }

    if (Pustota4.activeSelf == false)
    { But_FATE4.SetActive(!But_FATE4.activeSelf); }

    if (Pustota5.activeSelf == false)
    { But_FATE5.SetActive(!But_FATE5.activeSelf); }




    // OT_bat false means the panel is opening, so Gamepad_OTL is enabled with it and disabled when
    // it closes.
    if (OT_bat == false)
    {
        FATE_ACT_BUT.GetComponent<Gamepad_OTL>().enabled = true;
    }
    else
    { FATE_ACT_BUT.GetComponent<Gamepad_OTL>().enabled = false; }
}

/// <summary>
/// Spends one FATE point to discard die 1. Clearing GET1act makes GETONY.Podtvergdenie skip this
/// die, and the jet animation, dice object and DICE.dice1activ flag are reset. But_Fate2 to
/// But_Fate5 do the same for their own die.
/// </summary>
public void But_Fate1()
{
    GlobalSet.FATE -= 1;
    DiceCheckZoneScript1.GET1act = false;
    DCZS1.Dis();
    get1.GetComponent<Animator>().SetBool("jet", false);
    dice1.SetActive(false);
    DICE.dice1activ = false;
      Audio_jet.GetComponent<AudioSource>().Play();

}

public void But_Fate2()
{
    GlobalSet.FATE -= 1;
    DiceCheckZoneScript2.GET2act = false;
    DCZS2.Dis();
    get2.GetComponent<Animator>().SetBool("jet", false);
    dice2.SetActive(false);
    DICE.dice2activ = false;
Audio_jet.GetComponent<AudioSource>().Play();
}

public void But_Fate3()
{
    GlobalSet.FATE -= 1;
    DiceCheckZoneScript3.GET3act = false;
    DCZS3.Dis();
    get3.GetComponent<Animator>().SetBool("jet", false);
    dice3.SetActive(false);
    DICE.dice3activ = false;
Audio_jet.GetComponent<AudioSource>().Play();
}

public void But_Fate4()
{
    GlobalSet.FATE -= 1;
    DiceCheckZoneScript4.GET4act = false;
    DCZS4.Dis();
    get4.GetComponent<Animator>().SetBool("jet", false);
    dice4.SetActive(false);
    DICE.dice4activ = false;
   Audio_jet.GetComponent<AudioSource>().Play();
}

public void But_Fate5()
{
    GlobalSet.FATE -= 1;
    DiceCheckZoneScript5.GET5act = false;
    DCZS5.Dis();
    get5.GetComponent<Animator>().SetBool("jet", false);
    dice5.SetActive(false);
    DICE.dice5activ = false;
Audio_jet.GetComponent<AudioSource>().Play();
}

private void Update()
{
    // Re-read every frame so FATE_Act sees the panel's current state.
    OT_bat = OT.GetBool("OTAct");
    OT.SetBool("OTAct", OT_bat);
    FATE_Str.GetComponent<Text>().text = GlobalSet.FATE.ToString();
    if (GlobalSet.HERO == 1)
        NAVIK_Str.GetComponent<Text>().text = GlobalSet.NAVIK_CUP.ToString();
    else if (GlobalSet.HERO == 2)
       NAVIK_Str.GetComponent<Text>().text = GlobalSet.NAVIK_ING.ToString();
    else if (GlobalSet.HERO == 3)
        NAVIK_Str.GetComponent<Text>().text = GlobalSet.NAVIK_MED.ToString();
    else if (GlobalSet.HERO == 4)
        NAVIK_Str.GetComponent<Text>().text = GlobalSet.NAVIK_PIL.ToString();
    if (GlobalSet.HERO == 1)
        NAVIK_Str2.GetComponent<Text>().text = GlobalSet.NAVIK_CUP.ToString();
    else if (GlobalSet.HERO == 2)
        NAVIK_Str2.GetComponent<Text>().text = GlobalSet.NAVIK_ING.ToString();
    else if (GlobalSet.HERO == 3)
        NAVIK_Str2.GetComponent<Text>().text = GlobalSet.NAVIK_MED.ToString();
    else if (GlobalSet.HERO == 4)
        NAVIK_Str2.GetComponent<Text>().text = GlobalSet.NAVIK_PIL.ToString();
    // The NAVIK button is enabled only for a hero with NAVIK points and HP above zero. Each match
    // returns early, and every other case falls through to disable it.
    if (GlobalSet.HERO == 1 && GlobalSet.NAVIK_CUP > 0 && GlobalSet.HP_Cap > 0)
    {
        NAVIK_But.GetComponent<Button>().enabled = true;
        return;
    }
    else
    {
        if (GlobalSet.HERO == 2 && GlobalSet.NAVIK_ING > 0 && GlobalSet.HP_Ing > 0)
        { NAVIK_But.GetComponent<Button>().enabled = true;
                return; }
        }
        if (GlobalSet.HERO == 3 && GlobalSet.NAVIK_MED > 0 && GlobalSet.HP_Med > 0)
        { NAVIK_But.GetComponent<Button>().enabled = true;
            return;}
        else
    { if (GlobalSet.HERO == 4 && GlobalSet.NAVIK_PIL > 0 && GlobalSet.HP_Pil > 0)
        {
            NAVIK_But.GetComponent<Button>().enabled = true;
                return;
        } }
        NAVIK_But.GetComponent<Button>().enabled = false;

}

}
