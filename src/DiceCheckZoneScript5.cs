/*
 * Reads the face that dice five settles on inside this trigger zone and turns it into one of six
 * outcomes: a shared result code, a panel on screen and a later change to GlobalSet counters.
 * OnTriggerStay latches the first face it sees once DICE.diceVelocity5 is zero. The public Wait_*
 * methods then wait eight seconds, apply Remont, POD, MinusHP, MinusRAZ or PlusNavik, and call
 * Dice_out. Dice_out waits two more seconds, hides the dice and calls Dis, which clears the result
 * and hides the panels one second later. Wait_Pus applies Pustota with no delay.
 */
using UnityEngine;
using System.Collections;

public class DiceCheckZoneScript5 : MonoBehaviour
{
    /// <summary>
    /// Latch set once a face has been read, so later stay frames skip the whole check; this class
    /// never sets it back to false.
    /// </summary>
    public static bool activDV5 = false;
	/// <summary>
	/// GET5act and GET5result carry the outcome: true and 1–6 for faces Side5-1 to Side5-6 while a
	/// face is shown, then false and 0 again after Dis.
	/// </summary>
	public static bool GET5act;
	public static int GET5result;

	public GameObject Dice;
	public DICE Script;
	/// <summary>
	/// Its Animator's "jet" bool is raised for every face that is read and lowered in Dis.
	/// </summary>
	public GameObject GETON;
    /// <summary>
    /// The six result panels, one per face in the order REM, POD, HP, RAZ, NAV, PUS; the switch
    /// shows them, the colour block tints them and Wait_jet_out hides them.
    /// </summary>
    public GameObject GET_REM;
	public GameObject GET_POD;
	public GameObject GET_HP;
    public GameObject GET_RAZ;
    public GameObject GET_NAV;
    public GameObject GET_PUS;
	/// <summary>
	/// Shown when MinusHP drops the current hero's HP to exactly zero, and hidden again two seconds
	/// later.
	/// </summary>
	public GameObject Smert_Status;
	/// <summary>
	/// Each effect calls a *_void method at once and the matching *_def method two seconds later
	/// from a coroutine.
	/// </summary>
	public Effeckts effeckts;

// Рандомные звуки бросков
	public GameObject Sound_d1;
	public GameObject Sound_d2;
	public GameObject Sound_d3;
	public GameObject Sound_d4;


