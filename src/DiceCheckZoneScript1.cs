/*
 * Reads which face a settled die shows from trigger contacts, then applies that face's effect to
 * the active hero's stats in GlobalSet. OnTriggerStay waits until DICE.diceVelocity1 is exactly
 * zero, maps the touching collider's name "Side1-1" to "Side1-6" onto a result of 1 to 6, shows
 * that face's panel and latches activDV1 so the result is taken once. The public Wait_* methods
 * apply one effect and then call Dice_out, which hides the die after 2 s and calls Dis to clear
 * the result and hide the panels 1 s later. Effects pick stats by GlobalSet.HERO 1 to 4, and
 * repair also uses that hero's place from 1 to 7. The static Uron flag lets other code ask for one
 * HP loss, which Update carries out.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class DiceCheckZoneScript1 : MonoBehaviour
{
	/// <summary>
	/// Latch set when a face is read, so later stay callbacks do nothing; nothing in this class
	/// sets it back to false.
	/// </summary>
	public static bool activDV1;
	/// <summary>
	/// True from the moment a face is read until Dis clears it.
	/// </summary>
	public static bool GET1act;
	/// <summary>
	/// Face value 1 to 6 after a read, reset to 0 by Dis.
	/// </summary>
	public static int GET1result;

	public GameObject Dice;
	public DICE Script;
	/// <summary>
	/// Its Animator bool "jet" is set true when a face is read and false in Dis.
	/// </summary>
	public GameObject GETON;
	/// <summary>
	/// One panel per face, 1 to 6 in declaration order; OnTriggerStay activates the matching one
	/// and Wait_jet_out hides all six.
	/// </summary>
	public GameObject GET_REM;
	public GameObject GET_POD;
	public GameObject GET_HP;
	public GameObject GET_RAZ;
	public GameObject GET_NAV;
	public GameObject GET_PUS;

	/// <summary>
	/// Activated when the active hero's HP reaches exactly 0; Smert_Status_IE deactivates it 2 s
	/// after every MinusHP, whether or not it was shown.
	/// </summary>
	public GameObject Smert_Status;
	public Effeckts effeckts;

    /// <summary>
    /// Request flag polled by Update; each time it is set true, the active hero loses one HP on the
    /// next frame.
    /// </summary>
    public static bool Uron;

    /// <summary>
    /// Four alternatives picked at random by Random_sound whenever something enters the trigger.
    /// </summary>
    public GameObject Sound_d1;
    public GameObject Sound_d2;
    public GameObject Sound_d3;
    public GameObject Sound_d4;

    /// <summary>
    /// Runs every physics step for each collider inside the trigger, so the latch and the still-die
    /// test decide which call reads the face.
    /// </summary>
    void OnTriggerStay( Collider col1 )
	{
		// All three velocity components must equal 0.0f exactly; a die that is still creeping,
		// even slightly, is not read.
		if(activDV1 == false && DICE.diceVelocity1.x == 0.0f &&
		   DICE.diceVelocity1.y == 0.0f && DICE.diceVelocity1.z == 0.0f)
		{
			// Only these six collider names set a result; any other collider leaves activDV1
			// false, so a later stay call can still read the face.
			switch(col1.gameObject.name)
			{
			case "Side1-1":
				GETON.GetComponent<Animator>().SetBool("jet", true);
                GET_REM.SetActive(true);
				GET1act = true;
				GET1result = 1;
				activDV1 = true;
				break;
			case "Side1-2":
                GETON.GetComponent<Animator>().SetBool("jet", true);
                GET_POD.SetActive(true);
				GET1act = true;
				GET1result = 2;
				activDV1 = true;
				break;
			case "Side1-3":
                GETON.GetComponent<Animator>().SetBool("jet", true);
                GET_HP.SetActive(true);
				GET1act = true;
				GET1result = 3;
				activDV1 = true;
				break;
			case "Side1-4":
                GETON.GetComponent<Animator>().SetBool("jet", true);
                GET_RAZ.SetActive(true);
				GET1act = true;
				GET1result = 4;
				activDV1 = true;
				break;
			case "Side1-5":
                GETON.GetComponent<Animator>().SetBool("jet", true);
                GET_NAV.SetActive(true);
				GET1act = true;
				GET1result = 5;
				activDV1 = true;
				break;
			case "Side1-6":
                GETON.GetComponent<Animator>().SetBool("jet", true);
                GET_PUS.SetActive(true);
                // Face 6 is the only face that also drives the die's own Animator; DICE_out_cor
                // clears "PUS" again.
                Dice.GetComponent<Animator>().SetBool("PUS", true);
				GET1act = true;
				GET1result = 6;
				activDV1 = true;
				break;
			}

			if(col1.gameObject.name == null)
			{
	            Script.PlayDice();
	        }
	        // True when the active hero's place (CAP_Plase, ING_Plase, MED_Plase or PIL_Plase for
	        // HERO 1 to 4) equals svet_plase and lies in 1 to 7. Example: HERO 2, ING_Plase 3 and
	        // svet_plase 3 give true; ING_Plase 3 and svet_plase 4 give false. This block runs on
	        // each qualifying stay call, before and on the call that latches.
	        if (GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
	          || GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
	          || GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
	          || GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
	          || GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
	          || GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
	          || GlobalSet.HERO == 1 && (GlobalSet.CAP_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
	          || GlobalSet.HERO == 2 && (GlobalSet.ING_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
	          || GlobalSet.HERO == 3 && (GlobalSet.MED_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
	          || GlobalSet.HERO == 4 && (GlobalSet.PIL_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7))
	        {
	            // Tints all six panels dark grey when the place test passes.
	            GET_REM.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
	            GET_POD.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
	            GET_HP.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
	            GET_RAZ.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
	            GET_NAV.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
	            GET_PUS.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
	        }
	        else
	        {
	            // Otherwise resets all six panels to plain white.
	            GET_REM.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
	            GET_POD.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
	            GET_HP.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
	            GET_RAZ.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
	            GET_NAV.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
	            GET_PUS.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
	        }
		}
    }

    /// <summary>
    /// Common closing step for every Wait_* method.
    /// </summary>
    public void Dice_out()
    {
        StartCoroutine(DICE_out_cor());
    }

    /// <summary>
    /// The die disappears 2 s after the effect starts, and Dis adds 1 s more, so the panels go
    /// about 3 s after a Wait_* call.
    /// </summary>
    IEnumerator DICE_out_cor()
    {
        yield return new WaitForSeconds(2f);
        Dice.GetComponent<Animator>().SetBool("PUS", false);
        Dice.SetActive(false);
        // Clears the die's active flag in DICE once the die is hidden.
        DICE.dice1activ = false;
        Dis();
        StopCoroutine(DICE_out_cor());
    }

    /// <summary>
    /// Each Wait_* pairs one face's effect with the shared close-out; Wait_Rem goes with face 1 and
    /// the others follow the panel order.
    /// </summary>
    public void Wait_Rem()
    {
        Remont();
        Dice_out();
    }
    public void Wait_POD()
    {
        POD();
        Dice_out();
    }
    public void Wait_HP()
    {
        MinusHP();
        Dice_out();
    }
    public void Wait_RAZ()
    {
        MinusRAZ();
        Dice_out();
    }
    public void Wait_Navik()
    {
        PlusNavik();
        Dice_out();
    }
    public void Wait_Pus()
    {
        Pustota();
        Dice_out();
    }
    /// <summary>
    /// Plays a controller rumble, then lowers by one the repair counter for the active hero's
    /// place. The place-to-counter mapping is the same for all four heroes: 1 UP, 2 OR, 3 ME, 4 KA,
    /// 5 NA, 6 OB, 7 DV. Example: HERO 3 with MED_Plase 5 lowers Remont_NA_int. If HERO or the
    /// place is out of range, no counter changes, but the effect still plays.
    /// </summary>
    public void Remont()
    {
        Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1f)
        {
            GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int - 1;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2f)
        {
            GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int - 1;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3f)
        {
            GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int - 1;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4f)
        {
            GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int - 1;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5f)
        {
            GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int - 1;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6f)
        {
            GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int - 1;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7f)
        {
            GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1f)
        {
            GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2f)
        {
            GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3f)
        {
            GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4f)
        {
            GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5f)
        {
            GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6f)
        {
            GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int - 1;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7f)
        {
            GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1f)
        {
            GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2f)
        {
            GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3f)
        {
            GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4f)
        {
            GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5f)
        {
            GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6f)
        {
            GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int - 1;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7f)
        {
            GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1f)
        {
            GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2f)
        {
            GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3f)
        {
            GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4f)
        {
            GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5f)
        {
            GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6f)
        {
            GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int - 1;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7f)
        {
            GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int - 1;
        }
        // Starts the repair visual, which REM_effeckt_IE reverts after 2 s.
        effeckts.REM_void();
        StartCoroutine(REM_effeckt_IE());
    }

    /// <summary>
    /// Reverts the repair visual after a fixed 2 s.
    /// </summary>
    IEnumerator REM_effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.REM_def();
        StopCoroutine(REM_effeckt_IE());
    }

    /// <summary>
    /// Raises PODDERGKA by one whatever the active hero, then shows the matching visual for 2 s.
    /// </summary>
    public void POD()
    {
        Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        GlobalSet.PODDERGKA = GlobalSet.PODDERGKA + 1;
        effeckts.POD_void();
        StartCoroutine(POD_effeckt_IE());
    }

    /// <summary>
    /// Reverts the POD visual after a fixed 2 s.
    /// </summary>
    IEnumerator POD_effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.POD_def();
        StopCoroutine(POD_effeckt_IE());
    }
    /// <summary>
    /// Lowers the active hero's HP by one. The death panel appears only when the new value is
    /// exactly 0. Example: HP 1 becomes 0 and shows it; HP 0 becomes -1 and does not. With HERO
    /// outside 1 to 4, no HP changes, but the damage visual and the 2 s hide still run.
    /// </summary>
    public void MinusHP()
    {
        Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1;
            if (GlobalSet.HP_Cap == 0f)
            {
                Smert_Status.SetActive(true);
            }
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1;
            if (GlobalSet.HP_Ing == 0f)
            {
                Smert_Status.SetActive(true);
            }
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.HP_Med = GlobalSet.HP_Med - 1;
            if (GlobalSet.HP_Med == 0f)
            {
                Smert_Status.SetActive(true);
            }
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1;
            if (GlobalSet.HP_Pil == 0f)
            {
                Smert_Status.SetActive(true);
            }
        }
        // Damage visual and death panel are both reset together by Smert_Status_IE.
        effeckts.Uron_void();
        StartCoroutine(Smert_Status_IE());
    }

    /// <summary>
    /// Hides the death panel and reverts the damage visual 2 s after each HP loss.
    /// </summary>
    IEnumerator Smert_Status_IE()
    {
        yield return new WaitForSeconds(2f);
        Smert_Status.SetActive(false);
        effeckts.Uron_def();
        StopCoroutine(Smert_Status_IE());
    }

    /// <summary>
    /// Lowers the active hero's RAZ value by one with no lower bound, then shows the RAZ visual for
    /// 2 s.
    /// </summary>
    public void MinusRAZ()
    {
        Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1;
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1;
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1;
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1;
        }
        effeckts.RAZ_void();
        StartCoroutine(RAZ_Effeckt_IE());
    }

    /// <summary>
    /// Reverts the RAZ visual after a fixed 2 s.
    /// </summary>
    IEnumerator RAZ_Effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.RAZ_def();
        StopCoroutine(RAZ_Effeckt_IE());
    }

    /// <summary>
    /// Raises the active hero's NAVIK value by one, then shows the skill visual for 2 s.
    /// </summary>
    public void PlusNavik()
    {
        Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.NAVIK_CUP = GlobalSet.NAVIK_CUP + 1;
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.NAVIK_ING = GlobalSet.NAVIK_ING + 1;
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.NAVIK_MED = GlobalSet.NAVIK_MED + 1;
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.NAVIK_PIL = GlobalSet.NAVIK_PIL + 1;
        }
        effeckts.NAV_void();
        StartCoroutine(NAV_Effeckt_IE());
    }

    /// <summary>
    /// Reverts the skill visual after a fixed 2 s.
    /// </summary>
    IEnumerator NAV_Effeckt_IE()
    {
        yield return new WaitForSeconds(2f);
        effeckts.NAV_def();
        StopCoroutine(NAV_Effeckt_IE());
    }

    /// <summary>
    /// Lowers the active hero's PUSTOTA counter by one; when it lands exactly on 0, that hero's
    /// BROSOK value is set to 0. Unlike the other effects it starts no visual or coroutine, so
    /// Wait_Pus shows only the rumble before the close-out.
    /// </summary>
    public void Pustota()
    {
        Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        if (GlobalSet.HERO == 1)
        {
            GlobalSet.PUSTOTA_CUP = GlobalSet.PUSTOTA_CUP - 1;
            if (GlobalSet.PUSTOTA_CUP == 0f)
            {
                GlobalSet.BROSOK_CUP = 0;
            }
        }
        else if (GlobalSet.HERO == 2)
        {
            GlobalSet.PUSTOTA_INJ = GlobalSet.PUSTOTA_INJ - 1;
            if (GlobalSet.PUSTOTA_INJ == 0f)
            {
                GlobalSet.BROSOK_ING = 0;
            }
        }
        else if (GlobalSet.HERO == 3)
        {
            GlobalSet.PUSTOTA_MED = GlobalSet.PUSTOTA_MED - 1;
            if (GlobalSet.PUSTOTA_MED == 0f)
            {
                GlobalSet.BROSOK_MED = 0;
            }
        }
        else if (GlobalSet.HERO == 4)
        {
            GlobalSet.PUSTOTA_PIL = GlobalSet.PUSTOTA_PIL - 1;
            if (GlobalSet.PUSTOTA_PIL == 0f)
            {
                GlobalSet.BROSOK_PIL = 0;
            }
        }
    }

    /// <summary>
    /// Resets the shared result so GET1act and GET1result show no pending roll, and lowers "jet";
    /// the panels stay active one more second before Wait_jet_out hides them.
    /// </summary>
    public void Dis()
    {
        Dice.SetActive(false);
        GET1act = false;
        GET1result = 0;
        GETON.GetComponent<Animator>().SetBool("jet", false);
        StartCoroutine(Wait_jet_out());
    }

    /// <summary>
    /// Hides all six face panels 1 s after Dis, whichever face was shown.
    /// </summary>
    IEnumerator Wait_jet_out()
    {
        yield return new WaitForSeconds(1f);
        GET_REM.SetActive(false);
        GET_POD.SetActive(false);
        GET_HP.SetActive(false);
        GET_RAZ.SetActive(false);
        GET_NAV.SetActive(false);
        GET_PUS.SetActive(false);
        StopCoroutine(Wait_jet_out());
    }

    /// <summary>
    /// Clears the request before applying the loss, so each time Uron is set true it costs exactly
    /// one HP.
    /// </summary>
    public void Uron_void()
    {
        Uron = false;
        MinusHP();
    }

    /// <summary>
    /// Polls the static Uron request once per frame.
    /// </summary>
    public void Update()
    {
        if (Uron == true)
        {
            Uron_void();
        }
    }

    /// <summary>
    /// Any collider entering the trigger plays a sound, not only the die faces.
    /// </summary>
    void OnTriggerEnter(Collider col1)
    {
        Random_sound();
    }

    public void Random_sound()
    {
        // The integer overload of Random.Range excludes its upper bound, so this yields 1 to 4,
        // each equally likely, and one of the four sounds is always played.
        float Scena = Random.Range(1, 5);
        if (Scena == 1)
        {
            Sound_d1.GetComponent<AudioSource>().Play();
        }
        else if (Scena == 2)
        {
            Sound_d2.GetComponent<AudioSource>().Play();
        }
        else if (Scena == 3)
        {
            Sound_d3.GetComponent<AudioSource>().Play();
        }
        else if (Scena == 4)
        {
            Sound_d4.GetComponent<AudioSource>().Play();
        }
    }
}
