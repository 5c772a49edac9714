/*
 * Reads which face the fourth die lands on while it rests in this trigger zone, then applies that
 * face's effect to the current hero's values in GlobalSet. OnTriggerStay waits for the die to
 * stop, stores the face in the static GET4act and GET4result fields, shows one of six result
 * panels and tints all six. The public Wait_ methods apply the effect, most after a delay, and
 * then call Dice_out. Dice_out hides the die, and Dis resets the shared result and hides the
 * panels one second later. The static activDV4 latch keeps a resting die from being read again on
 * every physics step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.SimpleLocalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DiceCheckZoneScript4 : MonoBehaviour
{
	/// <summary>
	/// Latch set when a face is read; while it is true OnTriggerStay does nothing, and nothing in
	/// this class clears it, so each roll is read once until it is reset elsewhere.
	/// </summary>
	public static bool activDV4;

	public static bool GET4act;

	/// <summary>
	/// Face number 1 to 6 of the last read, set back to 0 by Dis.
	/// </summary>
	public static int GET4result;

	public GameObject Dice;

	public DICE Script;

	public GameObject GETON;

	public GameObject GET_REM;

	public GameObject GET_POD;

	public GameObject GET_HP;

	public GameObject GET_RAZ;

	public GameObject GET_NAV;

	public GameObject GET_PUS;

	public GameObject Smert_Status;

	public Effeckts effeckts;

	public GameObject Sound_d1;

	public GameObject Sound_d2;

	public GameObject Sound_d3;

	public GameObject Sound_d4;

	/// <summary>
	/// Runs on every physics step while a collider is inside the zone. The die counts as settled
	/// only when all three components of DICE.diceVelocity4 are exactly zero, so a die that is
	/// still drifting slowly is not read.
	/// </summary>
	private void OnTriggerStay(Collider col4)
	{
		if (!activDV4 && DICE.diceVelocity4.x == 0f && DICE.diceVelocity4.y == 0f && DICE.diceVelocity4.z == 0f)
		{
			// The name of the face collider in the zone picks the result: "Side4-1" to "Side4-6"
			// give 1 to 6, and each activates one panel. Any other name leaves the latch and
			// result unchanged, but the tint block below still runs.
			switch (col4.gameObject.name)
			{
				case "Side4-1":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_REM.SetActive(true);
					GET4act = true;
					GET4result = 1;
					activDV4 = true;
					break;
				case "Side4-2":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_POD.SetActive(true);
					GET4act = true;
					GET4result = 2;
					activDV4 = true;
					break;
				case "Side4-3":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_HP.SetActive(true);
					GET4act = true;
					GET4result = 3;
					activDV4 = true;
					break;
				case "Side4-4":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_RAZ.SetActive(true);
					GET4act = true;
					GET4result = 4;
					activDV4 = true;
					break;
				case "Side4-5":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_NAV.SetActive(true);
					GET4act = true;
					GET4result = 5;
					activDV4 = true;
					break;
				case "Side4-6":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_PUS.SetActive(true);
					// Face six also sets PUS on the die's own Animator; DICE_out_cor clears it
					// before hiding the die.
					Dice.GetComponent<Animator>().SetBool("PUS", true);
					GET4act = true;
					GET4result = 6;
					activDV4 = true;
					break;
			}
			if (col4.gameObject.name == null)
			{
				Script.PlayDice();
			}
			// True when the hero in HERO (1 to 4) has its own place field (CAP_, ING_, MED_ or
			// PIL_Plase) equal to svet_plase, with both from 1 to 7. For example, HERO 2 with
			// ING_Plase 3 and svet_plase 3 gives dark panels, while svet_plase 4 gives white ones.
			// A place of 8 or a HERO of 5 never matches.
			if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1f && LocalizedText_dial_new.svet_plase == 1f) || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2f && LocalizedText_dial_new.svet_plase == 2f) || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3f && LocalizedText_dial_new.svet_plase == 3f) || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4f && LocalizedText_dial_new.svet_plase == 4f) || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5f && LocalizedText_dial_new.svet_plase == 5f) || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6f && LocalizedText_dial_new.svet_plase == 6f) || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7f && LocalizedText_dial_new.svet_plase == 7f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1f && LocalizedText_dial_new.svet_plase == 1f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2f && LocalizedText_dial_new.svet_plase == 2f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3f && LocalizedText_dial_new.svet_plase == 3f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4f && LocalizedText_dial_new.svet_plase == 4f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5f && LocalizedText_dial_new.svet_plase == 5f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6f && LocalizedText_dial_new.svet_plase == 6f) || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7f && LocalizedText_dial_new.svet_plase == 7f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1f && LocalizedText_dial_new.svet_plase == 1f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2f && LocalizedText_dial_new.svet_plase == 2f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3f && LocalizedText_dial_new.svet_plase == 3f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4f && LocalizedText_dial_new.svet_plase == 4f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5f && LocalizedText_dial_new.svet_plase == 5f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6f && LocalizedText_dial_new.svet_plase == 6f) || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7f && LocalizedText_dial_new.svet_plase == 7f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1f && LocalizedText_dial_new.svet_plase == 1f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2f && LocalizedText_dial_new.svet_plase == 2f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3f && LocalizedText_dial_new.svet_plase == 3f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4f && LocalizedText_dial_new.svet_plase == 4f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5f && LocalizedText_dial_new.svet_plase == 5f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6f && LocalizedText_dial_new.svet_plase == 6f) || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7f && LocalizedText_dial_new.svet_plase == 7f))
			{
				// The dark tint is applied to all six panels, not only the one activated above.
				GET_REM.GetComponent<Image>().color = new Color32(25, 25, 25, byte.MaxValue);
				GET_POD.GetComponent<Image>().color = new Color32(25, 25, 25, byte.MaxValue);
				GET_HP.GetComponent<Image>().color = new Color32(25, 25, 25, byte.MaxValue);
				GET_RAZ.GetComponent<Image>().color = new Color32(25, 25, 25, byte.MaxValue);
				GET_NAV.GetComponent<Image>().color = new Color32(25, 25, 25, byte.MaxValue);
				GET_PUS.GetComponent<Image>().color = new Color32(25, 25, 25, byte.MaxValue);
			}
			else
			{
				// Full white with full alpha leaves each panel's sprite untinted.
				GET_REM.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				GET_POD.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				GET_HP.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				GET_RAZ.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				GET_NAV.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				GET_PUS.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
		}
	}

	/// <summary>
	/// Public entry point for the end of a roll; the work runs in DICE_out_cor so it can wait.
	/// </summary>
	public void Dice_out()
	{
		StartCoroutine(DICE_out_cor());
	}

	private IEnumerator DICE_out_cor()
	{
		// After two seconds the PUS flag is cleared, the die is hidden, DICE.dice4activ is
		// cleared, and Dis resets the shared result.
		yield return new WaitForSeconds(2f);
		Dice.GetComponent<Animator>().SetBool("PUS", value: false);
		Dice.SetActive(value: false);
		DICE.dice4activ = false;
		Dis();
		StopCoroutine(DICE_out_cor());
	}

	public void Wait_Rem()
	{
		StartCoroutine(Wait_effect_Rem());
	}

	/// <summary>
	/// The six seconds here, plus the two seconds in DICE_out_cor and the one second in
	/// Wait_jet_out, mean the panels disappear about nine seconds after Wait_Rem is called.
	/// Wait_effect_POD, Wait_effect_HP, Wait_effect_RAZ and Wait_effect_Navik use the same timing.
	/// </summary>
	private IEnumerator Wait_effect_Rem()
	{
		yield return new WaitForSeconds(6f);
		Remont();
		Dice_out();
		StopCoroutine(Wait_effect_Rem());
	}

	public void Wait_POD()
	{
		StartCoroutine(Wait_effect_POD());
	}

	private IEnumerator Wait_effect_POD()
	{
		yield return new WaitForSeconds(6f);
		POD();
		Dice_out();
		StopCoroutine(Wait_effect_POD());
	}

	public void Wait_HP()
	{
		StartCoroutine(Wait_effect_HP());
	}

	private IEnumerator Wait_effect_HP()
	{
		yield return new WaitForSeconds(6f);
		MinusHP();
		Dice_out();
		StopCoroutine(Wait_effect_HP());
	}

	public void Wait_RAZ()
	{
		StartCoroutine(Wait_effect_RAZ());
	}

	private IEnumerator Wait_effect_RAZ()
	{
		yield return new WaitForSeconds(6f);
		MinusRAZ();
		Dice_out();
		StopCoroutine(Wait_effect_RAZ());
	}

	public void Wait_Navik()
	{
		StartCoroutine(Wait_effect_Navik());
	}

	private IEnumerator Wait_effect_Navik()
	{
		yield return new WaitForSeconds(6f);
		PlusNavik();
		Dice_out();
		StopCoroutine(Wait_effect_Navik());
	}

	/// <summary>
	/// Unlike the other Wait_ methods, this one has no delay: Pustota is applied and Dice_out
	/// starts at once.
	/// </summary>
	public void Wait_Pus()
	{
		Pustota();
		Dice_out();
	}

	/// <summary>
	/// The hero only chooses which place field is read, and places 1 to 7 map to the seven Remont
	/// counters. All four heroes therefore share the same counters: HERO 3 with MED_Plase 4
	/// decrements Remont_KA_int, and so does HERO 1 with CAP_Plase 4. If no pair matches, no
	/// counter changes, but the rumble and effect still play.
	/// </summary>
	public void Remont()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1f)
		{
			GlobalSet.Remont_UP_int--;
		}
		else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2f)
		{
			GlobalSet.Remont_OR_int--;
		}
		else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3f)
		{
			GlobalSet.Remont_ME_int--;
		}
		else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4f)
		{
			GlobalSet.Remont_KA_int--;
		}
		else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5f)
		{
			GlobalSet.Remont_NA_int--;
		}
		else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6f)
		{
			GlobalSet.Remont_OB_int--;
		}
		else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7f)
		{
			GlobalSet.Remont_DV_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1f)
		{
			GlobalSet.Remont_UP_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2f)
		{
			GlobalSet.Remont_OR_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3f)
		{
			GlobalSet.Remont_ME_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4f)
		{
			GlobalSet.Remont_KA_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5f)
		{
			GlobalSet.Remont_NA_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6f)
		{
			GlobalSet.Remont_OB_int--;
		}
		else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7f)
		{
			GlobalSet.Remont_DV_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1f)
		{
			GlobalSet.Remont_UP_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2f)
		{
			GlobalSet.Remont_OR_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3f)
		{
			GlobalSet.Remont_ME_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4f)
		{
			GlobalSet.Remont_KA_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5f)
		{
			GlobalSet.Remont_NA_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6f)
		{
			GlobalSet.Remont_OB_int--;
		}
		else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7f)
		{
			GlobalSet.Remont_DV_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1f)
		{
			GlobalSet.Remont_UP_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2f)
		{
			GlobalSet.Remont_OR_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3f)
		{
			GlobalSet.Remont_ME_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4f)
		{
			GlobalSet.Remont_KA_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5f)
		{
			GlobalSet.Remont_NA_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6f)
		{
			GlobalSet.Remont_OB_int--;
		}
		else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7f)
		{
			GlobalSet.Remont_DV_int--;
		}
		// The effect is switched on now and turned back off by REM_effeckt_IE two seconds later.
		effeckts.REM_void();
		StartCoroutine(REM_effeckt_IE());
	}

	private IEnumerator REM_effeckt_IE()
	{
		yield return new WaitForSeconds(2f);
		effeckts.REM_def();
		StopCoroutine(REM_effeckt_IE());
	}

	public void POD()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		// Unlike the other effects, this one raises a single shared counter no matter which hero
		// is active.
		GlobalSet.PODDERGKA++;
		effeckts.POD_void();
		StartCoroutine(POD_effeckt_IE());
	}

	private IEnumerator POD_effeckt_IE()
	{
		yield return new WaitForSeconds(2f);
		effeckts.POD_def();
		StopCoroutine(POD_effeckt_IE());
	}

	/// <summary>
	/// Decrements the active hero's HP. Smert_Status is shown only when this decrement lands
	/// exactly on zero, for example from 1 to 0. A HERO outside 1 to 4 changes nothing, but the
	/// damage effect still plays.
	/// </summary>
	public void MinusHP()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1)
		{
			GlobalSet.HP_Cap--;
			if (GlobalSet.HP_Cap == 0f)
			{
				Smert_Status.SetActive(value: true);
			}
		}
		else if (GlobalSet.HERO == 2)
		{
			GlobalSet.HP_Ing--;
			if (GlobalSet.HP_Ing == 0f)
			{
				Smert_Status.SetActive(value: true);
			}
		}
		else if (GlobalSet.HERO == 3)
		{
			GlobalSet.HP_Med--;
			if (GlobalSet.HP_Med == 0f)
			{
				Smert_Status.SetActive(value: true);
			}
		}
		else if (GlobalSet.HERO == 4)
		{
			GlobalSet.HP_Pil--;
			if (GlobalSet.HP_Pil == 0f)
			{
				Smert_Status.SetActive(value: true);
			}
		}
		effeckts.Uron_void();
		// Starts on every call, so Smert_Status is hidden and the damage effect reverted two
		// seconds later, whether or not the status was shown.
		StartCoroutine(Smert_Status_IE());
	}

	private IEnumerator Smert_Status_IE()
	{
		yield return new WaitForSeconds(2f);
		Smert_Status.SetActive(value: false);
		effeckts.Uron_def();
		StopCoroutine(Smert_Status_IE());
	}

	/// <summary>
	/// Lowers the active hero's RAZ value by one; a HERO outside 1 to 4 changes nothing, and the
	/// RAZ effect plays either way and is reverted two seconds later.
	/// </summary>
	public void MinusRAZ()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1)
		{
			GlobalSet.RAZ_Cap--;
		}
		else if (GlobalSet.HERO == 2)
		{
			GlobalSet.RAZ_Ing--;
		}
		else if (GlobalSet.HERO == 3)
		{
			GlobalSet.RAZ_Med--;
		}
		else if (GlobalSet.HERO == 4)
		{
			GlobalSet.RAZ_Pil--;
		}
		effeckts.RAZ_void();
		StartCoroutine(RAZ_Effeckt_IE());
	}

	private IEnumerator RAZ_Effeckt_IE()
	{
		yield return new WaitForSeconds(2f);
		effeckts.RAZ_def();
		StopCoroutine(RAZ_Effeckt_IE());
	}

	/// <summary>
	/// Raises the active hero's NAVIK value by one, then shows the NAV effect for two seconds.
	/// </summary>
	public void PlusNavik()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1)
		{
			GlobalSet.NAVIK_CUP++;
		}
		else if (GlobalSet.HERO == 2)
		{
			GlobalSet.NAVIK_ING++;
		}
		else if (GlobalSet.HERO == 3)
		{
			GlobalSet.NAVIK_MED++;
		}
		else if (GlobalSet.HERO == 4)
		{
			GlobalSet.NAVIK_PIL++;
		}
		effeckts.NAV_void();
		StartCoroutine(NAV_Effeckt_IE());
	}

	private IEnumerator NAV_Effeckt_IE()
	{
		yield return new WaitForSeconds(2f);
		effeckts.NAV_def();
		StopCoroutine(NAV_Effeckt_IE());
	}

	/// <summary>
	/// Decrements the active hero's PUSTOTA counter. When it reaches exactly zero, the matching
	/// BROSOK value is set to 0: PUSTOTA_MED going from 1 to 0 sets BROSOK_MED to 0. Unlike the
	/// other effects, no effeckts call or reverting coroutine follows.
	/// </summary>
	public void Pustota()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1)
		{
			GlobalSet.PUSTOTA_CUP--;
			if (GlobalSet.PUSTOTA_CUP == 0f)
			{
				GlobalSet.BROSOK_CUP = 0;
			}
		}
		else if (GlobalSet.HERO == 2)
		{
			GlobalSet.PUSTOTA_INJ--;
			if (GlobalSet.PUSTOTA_INJ == 0f)
			{
				GlobalSet.BROSOK_ING = 0;
			}
		}
		else if (GlobalSet.HERO == 3)
		{
			GlobalSet.PUSTOTA_MED--;
			if (GlobalSet.PUSTOTA_MED == 0f)
			{
				GlobalSet.BROSOK_MED = 0;
			}
		}
		else if (GlobalSet.HERO == 4)
		{
			GlobalSet.PUSTOTA_PIL--;
			if (GlobalSet.PUSTOTA_PIL == 0f)
			{
				GlobalSet.BROSOK_PIL = 0;
			}
		}
	}

	/// <summary>
	/// The die is hidden again even when Dice_out already hid it. Clearing GET4act and GET4result
	/// marks that no result is pending, and jet is lowered on GETON's Animator.
	/// </summary>
	public void Dis()
	{
		Dice.SetActive(value: false);
		GET4act = false;
		GET4result = 0;
		GETON.GetComponent<Animator>().SetBool("jet", value: false);
		// The panels stay active for one more second, then Wait_jet_out turns all six off,
		// including ones that were never shown.
		StartCoroutine(Wait_jet_out());
	}

	private IEnumerator Wait_jet_out()
	{
		yield return new WaitForSeconds(1f);
		GET_REM.SetActive(value: false);
		GET_POD.SetActive(value: false);
		GET_HP.SetActive(value: false);
		GET_RAZ.SetActive(value: false);
		GET_NAV.SetActive(value: false);
		GET_PUS.SetActive(value: false);
		StopCoroutine(Wait_jet_out());
	}

	/// <summary>
	/// Fires once each time a collider enters, so every face collider that enters the zone during a
	/// roll plays one sound.
	/// </summary>
	private void OnTriggerEnter(Collider col4)
	{
		Random_sound();
	}

	public void Random_sound()
	{
		// The int overload of Random.Range excludes its upper bound, so num is 1, 2, 3 or 4. Each
		// value plays one of the four sources, and the float comparisons match those whole numbers
		// exactly.
		float num = UnityEngine.Random.Range(1, 5);
		if (num == 1f)
		{
			Sound_d1.GetComponent<AudioSource>().Play();
		}
		else if (num == 2f)
		{
			Sound_d2.GetComponent<AudioSource>().Play();
		}
		else if (num == 3f)
		{
			Sound_d3.GetComponent<AudioSource>().Play();
		}
		else if (num == 4f)
		{
			Sound_d4.GetComponent<AudioSource>().Play();
		}
	}
}