    /// <summary>
    /// Runs each physics step while a collider stays in the zone; the name of the touching side
    /// picks the outcome, but only after the dice has fully stopped.
    /// </summary>
    private void OnTriggerStay(Collider col5)
    {
		
        // All three velocity components must be exactly 0, so any small leftover motion keeps the
        // read waiting.
        if (activDV5 == false && DICE.diceVelocity5.x == 0f && DICE.diceVelocity5.y == 0f && DICE.diceVelocity5.z == 0f)
        {
            {
			// Each case raises the jet animation, shows the matching panel and latches the result;
			// a name that matches no case leaves activDV5 false, so the check repeats next frame.
			switch (col5.gameObject.name)
			{
				case "Side5-1":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_REM.SetActive(true);
					GET5act = true;
					GET5result = 1;
					activDV5 = true;
					break;

				case "Side5-2":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_POD.SetActive(true);
					GET5act = true;
					GET5result = 2;
					activDV5 = true;
					break;

				case "Side5-3":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_HP.SetActive(true);
					GET5act = true;
					GET5result = 3;
					activDV5 = true;
					break;

			case "Side5-4":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_RAZ.SetActive(true);
					GET5act = true;
					GET5result = 4;
					activDV5 = true;
					break;

				case "Side5-5":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_NAV.SetActive(true);
					GET5act = true;
					GET5result = 5;
					activDV5 = true;
					break;

				case "Side5-6":
					GETON.GetComponent<Animator>().SetBool("jet", true);
					GET_PUS.SetActive(true);
					// Only face six also sets the dice's own "PUS" animator bool, which
					// DICE_out_cor clears before it hides the dice.
					Dice.GetComponent<Animator>().SetBool("PUS", true);
					GET5act = true;
					GET5result = 6;
					activDV5 = true;
					break;
			}

			#region Пустышка_защита_от_вариантов
				if (col5.gameObject.name == null)
				{
					Script.PlayDice();
				}

				// && binds tighter than ||, so each row is one test: the current hero's place
				// index (CAP_Plase for HERO 1, ING_Plase for 2, MED_Plase for 3, PIL_Plase for 4)
				// equals svet_plase, with both in 1–7. Example: HERO 2, ING_Plase 3 and svet_plase
				// 3 dim all panels; svet_plase 4, or HERO 5, leaves them white. This runs on every
				// stay frame at rest until the latch is set, including the frame that sets it.
				if (GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 1 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 || 
					GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 2 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 ||
					GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 3 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3 ||
					GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 4 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4 ||
					GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 5 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5 ||
					GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 6 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6 ||
					GlobalSet.HERO == 1 &&   GlobalSet.CAP_Plase == 7 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7 ||

					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 1 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 ||
					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 2 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 ||
					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 3 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3 ||
					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 4 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4 ||
					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 5 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5 ||
					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 6 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6 ||
					GlobalSet.HERO == 2 &&   GlobalSet.ING_Plase == 7 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7 ||
					
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 1 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 ||
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 2 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 ||
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 3 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3 ||
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 4 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4 ||
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 5 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5 ||
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 6 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6 ||
					GlobalSet.HERO == 3 &&   GlobalSet.MED_Plase == 7 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7 ||
					
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 1 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 1 ||
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 2 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 2 ||
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 3 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 3 ||
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 4 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 4 ||
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 5 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 5 ||
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 6 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 6 ||
					GlobalSet.HERO == 4 &&   GlobalSet.PIL_Plase == 7 &&   Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase == 7)
						{
							// Dark grey tint applied to all six panels alike.
							GET_REM.GetComponent<UnityEngine.UI.Image>().color = new Color32(25, 25, 25, 255);
							GET_POD.GetComponent<UnityEngine.UI.Image>().color = new Color32(25, 25, 25, 255);
							GET_HP.GetComponent<UnityEngine.UI.Image>().color = new Color32(25, 25, 25, 255);
							GET_RAZ.GetComponent<UnityEngine.UI.Image>().color = new Color32(25, 25, 25, 255);
							GET_NAV.GetComponent<UnityEngine.UI.Image>().color = new Color32(25, 25, 25, 255);
							GET_PUS.GetComponent<UnityEngine.UI.Image>().color = new Color32(25, 25, 25, 255);
						}
				else
				{
					GET_REM.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);
					GET_POD.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);
					GET_HP.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);
					GET_RAZ.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);
					GET_NAV.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);
					GET_PUS.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);
				}
			#endregion
			}
        }
    }

	// Окончание показа кубика
	public void Dice_out()
	{
		// Returns at once; the hide happens two seconds later in DICE_out_cor.
		StartCoroutine(DICE_out_cor());
	}

	IEnumerator DICE_out_cor()
	{
		yield return new WaitForSeconds(2);
		Dice.GetComponent<Animator>().SetBool("PUS", false);
		Dice.SetActive(false);
		// Clears the dice-five flag held on the DICE class before Dis resets this zone's result.
		DICE.dice5activ = false;
		Dis();
		StopCoroutine(DICE_out_cor());
	}

// После кубика
	public void Wait_Rem()
	{
		// Timeline from this call: the effect applies at 8 s, the dice hides at 10 s and the
		// panels hide at 11 s.
		StartCoroutine(Wait_effect_Rem());
	}

	IEnumerator Wait_effect_Rem()
	{
		yield return new WaitForSeconds(8);
		Remont();
		Dice_out();
		StopCoroutine(Wait_effect_Rem());
	}

	public void Wait_POD()
	{
		StartCoroutine(Wait_effect_POD());
	}

	IEnumerator Wait_effect_POD()
	{
		yield return new WaitForSeconds(8);
		POD();
		Dice_out();
		StopCoroutine(Wait_effect_POD());
	}

	public void Wait_HP()
	{
		StartCoroutine(Wait_effect_HP());
	}

	IEnumerator Wait_effect_HP()
	{
		yield return new WaitForSeconds(8);
		MinusHP();
		Dice_out();
		StopCoroutine(Wait_effect_HP());
	}

	public void Wait_RAZ()
	{
		StartCoroutine(Wait_effect_RAZ());
	}

	IEnumerator Wait_effect_RAZ()
	{
		yield return new WaitForSeconds(8);
		MinusRAZ();
		Dice_out();
		StopCoroutine(Wait_effect_RAZ());
	}

	public void Wait_Navik()
	{
		StartCoroutine(Wait_effect_Navik());
	}

	IEnumerator Wait_effect_Navik()
	{
		yield return new WaitForSeconds(8);
		PlusNavik();
		Dice_out();
		StopCoroutine(Wait_effect_Navik());
	}

	public void Wait_Pus()
	{
		// Unlike the other five outcomes there is no eight-second wait: Pustota applies at once
		// and the dice hides two seconds later.
		Pustota();
		Dice_out();
	}

