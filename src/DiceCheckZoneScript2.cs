/*
 * Reads the result of the second die from a trigger zone and applies it to the shared game state
 * in GlobalSet. Once DICE.diceVelocity2 is exactly zero, the name of a face collider inside the
 * zone gives a value of 1 to 6. That value is stored in the static GET2act and GET2result,
 * activDV2 is locked, and the matching outcome panel is shown through GETON's "jet" animation. The
 * public Wait_ methods apply an outcome (repair, support, HP, RAZ, skill or void) and then call
 * Dice_out. Dice_out hides the die and clears the result two seconds later, and the panels close
 * one second after that.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class DiceCheckZoneScript2 : MonoBehaviour {

	/// <summary>
	/// Lock flag: once a face has been read it stays true, and OnTriggerStay ignores the zone from
	/// then on. Nothing in this class sets it back to false.
	/// </summary>
	public static bool activDV2;
	public static bool GET2act;//Активен ли бросок
	/// <summary>
	/// 0 means no result, because Dis writes 0. Values 1 to 6 come from the face collider names.
	/// </summary>
	public static int GET2result;// Какое значение
	
	public GameObject Dice;//Объект кубика
	public DICE Script;//Скрипт для броска
	/// <summary>
	/// Its Animator bool "jet" is set true when a face is read and false in Dis.
	/// </summary>
	public GameObject GETON;
	/// <summary>
	/// GET_REM through GET_PUS are the panels for faces 1 to 6 in order. Each one needs an Image
	/// component because OnTriggerStay tints them.
	/// </summary>
	public GameObject GET_REM;
	public GameObject GET_POD;
	public GameObject GET_HP;
	public GameObject GET_RAZ;
	public GameObject GET_NAV;
	public GameObject GET_PUS;
	/// <summary>
	/// Shown when the active hero's HP reaches exactly 0, and hidden by Smert_Status_IE two seconds
	/// after MinusHP.
	/// </summary>
	public GameObject Smert_Status;
	public Effeckts effeckts;

	/// <summary>
	/// Sound_d1 to Sound_d4 each need an AudioSource, and Random_sound picks one of them.
	/// </summary>
	public GameObject Sound_d1;
	public GameObject Sound_d2;
	public GameObject Sound_d3;
	public GameObject Sound_d4;

	/// <summary>
	/// Runs on each physics step for each collider inside the zone. The velocity test uses exact
	/// float equality, so a die with any residual motion on any axis is not read until it has fully
	/// stopped.
	/// </summary>
	void OnTriggerStay (Collider col2){
		if (!activDV2)//Если на доске ничего не выпадало
		{
			if (DICE.diceVelocity2.x == 0f && DICE.diceVelocity2.y == 0f && DICE.diceVelocity2.z == 0f) {//Если кубик не двигается
				// The value comes from the number in the touching collider's name, from "Side2-1"
				// to "Side2-6". A collider with any other name falls through without setting the
				// lock.
				switch (col2.gameObject.name) {
				case "Side2-1":
					GETON.GetComponent<Animator> ().SetBool ("jet", true);
					GET_REM.SetActive (true);
					GET2act = true;
					GET2result = 1;
					activDV2 = true;
					break;
				case "Side2-2":
					GETON.GetComponent<Animator> ().SetBool ("jet", true);
					GET_POD.SetActive (true);
					GET2act = true;
					GET2result = 2;
					activDV2 = true;
					break;
				case "Side2-3":
					GETON.GetComponent<Animator> ().SetBool ("jet", true);
					GET_HP.SetActive (true);
					GET2act = true;
					GET2result = 3;
					activDV2 = true;
					break;
				case "Side2-4":
					GETON.GetComponent<Animator> ().SetBool ("jet", true);
					GET_RAZ.SetActive (true);
					GET2act = true;
					GET2result = 4;
					activDV2 = true;
					break;
				case "Side2-5":
					GETON.GetComponent<Animator> ().SetBool ("jet", true);
					GET_NAV.SetActive (true);
					GET2act = true;
					GET2result = 5;
					activDV2 = true;
					break;
				case "Side2-6":
					GETON.GetComponent<Animator> ().SetBool ("jet", true);
					GET_PUS.SetActive (true);
					// Only face 6 sets the die's "PUS" bool, and DICE_out_cor clears it again.
					Dice.GetComponent<Animator> ().SetBool ("PUS", true);
					GET2act = true;
					GET2result = 6;
					activDV2 = true;
					break;

				}

				// This branch does not set activDV2. PlayDice is therefore called on each step
				// while the resting die body stays in the zone and no face has been read.
				if (col2.gameObject.name == "Dice") {
					Script.PlayDice ();
				}


				// The condition reduces to this: the place field of the active hero (CAP, ING, MED
				// or PIL for HERO 1 to 4) is between 1 and 7 and equals svet_plase. For example,
				// HERO 2 with ING_Plase 5 and svet_plase 5 dims all six panels to grey (25,25,25).
				// With svet_plase 4, or with HERO outside 1 to 4, the panels stay white. The tint
				// is applied on every qualifying step, including the one that sets the lock.
				if ((GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
				    || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
				    || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
				    || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
				    || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
				    || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
				    || (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
				     
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
				    || (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
				    || (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6)
				    || (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7 && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)) {
		
					GET_REM.GetComponent<Image> ().color = new Color32 (25, 25, 25, 255);
					GET_POD.GetComponent<Image> ().color = new Color32 (25, 25, 25, 255);
					GET_HP.GetComponent<Image> ().color = new Color32 (25, 25, 25, 255);
					GET_RAZ.GetComponent<Image> ().color = new Color32 (25, 25, 25, 255);
					GET_NAV.GetComponent<Image> ().color = new Color32 (25, 25, 25, 255);
					GET_PUS.GetComponent<Image> ().color = new Color32 (25, 25, 25, 255);
				} else {
					GET_REM.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
					GET_POD.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
					GET_HP.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
					GET_RAZ.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
					GET_NAV.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
					GET_PUS.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);

				}
			}
		}
	}//Триггер для кубика

	/// <summary>
	/// Ends the throw two seconds after the call. It is used by every Wait_ method.
	/// </summary>
	public void Dice_out(){
		StartCoroutine(DICE_out_cor());
	}

	/// <summary>
	/// DICE_out_cor hides the die and clears DICE.dice2activ. It then calls Dis, which hides the
	/// die again, resets the shared result and closes the panels.
	/// </summary>
	IEnumerator DICE_out_cor(){
		yield return new WaitForSeconds (2f);
		Dice.GetComponent<Animator>().SetBool("PUS", false);
		Dice.SetActive(false);
		DICE.dice2activ = false;
		Dis ();
		StopCoroutine (DICE_out_cor ());
	}

	public void Wait_Rem(){
		StartCoroutine(Wait_effect_Rem());
	}
	
	/// <summary>
	/// Timing example: the effect lands 2 s after Wait_Rem. The die disappears at 4 s because
	/// DICE_out_cor adds its own 2 s, and the panels deactivate at 5 s.
	/// </summary>
	IEnumerator Wait_effect_Rem(){
		yield return new WaitForSeconds(2f);
		Remont();
		Dice_out ();
		StopCoroutine (Wait_effect_Rem ());
	}

	public void Wait_POD(){
		StartCoroutine(Wait_effect_POD());
	}
	
	IEnumerator Wait_effect_POD(){
		yield return new WaitForSeconds(2f);
		POD();
		Dice_out ();
		StopCoroutine (Wait_effect_POD ());
	}

	public void Wait_HP(){
		StartCoroutine(Wait_effect_HP());
	}
	
	IEnumerator Wait_effect_HP(){
		yield return new WaitForSeconds(2f);
		MinusHP();
		Dice_out ();
		StopCoroutine (Wait_effect_HP ());
	}

	public void Wait_RAZ(){
		StartCoroutine(Wait_effect_RAZ());
	}
	
	IEnumerator Wait_effect_RAZ(){
		yield return new WaitForSeconds(2f);
		MinusRAZ();
		Dice_out ();
		StopCoroutine (Wait_effect_RAZ ());
	}

	public void Wait_Navik(){
		StartCoroutine(Wait_effect_Navik());
	}
	
	IEnumerator Wait_effect_Navik(){
		yield return new WaitForSeconds(2f);
		PlusNavik();
		Dice_out ();
		StopCoroutine (Wait_effect_Navik ());
	}

	/// <summary>
	/// Unlike the other Wait_ methods, this applies its outcome at once with no 2 s delay. The die
	/// still hides 2 s later.
	/// </summary>
	public void Wait_Pus(){
		Pustota();
		Dice_out();
	}

	/// <summary>
	/// Decrements one of seven Remont counters, chosen by the active hero's place: 1 UP, 2 OR, 3
	/// ME, 4 KA, 5 NA, 6 OB, 7 DV. There is no lower bound. With an unknown HERO or place no
	/// counter changes, but the rumble and REM effect still play. Rumble.instance must exist before
	/// this runs.
	/// </summary>
	public void Remont(){

		Rumble.instance.RumblePulse (0.25f, 0.25f, 0.5f);

		if (GlobalSet.HERO == 1) {//Если капитан
			if (GlobalSet.CAP_Plase == 1) {
				GlobalSet.Remont_UP_int -= 1;
			} else if (GlobalSet.CAP_Plase == 2) {
				GlobalSet.Remont_OR_int -= 1;
			} else if (GlobalSet.CAP_Plase == 3) {
				GlobalSet.Remont_ME_int -= 1;
			} else if (GlobalSet.CAP_Plase == 4) {
				GlobalSet.Remont_KA_int -= 1;
			} else if (GlobalSet.CAP_Plase == 5) {
				GlobalSet.Remont_NA_int -= 1;
			} else if (GlobalSet.CAP_Plase == 6) {
				GlobalSet.Remont_OB_int -= 1;
			} else if (GlobalSet.CAP_Plase == 7) {
				GlobalSet.Remont_DV_int -= 1;
			}
		} else if (GlobalSet.HERO == 2) {//Если Ингл
			if (GlobalSet.ING_Plase == 1) {
				GlobalSet.Remont_UP_int -= 1;
			} else if (GlobalSet.ING_Plase == 2) {
				GlobalSet.Remont_OR_int -= 1;
			} else if (GlobalSet.ING_Plase == 3) {
				GlobalSet.Remont_ME_int -= 1;
			} else if (GlobalSet.ING_Plase == 4) {
				GlobalSet.Remont_KA_int -= 1;
			} else if (GlobalSet.ING_Plase == 5) {
				GlobalSet.Remont_NA_int -= 1;
			} else if (GlobalSet.ING_Plase == 6) {
				GlobalSet.Remont_OB_int -= 1;
			} else if (GlobalSet.ING_Plase == 7) {
				GlobalSet.Remont_DV_int -= 1;
			}
		} else if (GlobalSet.HERO == 3) {//Если медсист
			if (GlobalSet.MED_Plase == 1) {
				GlobalSet.Remont_UP_int -= 1;
			} else if (GlobalSet.MED_Plase == 2) {
				GlobalSet.Remont_OR_int -= 1;
			} else if (GlobalSet.MED_Plase == 3) {
				GlobalSet.Remont_ME_int -= 1;
			} else if (GlobalSet.MED_Plase == 4) {
				GlobalSet.Remont_KA_int -= 1;
			} else if (GlobalSet.MED_Plase == 5) {
				GlobalSet.Remont_NA_int -= 1;
			} else if (GlobalSet.MED_Plase == 6) {
				GlobalSet.Remont_OB_int -= 1;
			} else if (GlobalSet.MED_Plase == 7) {
				GlobalSet.Remont_DV_int -= 1;
			}
		} else if (GlobalSet.HERO == 4) {//ПИлот
			if (GlobalSet.PIL_Plase == 1) {
				GlobalSet.Remont_UP_int -= 1;
			} else if (GlobalSet.PIL_Plase == 2) {
				GlobalSet.Remont_OR_int -= 1;
			} else if (GlobalSet.PIL_Plase == 3) {
				GlobalSet.Remont_ME_int -= 1;
			} else if (GlobalSet.PIL_Plase == 4) {
				GlobalSet.Remont_KA_int -= 1;
			} else if (GlobalSet.PIL_Plase == 5) {
				GlobalSet.Remont_NA_int -= 1;
			} else if (GlobalSet.PIL_Plase == 6) {
				GlobalSet.Remont_OB_int -= 1;
			} else if (GlobalSet.PIL_Plase == 7) {
				GlobalSet.Remont_DV_int -= 1;
			}
		}
		effeckts.REM_void();

		StartCoroutine (REM_effeckt_IE ());
	}

	/// <summary>
	/// Returns the REM visual to its default two seconds after Remont.
	/// </summary>
	IEnumerator REM_effeckt_IE(){
		yield return new WaitForSeconds(2f);
		effeckts.REM_def();
		StopCoroutine (REM_effeckt_IE ());
	}

	public void POD(){
		Rumble.instance.RumblePulse (0.25f, 0.25f, 0.5f);
		// A single shared counter that is not tied to a hero. It has no upper limit.
		GlobalSet.PODDERGKA += 1;
		effeckts.POD_void();

		StartCoroutine (POD_effeckt_IE ());
	}
	
	IEnumerator POD_effeckt_IE(){
		yield return new WaitForSeconds(2f);
		effeckts.POD_def();
		StopCoroutine (POD_effeckt_IE ());
	}

	/// <summary>
	/// Decrements the active hero's HP. The death panel shows only on an exact hit of 0, so a
	/// further call takes HP to -1 without showing it.
	/// </summary>
	public void MinusHP(){
		Rumble.instance.RumblePulse (0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1) {
			GlobalSet.HP_Cap -= 1;
			if(GlobalSet.HP_Cap == 0){Smert_Status.SetActive(true);}//Если ХП 0 - смерть
		} else if (GlobalSet.HERO == 2) {
			GlobalSet.HP_Ing -= 1;
			if(GlobalSet.HP_Ing == 0){Smert_Status.SetActive(true);}//Если ХП 0 - смерть
		} else if (GlobalSet.HERO == 3) {
			GlobalSet.HP_Med -= 1;
			if(GlobalSet.HP_Med == 0){Smert_Status.SetActive(true);}//Если ХП 0 - смерть
		} else if (GlobalSet.HERO == 4) {
			GlobalSet.HP_Pil -= 1;
			if(GlobalSet.HP_Pil == 0){Smert_Status.SetActive(true);}//Если ХП 0 - смерть
		}
		effeckts.Uron_void();
		StartCoroutine(Smert_Status_IE());
	}

	/// <summary>
	/// Hides Smert_Status whether or not it was shown, then resets the damage visual.
	/// </summary>
	IEnumerator Smert_Status_IE(){
		yield return new WaitForSeconds(2f);
		Smert_Status.SetActive (false);
		effeckts.Uron_def();
		StopCoroutine (Smert_Status_IE ());
	}

	/// <summary>
	/// Decrements the active hero's RAZ value with no floor. An unknown HERO changes nothing, but
	/// the effect still plays.
	/// </summary>
	public void MinusRAZ(){
		Rumble.instance.RumblePulse (0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1) {
			GlobalSet.RAZ_Cap -= 1;
		} else if (GlobalSet.HERO == 2) {
			GlobalSet.RAZ_Ing -= 1;
		} else if (GlobalSet.HERO == 3) {
			GlobalSet.RAZ_Med -= 1;
		} else if (GlobalSet.HERO == 4) {
			GlobalSet.RAZ_Pil -= 1;
		}
		effeckts.RAZ_void();

		StartCoroutine (RAZ_Effeckt_IE ());
	}
	
	IEnumerator RAZ_Effeckt_IE(){
		yield return new WaitForSeconds(2f);
		effeckts.RAZ_def();
		StopCoroutine (RAZ_Effeckt_IE ());
	}

	/// <summary>
	/// Adds one skill point to the active hero with no ceiling. Hero 1 uses the field NAVIK_CUP.
	/// </summary>
	public void PlusNavik(){
		Rumble.instance.RumblePulse (0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1) {
			GlobalSet.NAVIK_CUP += 1;
		} else if (GlobalSet.HERO == 2) {
			GlobalSet.NAVIK_ING += 1;
		} else if (GlobalSet.HERO == 3) {
			GlobalSet.NAVIK_MED += 1;
		} else if (GlobalSet.HERO == 4) {
			GlobalSet.NAVIK_PIL += 1;
		}
		effeckts.NAV_void();
		StartCoroutine (NAV_Effeckt_IE ());
	}

	IEnumerator NAV_Effeckt_IE(){
		yield return new WaitForSeconds(2f);
		effeckts.NAV_def();
		StopCoroutine (NAV_Effeckt_IE ());
	}

	/// <summary>
	/// Decrements the active hero's PUSTOTA counter, and when it reaches exactly 0 that hero's
	/// BROSOK counter is zeroed. For example, PUSTOTA_MED at 1 becomes 0 and sets BROSOK_MED to 0,
	/// while a value of 2 becomes 1 and leaves BROSOK unchanged. This outcome calls no Effeckts
	/// visual.
	/// </summary>
	public void Pustota(){
		Rumble.instance.RumblePulse (0.25f, 0.25f, 0.5f);
		if (GlobalSet.HERO == 1) {
			GlobalSet.PUSTOTA_CUP -= 1;
			if(GlobalSet.PUSTOTA_CUP == 0)
			{
			GlobalSet.BROSOK_CUP = 0;
			return;
			}
		} else if (GlobalSet.HERO == 2) {
			GlobalSet.PUSTOTA_INJ -= 1;
			if(GlobalSet.PUSTOTA_INJ == 0)
			{
				GlobalSet.BROSOK_ING = 0;
				return;}
		} else if (GlobalSet.HERO == 3) {
			GlobalSet.PUSTOTA_MED -= 1;
			if(GlobalSet.PUSTOTA_MED == 0)
			{
				GlobalSet.BROSOK_MED = 0;
				return;}
		} else if (GlobalSet.HERO == 4) {
			GlobalSet.PUSTOTA_PIL -= 1;
			if(GlobalSet.PUSTOTA_PIL == 0)
			{
				GlobalSet.BROSOK_PIL = 0;
				return;}
		}
	}

	/// <summary>
	/// Clears the shared result so other readers see no active throw. The panels stay active for
	/// one second so the "jet" animation can close first.
	/// </summary>
	public void Dis(){
		Dice.SetActive (false);
		GET2act = false;
		GET2result = 0;
		GETON.GetComponent<Animator> ().SetBool ("jet", false);
		StartCoroutine(Wait_jet_out());
	}

	/// <summary>
	/// Deactivates all six panels, including ones that were not shown.
	/// </summary>
	IEnumerator Wait_jet_out(){
		yield return new WaitForSeconds (1f);
		GET_REM.SetActive (false);
		GET_POD.SetActive (false);
		GET_HP.SetActive (false);
		GET_RAZ.SetActive (false);
		GET_NAV.SetActive (false);
		GET_PUS.SetActive (false);
		StopCoroutine (Wait_jet_out ());
	}

	/// <summary>
	/// Plays for any collider entering the zone, even after activDV2 has locked the result.
	/// </summary>
	void OnTriggerEnter (Collider col2){
		Random_sound ();
	}

	public void Random_sound(){

		// The int overload of Random.Range excludes its maximum, so it yields 1 to 4. Each of the
		// four sounds has an equal chance, and the float holds whole values, so the equality tests
		// match exactly.
		float i = Random.Range (1, 5);
		if (i == 1) {
			Sound_d1.GetComponent<AudioSource>().Play();
		} else if (i == 2) {
			Sound_d2.GetComponent<AudioSource>().Play();
		} else if (i == 3) {
			Sound_d3.GetComponent<AudioSource>().Play();
		} else if (i == 4) {
			Sound_d4.GetComponent<AudioSource>().Play();
		}
	}


}
