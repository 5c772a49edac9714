/*
 * Reads the settled face of the madness dice and runs the sanity test against the chosen hero's
 * RAZ value. OnTriggerStay latches the first face it sees while Dice_bez.diceVelocity6 is zero and
 * stores an inverted value in GlobalSet.BEZUMIE_Dice. Ispytanie then hides the dice, prints the
 * roll and tells Vibor_BED whether the test failed or passed. Entering the zone also plays a
 * random sound and places a blood decal.
 */
using UnityEngine;
using UnityEngine.UI;

public class DiceCheckZoneScript6 : MonoBehaviour
{
    /// <summary>
    /// Latch set on the first face read, which skips all later stay frames; this class never clears
    /// it.
    /// </summary>
    public static bool activDV6 = false;

    public GameObject DICE6;
    public Dice_bez Script;
    public Vibor_BED vibor_BED;
    public GameObject Kubik_float;
    public GameObject BezumieAni;

// рандомные звуки бросков
    public GameObject Sound_d1;
    public GameObject Sound_d2;
    public GameObject Sound_d3;
    public GameObject Sound_d4;

    /// <summary>
    /// Random_blood and Blood_def index 0 to 8, so at least nine objects are required.
    /// </summary>
    public GameObject[] Blood;

    private void OnTriggerStay(Collider col6)
    {
        if (activDV6 == false && Dice_bez.diceVelocity6.x == 0f && Dice_bez.diceVelocity6.y == 0f && Dice_bez.diceVelocity6.z == 0f)
        {
            // Face values are inverted: Side6-k stores 7 - k, so Side6-2 gives 5 and Side6-6 gives
            // 1.
            switch (col6.gameObject.name)
            {
                case "Side6-1":
				{
					GlobalSet.BEZUMIE_Dice = 6;
                    activDV6 = true;
                    Ispytanie();
                }
                    break;
                case "Side6-2":
				{
					GlobalSet.BEZUMIE_Dice = 5;
					activDV6 = true;
					Ispytanie();
				}
                    break;
                case "Side6-3":
				{
					GlobalSet.BEZUMIE_Dice = 4;
					activDV6 = true;
					Ispytanie();
				}
                    break;
                case "Side6-4":
				{
					GlobalSet.BEZUMIE_Dice = 3;
					activDV6 = true;
					Ispytanie();
				}
					break;
                case "Side6-5":
				{
					GlobalSet.BEZUMIE_Dice = 2;
					activDV6 = true;
					Ispytanie();
				}
					break;
                case "Side6-6":
				{
					GlobalSet.BEZUMIE_Dice = 1;
					activDV6 = true;
					Ispytanie();
				}
					break;
					
			}
			if (col6.gameObject.name == null)
			{
				Script.PlayDiceBez();
			}
        }
    }

    public void Ispytanie()
    {
        DICE6.SetActive(false);
        Kubik_float.GetComponent<UnityEngine.UI.Text>().text = GlobalSet.BEZUMIE_Dice.ToString();

        // A roll above the hero's RAZ fails (animator kubik 1, Bezumie_act), and a roll equal or
        // below passes (Proydeno, kubik 2). Example: RAZ_Cap 3 with a roll of 5 fails, and a roll
        // of 3 passes. A Hero_bez outside 1–4 triggers neither branch.
        if (Vibor_BED.Hero_bez == 1 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Cap)
        {
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 1);
            vibor_BED.Bezumie_act();
        }
        else if (Vibor_BED.Hero_bez == 1 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Cap)
        {
            vibor_BED.Proydeno();
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 2);
        }
        if (Vibor_BED.Hero_bez == 2 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Ing)
        {
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 1);
            vibor_BED.Bezumie_act();
        }
        else if (Vibor_BED.Hero_bez == 2 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Ing)
        {
            vibor_BED.Proydeno();
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 2);
        }
        if (Vibor_BED.Hero_bez == 3 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Med)
        {
			BezumieAni.GetComponent<Animator>().SetInteger("kubik", 1);
            vibor_BED.Bezumie_act();
        }
        else if (Vibor_BED.Hero_bez == 3 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Med)
        {
            vibor_BED.Proydeno();
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 2);
        }
        if (Vibor_BED.Hero_bez == 4 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Pil)
        {
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 1);
            vibor_BED.Bezumie_act();
        }
        else if (Vibor_BED.Hero_bez == 4 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Pil)
        {
            vibor_BED.Proydeno();
            BezumieAni.GetComponent<Animator>().SetInteger("kubik", 2);
        }
    }

// происходит при столкновении с коллайдером
	private void OnTriggerEnter(Collider col6)
	{
		Random_sound();
		Random_blood();
	}

    // активация рандомных звуков бросков
	public void Random_sound()
	{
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

// Эфффекты кровищи
	public void Random_blood()
	{
		// Random angle 0–360 from the int overload, stored as a float and used only in the
		// rotation below.
		float rand = Random.Range(0, 361);
		int act = Random.Range(0, 9);
		// Goes on only while at least one of the nine decals is inactive; when all are shown,
		// nothing happens.
		if (Blood[0].activeSelf == false || Blood[1].activeSelf == false || Blood[2].activeSelf == false || Blood[3].activeSelf == false || Blood[4].activeSelf == false || Blood[5].activeSelf == false || Blood[6].activeSelf == false || Blood[7].activeSelf == false || Blood[8].activeSelf == false)
		{
			// If an active decal is picked, the method calls itself with new random numbers until
			// it draws an inactive one, which then appears at the dice position.
			if (Blood[act].activeSelf == true)
			{
				Random_blood();
			}
			else
			{
				Blood[act].SetActive(true);
				Blood[act].transform.position = new Vector3(DICE6.transform.position.x, DICE6.transform.position.y, DICE6.transform.position.z);
				Blood[act].transform.rotation = new Quaternion(-90f, 90f, 90f, rand);
			}
		}
	}

// Сброс лужи крови
	public void Blood_def()
	{
		// Clears all nine decals so Random_blood can place them again.
		Blood[0].SetActive(false);
		Blood[1].SetActive(false);
		Blood[2].SetActive(false);
		Blood[3].SetActive(false);
		Blood[4].SetActive(false);
		Blood[5].SetActive(false);
		Blood[6].SetActive(false);
		Blood[7].SetActive(false);
		Blood[8].SetActive(false);
	}
}