// Сами эффекты ресурсов
	public void Remont()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        // The active hero's place index chooses which of seven Remont counters drops by one, and
        // the mapping is the same for all four heroes: 1 UP, 2 OR, 3 ME, 4 KA, 5 NA, 6 OB, 7 DV.
        // Example: HERO 3 with MED_Plase 4 decrements Remont_KA_int. A HERO outside 1–4 or a place
        // outside 1–7 changes no counter, yet the rumble and effect still play. The counters have
        // no lower bound.
        if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1)
        {
		GlobalSet.Remont_UP_int--;
		}
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1)
        {
            GlobalSet.Remont_UP_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2)
        {
            GlobalSet.Remont_OR_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3)
        {
            GlobalSet.Remont_ME_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4)
        {
            GlobalSet.Remont_KA_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5)
        {
            GlobalSet.Remont_NA_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6)
        {
            GlobalSet.Remont_OB_int--;
        }
        else if (GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7)
        {
            GlobalSet.Remont_DV_int--;
        }

		// Starts the repair effect now; REM_effeckt_IE ends it after two seconds.
		effeckts.REM_void();
		StartCoroutine(REM_effeckt_IE());
	}
	IEnumerator REM_effeckt_IE()
	{
		yield return new WaitForSeconds(2);
		effeckts.REM_def();
		StopCoroutine(REM_effeckt_IE());
	}

	public void POD()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
		// A single shared counter that does not depend on hero or place and has no upper bound.
		GlobalSet.PODDERGKA++;
		effeckts.POD_void();
		StartCoroutine(POD_effeckt_IE());
	}
	IEnumerator POD_effeckt_IE()
	{
		yield return new WaitForSeconds(2);
		effeckts.POD_def();
		StopCoroutine(POD_effeckt_IE());
	}

	public void MinusHP()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);

		// Only the current hero's HP drops by one. The death status appears only on the step from
		// 1 to 0; HP already at 0 or below goes further negative without showing it.
		if (GlobalSet.HERO == 1)
		{
			GlobalSet.HP_Cap--;
			if (GlobalSet.HP_Cap == 0)
			{
				Smert_Status.SetActive(true);
			}
		}
        else if (GlobalSet.HERO == 2)
        {
				GlobalSet.HP_Ing--;
				if (GlobalSet.HP_Ing == 0)
				{
					Smert_Status.SetActive(true);
				}
		}
        else if (GlobalSet.HERO == 3)
        {
				GlobalSet.HP_Med--;
            if (GlobalSet.HP_Med == 0)
			{
				Smert_Status.SetActive(true);
			}
		}
        else if (GlobalSet.HERO == 4)
        {
			GlobalSet.HP_Pil--;
            if (GlobalSet.HP_Pil == 0)
			{
				Smert_Status.SetActive(true);
			}
		}
		effeckts.Uron_void();
		// Runs even when nobody died: after two seconds it hides Smert_Status and ends the damage
		// effect, so the death status stays up only that long.
		StartCoroutine(Smert_Status_IE());
	}
	IEnumerator Smert_Status_IE()
	{
		yield return new WaitForSeconds(2);
		Smert_Status.SetActive(false);
		effeckts.Uron_def();
		StopCoroutine(Smert_Status_IE());
	}

	public void MinusRAZ()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        { 
            // Lowers the current hero's RAZ by one with no lower bound; DiceCheckZoneScript6
            // compares its roll against these values, so a lower RAZ fails that test more often.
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
        }
        effeckts.RAZ_void();
        StartCoroutine(RAZ_Effeckt_IE());
	}
	IEnumerator RAZ_Effeckt_IE()
	{
		yield return new WaitForSeconds(2);
		effeckts.RAZ_def();
		StopCoroutine(RAZ_Effeckt_IE());
    }

	public void PlusNavik()
	{
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        {
            // Raises the current hero's NAVIK counter by one; a HERO outside 1–4 changes nothing.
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
            
        }
        effeckts.NAV_void();
        StartCoroutine(NAV_Effeckt_IE());
	}
	IEnumerator NAV_Effeckt_IE()
	{
		yield return new WaitForSeconds(2);
		effeckts.NAV_def();
		StopCoroutine(NAV_Effeckt_IE());
	}

    public void Pustota()
    {
		Rumble.instance.RumblePulse(0.25f, 0.25f, 0.5f);
        {
            // Spends one PUSTOTA charge of the current hero; only the step that reaches exactly 0
            // also sets that hero's BROSOK counter to 0. Example: PUSTOTA_MED 1 becomes 0 and
            // BROSOK_MED becomes 0; from 2 it becomes 1 and BROSOK_MED is kept. Only the rumble
            // plays here, with no effeckts call.
            if (GlobalSet.HERO == 1)
            {
                GlobalSet.PUSTOTA_CUP--;
                if (GlobalSet.PUSTOTA_CUP == 0)
                {
				GlobalSet.BROSOK_CUP = 0;
                }
            }
            else if (GlobalSet.HERO == 2)
            {
                GlobalSet.PUSTOTA_INJ--;
                if (GlobalSet.PUSTOTA_INJ == 0)
                {
				GlobalSet.BROSOK_ING = 0;
			}
            }
            else if (GlobalSet.HERO == 3)
            {
                GlobalSet.PUSTOTA_MED--;
                if (GlobalSet.PUSTOTA_MED == 0)
                {
					GlobalSet.BROSOK_MED = 0;
				}
            }
            else if (GlobalSet.HERO == 4)
            {
                GlobalSet.PUSTOTA_PIL--;
                if (GlobalSet.PUSTOTA_PIL == 0)
                {
					GlobalSet.BROSOK_PIL = 0;
				}
            }
        }
    }
// Убрать джет
	public void Dis()
	{
		// Resets the shared result right away, so code reading GET5act sees no outcome, and lowers
		// the jet flag.
		Dice.SetActive(false);
		GET5act = false;
		GET5result = 0;
		GETON.GetComponent<Animator>().SetBool("jet", false);
		StartCoroutine(Wait_jet_out());
	}

	IEnumerator Wait_jet_out()
	{
		// The panels stay active for one second after the jet flag drops, then all six are hidden,
		// whichever one was shown.
		yield return new WaitForSeconds(1f);
		GET_REM.SetActive(false);
		GET_POD.SetActive(false);
		GET_HP.SetActive(false);
		GET_RAZ.SetActive(false);
		GET_NAV.SetActive(false);
		GET_PUS.SetActive(false);
		StopCoroutine(Wait_jet_out());
	}

// проверка триггера столкновений
	void OnTriggerEnter(Collider col5)
	{
		// Every collider that enters the zone plays a sound, including each new bounce.
		Random_sound();
	}

	public void Random_sound()
	{
		// The int overload excludes its maximum, so act is 1, 2, 3 or 4 and exactly one of the
		// four sounds plays; each sound object needs an AudioSource.
		float act = Random.Range(1, 5);
		if (act == 1)
		{
			Sound_d1.GetComponent<AudioSource>().Play();
		}
		else
		if (act == 2)
		{
			Sound_d2.GetComponent<AudioSource>().Play();
		}
		else
		if (act == 3)
		{
			Sound_d3.GetComponent<AudioSource>().Play();
		}
		else
		if (act == 4)
		{
			Sound_d4.GetComponent<AudioSource>().Play();
		}
	}
}
