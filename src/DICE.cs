/*
 * Runs a five-die throw for whichever of four heroes is current. The four Batton_Brosok methods
 * show that hero's throw button only while its conditions hold. PlayDice spends one throw, then
 * reskins and tints the thirty face images. It also switches on as many dice as the hero's PUSTOTA
 * value allows and launches every die with a preset position and impulse plus random spin. Start
 * must run first, because it caches the five Rigidbodies into static fields that both PlayDice and
 * Update dereference. Update then publishes each body's velocity every frame, and the static
 * Brosok, Kolvo and diceNactiv fields carry the throw's state to other scripts.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.SimpleLocalization;
/// <summary>
/// Most state here is static, so it belongs to the class rather than to one component, and a second
/// DICE instance would share and overwrite it.
/// </summary>
public class DICE : MonoBehaviour
{
    /// <summary>
    /// The five dice, each needing a Rigidbody for Start to fetch; PlayDice switches them on or off
    /// to match the die count.
    /// </summary>
    public GameObject DICE1;
    public GameObject DICE2;
    public GameObject DICE3;
    public GameObject DICE4;
    public GameObject DICE5;
    /// <summary>
    /// One throw button per hero, in HERO order 1 to 4 (cup, ing, med, pil); each Batton_Brosok
    /// method and PlayDice leaves at most one of them visible.
    /// </summary>
    public GameObject Brosok_cup;
    public GameObject Brosok_ing;
    public GameObject Brosok_med;
    public GameObject Brosok_pil;
    /// <summary>
    /// Each die's Rigidbody velocity, refreshed every frame by Update so other scripts can read it
    /// through the class without a reference to this component.
    /// </summary>
    public static Vector3 diceVelocity1;
    public static Vector3 diceVelocity2;
    public static Vector3 diceVelocity3;
    public static Vector3 diceVelocity4;
    public static Vector3 diceVelocity5;
    /// <summary>
    /// Filled in Start; being static, the last DICE instance to run Start decides which bodies
    /// PlayDice and Update use.
    /// </summary>
    static Rigidbody rb1;
    static Rigidbody rb2;
    static Rigidbody rb3;
    static Rigidbody rb4;
    static Rigidbody rb5;
    /// <summary>
    /// Copies of the four heroes' remaining throw counts, overwritten from GlobalSet every frame by
    /// Update, so editing them changes nothing in GlobalSet.
    /// </summary>
    public int B1;
    public int B2;
    public int B3;
    public int B4;
    /// <summary>
    /// After a throw whose PUSTOTA value is 1 to 5, these match exactly which of DICE1 to DICE5
    /// PlayDice left active.
    /// </summary>
    public static bool dice1activ;
    public static bool dice2activ;
    public static bool dice3activ;
    public static bool dice4activ;
    public static bool dice5activ;
    /// <summary>
    /// Set true when a throw starts; every button method hides all throw buttons while it is true,
    /// and nothing in this class sets it back to false.
    /// </summary>
    public static bool Brosok;
    /// <summary>
    /// Number of dice in the current throw, 1 to 5, copied from the hero's PUSTOTA value; it keeps
    /// its previous value if that value is outside 1 to 5.
    /// </summary>
    public static int Kolvo;
    /// <summary>
    /// PlayDice sets this object's Animator integer parameter nastr to 1 when a throw starts.
    /// </summary>
    public GameObject Button_Nastr;
    public GETONY GETONYScr;
    public GameObject Button_Podt;
    /// <summary>
    /// kub_bez is the sprite that replaces every face when a face set is blanked; the other six are
    /// the normal faces, one per face slot name.
    /// </summary>
    public Sprite kub_bez;
    public Sprite kub_raz;
    public Sprite kub_dira;
    public Sprite kub_hp;
    public Sprite kub_nav;
    public Sprite kub_pod;
    public Sprite kub_rem;
		/// <summary>
		/// Face images, six per die (raz, dira, hp, nav, pod, rem) for dice 1 to 5, thirty in all;
		/// each must carry an Image component, since PlayDice calls GetComponent&lt;Image&gt;() on
		/// every one without a check.
		/// </summary>
		public GameObject raz1;
		public GameObject dira1;
		public GameObject hp1;
		public GameObject nav1;
		public GameObject pod1;
		public GameObject rem1;
		public GameObject raz2;
		public GameObject dira2;
		public GameObject hp2;
		public GameObject nav2;
		public GameObject pod2;
		public GameObject rem2;
		public GameObject raz3;
		public GameObject dira3;
		public GameObject hp3;
		public GameObject nav3;
		public GameObject pod3;
		public GameObject rem3;
		public GameObject raz4;
		public GameObject dira4;
		public GameObject hp4;
		public GameObject nav4;
		public GameObject pod4;
		public GameObject rem4;
		public GameObject raz5;
		public GameObject dira5;
		public GameObject hp5;
		public GameObject nav5;
		public GameObject pod5;
		public GameObject rem5;
    /// <summary>
    /// Per-die throw settings. Lposx and Lposz give the local start position, while the height is
    /// fixed in PlayDice. Forx and Fory give the x and y of the launch impulse. They are static and
    /// start at zero until something assigns them.
    /// </summary>
    public static float rb1Lposx, rb1Lposz, rb1Forx, rb1Fory;
    public static float rb2Lposx, rb2Lposz, rb2Forx, rb2Fory;
    public static float rb3Lposx, rb3Lposz, rb3Forx, rb3Fory;
    public static float rb4Lposx, rb4Lposz, rb4Forx, rb4Fory;
    public static float rb5Lposx, rb5Lposz, rb5Forx, rb5Fory;
    public void Start()
    {
        // Cache each die's Rigidbody once. PlayDice and Update use these without null checks, so a
        // die with no Rigidbody makes them throw a NullReferenceException.
        rb1 = DICE1.GetComponent<Rigidbody>();
        rb2 = DICE2.GetComponent<Rigidbody>();
        rb3 = DICE3.GetComponent<Rigidbody>();
        rb4 = DICE4.GetComponent<Rigidbody>();
        rb5 = DICE5.GetComponent<Rigidbody>();
    }

    /// <summary>
    /// Shows hero 1's button only if all of these hold: throws remain, the active camera sits at
    /// hero 1's place, hero 1 is current, no throw is running and the dialogue history is closed.
    /// Any failed check hides all four buttons, which also clears a button left visible for another
    /// hero.
    /// </summary>
    public void Batton_Brosok_CUP()
    {
        if (GlobalSet.BROSOK_CUP > 0 && Camera_trigger.ActivCamF == GlobalSet.CAP_Plase && GlobalSet.HERO == 1 && !Brosok && !LocalizedText_dial_new.history)
        {
            Brosok_cup.SetActive(true);
            Brosok_ing.SetActive(false);
            Brosok_med.SetActive(false);
            Brosok_pil.SetActive(false);
        }
        else
        {
            Brosok_cup.SetActive(false);
            Brosok_ing.SetActive(false);
            Brosok_med.SetActive(false);
            Brosok_pil.SetActive(false);
        }
		}
		/// <summary>
		/// Same gate as the hero 1 method, using hero 2's throw count and place, and showing only
		/// the ing button.
		/// </summary>
		public void Batton_Brosok_ING()
		{
			if (GlobalSet.BROSOK_ING > 0 && Camera_trigger.ActivCamF == GlobalSet.ING_Plase && GlobalSet.HERO == 2 && !Brosok && !LocalizedText_dial_new.history)
			{
				Brosok_cup.SetActive(false);
				Brosok_ing.SetActive(true);
				Brosok_med.SetActive(false);
				Brosok_pil.SetActive(false);
			}
			else
			{
				Brosok_cup.SetActive(false);
				Brosok_ing.SetActive(false);
				Brosok_med.SetActive(false);
				Brosok_pil.SetActive(false);
			}
		}
		/// <summary>
		/// Same gate for hero 3, using BROSOK_MED and MED_Plase.
		/// </summary>
		public void Batton_Brosok_MED()
		{
			if (GlobalSet.BROSOK_MED > 0 && Camera_trigger.ActivCamF == GlobalSet.MED_Plase && GlobalSet.HERO == 3 && !Brosok && !LocalizedText_dial_new.history)
			{
				Brosok_cup.SetActive(false);
				Brosok_ing.SetActive(false);
				Brosok_med.SetActive(true);
				Brosok_pil.SetActive(false);
			}
			else
			{
				Brosok_cup.SetActive(false);
				Brosok_ing.SetActive(false);
				Brosok_med.SetActive(false);
				Brosok_pil.SetActive(false);
			}
		}
		/// <summary>
		/// Same gate for hero 4, using BROSOK_PIL and PIL_Plase.
		/// </summary>
		public void Batton_Brosok_PIL()
		{
			if (GlobalSet.BROSOK_PIL > 0 && Camera_trigger.ActivCamF == GlobalSet.PIL_Plase && GlobalSet.HERO == 4 && !Brosok && !LocalizedText_dial_new.history)
			{
				Brosok_cup.SetActive(false);
				Brosok_ing.SetActive(false);
				Brosok_med.SetActive(false);
				Brosok_pil.SetActive(true);
			}
			else
			{
				Brosok_cup.SetActive(false);
				Brosok_ing.SetActive(false);
				Brosok_med.SetActive(false);
				Brosok_pil.SetActive(false);
			}
    }
    /// <summary>
    /// Starts a throw for the current hero and relies on the button methods for its preconditions;
    /// it does not test the throw count itself. Order matters. Sprites are reset to the normal
    /// faces before any blanking, so a blank set from an earlier throw does not persist. Colours
    /// are reset to white before the optional dark tint for the same reason.
    /// </summary>
    public void PlayDice()
    {
			Rumble.instance.RumblePulse(0.5f, 0.5f, 0.5f); // Легкий и короткий толчок переодичностью в секунду 
			// From here on the button methods keep every throw button hidden, even if this method
			// is called again.
			Brosok = true;
      LocalizedText_dial_new.Spase = true;
      GETONYScr.FIX_BAG();
      GETONY.Proverka = false;
      Button_Nastr.GetComponent<Animator>().SetInteger("nastr", 1);
      // Spend one throw of the current hero only; with HERO outside 1 to 4 no count changes, but
      // the rest of the throw still runs.
      if (GlobalSet.HERO == 1)
      {
        GlobalSet.BROSOK_CUP = GlobalSet.BROSOK_CUP - 1;
      }
      if (GlobalSet.HERO == 2)
      {
        GlobalSet.BROSOK_ING = GlobalSet.BROSOK_ING - 1;
      }
      if (GlobalSet.HERO == 3)
      {
        GlobalSet.BROSOK_MED = GlobalSet.BROSOK_MED - 1;
      }
      if (GlobalSet.HERO == 4)
      {
        GlobalSet.BROSOK_PIL = GlobalSet.BROSOK_PIL - 1;
      }
      ///3Dюю--------------------------------------------------
      Brosok_cup.SetActive(false);
      // All four buttons end hidden whichever hero threw.
      Brosok_ing.SetActive(false);
      Brosok_med.SetActive(false);
      Brosok_pil.SetActive(false);
      ///3Dюю--------------------------------------------------
      raz1.GetComponent<Image>().sprite = kub_raz;
      // Restore the normal face sprites on all five dice, including the die 1 raz face set just
      // above, undoing any blanking from the previous throw.
      dira1.GetComponent<Image>().sprite = kub_dira;
      hp1.GetComponent<Image>().sprite = kub_hp;
      nav1.GetComponent<Image>().sprite = kub_nav;
      pod1.GetComponent<Image>().sprite = kub_pod;
      rem1.GetComponent<Image>().sprite = kub_rem;

      raz2.GetComponent<Image>().sprite = kub_raz;
      dira2.GetComponent<Image>().sprite = kub_dira;
      hp2.GetComponent<Image>().sprite = kub_hp;
      nav2.GetComponent<Image>().sprite = kub_nav;
      pod2.GetComponent<Image>().sprite = kub_pod;
      rem2.GetComponent<Image>().sprite = kub_rem;

      raz3.GetComponent<Image>().sprite = kub_raz;
			dira3.GetComponent<Image>().sprite = kub_dira;
			hp3.GetComponent<Image>().sprite = kub_hp;
			nav3.GetComponent<Image>().sprite = kub_nav;
			pod3.GetComponent<Image>().sprite = kub_pod;
			rem3.GetComponent<Image>().sprite = kub_rem;
			raz4.GetComponent<Image>().sprite = kub_raz;
			dira4.GetComponent<Image>().sprite = kub_dira;
			hp4.GetComponent<Image>().sprite = kub_hp;
			nav4.GetComponent<Image>().sprite = kub_nav;
			pod4.GetComponent<Image>().sprite = kub_pod;
			rem4.GetComponent<Image>().sprite = kub_rem;
			raz5.GetComponent<Image>().sprite = kub_raz;
			dira5.GetComponent<Image>().sprite = kub_dira;
			hp5.GetComponent<Image>().sprite = kub_hp;
			nav5.GetComponent<Image>().sprite = kub_nav;
			pod5.GetComponent<Image>().sprite = kub_pod;
			rem5.GetComponent<Image>().sprite = kub_rem;

			//Если четвертый раунд у Ингри
			if (GlobalSet.HERO == 2 && GlobalSet.RAUND == 4)
			{
				// Hero 2 in round 4 always gets blank faces. The chance check below is independent
				// and can only blank them again, never restore them.
				raz1.GetComponent<Image>().sprite = kub_bez;
				dira1.GetComponent<Image>().sprite = kub_bez;
				hp1.GetComponent<Image>().sprite = kub_bez;
				nav1.GetComponent<Image>().sprite = kub_bez;
				pod1.GetComponent<Image>().sprite = kub_bez;
				rem1.GetComponent<Image>().sprite = kub_bez;

				raz2.GetComponent<Image>().sprite = kub_bez;
				dira2.GetComponent<Image>().sprite = kub_bez;
				hp2.GetComponent<Image>().sprite = kub_bez;
				nav2.GetComponent<Image>().sprite = kub_bez;
				pod2.GetComponent<Image>().sprite = kub_bez;
				rem2.GetComponent<Image>().sprite = kub_bez;

				raz3.GetComponent<Image>().sprite = kub_bez;
				dira3.GetComponent<Image>().sprite = kub_bez;
				hp3.GetComponent<Image>().sprite = kub_bez;
				nav3.GetComponent<Image>().sprite = kub_bez;
				pod3.GetComponent<Image>().sprite = kub_bez;
				rem3.GetComponent<Image>().sprite = kub_bez;
				raz4.GetComponent<Image>().sprite = kub_bez;
				dira4.GetComponent<Image>().sprite = kub_bez;
				hp4.GetComponent<Image>().sprite = kub_bez;
				nav4.GetComponent<Image>().sprite = kub_bez;
				pod4.GetComponent<Image>().sprite = kub_bez;
				rem4.GetComponent<Image>().sprite = kub_bez;
				raz5.GetComponent<Image>().sprite = kub_bez;
				dira5.GetComponent<Image>().sprite = kub_bez;
				hp5.GetComponent<Image>().sprite = kub_bez;
				nav5.GetComponent<Image>().sprite = kub_bez;
				pod5.GetComponent<Image>().sprite = kub_bez;
				rem5.GetComponent<Image>().sprite = kub_bez;

			}
			//Если Лицемерие у ренкра
			if (GlobalSet.HERO == 1 && GlobalSet.RAZ_Cap == 0) //Делаем шанс 1/14=7,1%
			{
				// With int arguments Random.Range excludes the upper bound, so this yields 1 to 14
				// and hits on one call in fourteen. Because of the else-if chain, only the current
				// hero's RAZ value is ever consulted.
				if (Random.Range(1, 15) == 1)
				{
					raz1.GetComponent<Image>().sprite = kub_bez;
					dira1.GetComponent<Image>().sprite = kub_bez;
					hp1.GetComponent<Image>().sprite = kub_bez;
					nav1.GetComponent<Image>().sprite = kub_bez;
					pod1.GetComponent<Image>().sprite = kub_bez;
					rem1.GetComponent<Image>().sprite = kub_bez;

					raz2.GetComponent<Image>().sprite = kub_bez;
					dira2.GetComponent<Image>().sprite = kub_bez;
					hp2.GetComponent<Image>().sprite = kub_bez;
					nav2.GetComponent<Image>().sprite = kub_bez;
					pod2.GetComponent<Image>().sprite = kub_bez;
					rem2.GetComponent<Image>().sprite = kub_bez;

					raz3.GetComponent<Image>().sprite = kub_bez;
					dira3.GetComponent<Image>().sprite = kub_bez;
					hp3.GetComponent<Image>().sprite = kub_bez;
					nav3.GetComponent<Image>().sprite = kub_bez;
					pod3.GetComponent<Image>().sprite = kub_bez;
					rem3.GetComponent<Image>().sprite = kub_bez;
					raz4.GetComponent<Image>().sprite = kub_bez;
					dira4.GetComponent<Image>().sprite = kub_bez;
					hp4.GetComponent<Image>().sprite = kub_bez;
					nav4.GetComponent<Image>().sprite = kub_bez;
					pod4.GetComponent<Image>().sprite = kub_bez;
					rem4.GetComponent<Image>().sprite = kub_bez;
					raz5.GetComponent<Image>().sprite = kub_bez;
					dira5.GetComponent<Image>().sprite = kub_bez;
					hp5.GetComponent<Image>().sprite = kub_bez;
					nav5.GetComponent<Image>().sprite = kub_bez;
					pod5.GetComponent<Image>().sprite = kub_bez;
					rem5.GetComponent<Image>().sprite = kub_bez;
				}
			}
			else if (GlobalSet.HERO == 2 && GlobalSet.RAZ_Ing == 0) //Делаем шанс 1/14=7,1%
			{
				// Same one-in-fourteen blanking for hero 2 when RAZ_Ing is 0.
				if (Random.Range(1, 15) == 1)
				{
					raz1.GetComponent<Image>().sprite = kub_bez;
					dira1.GetComponent<Image>().sprite = kub_bez;
					hp1.GetComponent<Image>().sprite = kub_bez;
					nav1.GetComponent<Image>().sprite = kub_bez;
					pod1.GetComponent<Image>().sprite = kub_bez;
					rem1.GetComponent<Image>().sprite = kub_bez;

					raz2.GetComponent<Image>().sprite = kub_bez;
					dira2.GetComponent<Image>().sprite = kub_bez;
					hp2.GetComponent<Image>().sprite = kub_bez;
					nav2.GetComponent<Image>().sprite = kub_bez;
					pod2.GetComponent<Image>().sprite = kub_bez;
					rem2.GetComponent<Image>().sprite = kub_bez;

					raz3.GetComponent<Image>().sprite = kub_bez;
					dira3.GetComponent<Image>().sprite = kub_bez;
					hp3.GetComponent<Image>().sprite = kub_bez;
					nav3.GetComponent<Image>().sprite = kub_bez;
					pod3.GetComponent<Image>().sprite = kub_bez;
					rem3.GetComponent<Image>().sprite = kub_bez;
					raz4.GetComponent<Image>().sprite = kub_bez;
					dira4.GetComponent<Image>().sprite = kub_bez;
					hp4.GetComponent<Image>().sprite = kub_bez;
					nav4.GetComponent<Image>().sprite = kub_bez;
					pod4.GetComponent<Image>().sprite = kub_bez;
					rem4.GetComponent<Image>().sprite = kub_bez;
					raz5.GetComponent<Image>().sprite = kub_bez;
					dira5.GetComponent<Image>().sprite = kub_bez;
					hp5.GetComponent<Image>().sprite = kub_bez;
					nav5.GetComponent<Image>().sprite = kub_bez;
					pod5.GetComponent<Image>().sprite = kub_bez;
					rem5.GetComponent<Image>().sprite = kub_bez;
				}
			}
			else if (GlobalSet.HERO == 3 && GlobalSet.RAZ_Med == 0) //Делаем шанс 1/14=7,1%
			{
				// Same one-in-fourteen blanking for hero 3 when RAZ_Med is 0.
				if (Random.Range(1, 15) == 1)
				{
					raz1.GetComponent<Image>().sprite = kub_bez;
					dira1.GetComponent<Image>().sprite = kub_bez;
					hp1.GetComponent<Image>().sprite = kub_bez;
					nav1.GetComponent<Image>().sprite = kub_bez;
					pod1.GetComponent<Image>().sprite = kub_bez;
					rem1.GetComponent<Image>().sprite = kub_bez;

					raz2.GetComponent<Image>().sprite = kub_bez;
					dira2.GetComponent<Image>().sprite = kub_bez;
					hp2.GetComponent<Image>().sprite = kub_bez;
					nav2.GetComponent<Image>().sprite = kub_bez;
					pod2.GetComponent<Image>().sprite = kub_bez;
					rem2.GetComponent<Image>().sprite = kub_bez;

					raz3.GetComponent<Image>().sprite = kub_bez;
					dira3.GetComponent<Image>().sprite = kub_bez;
					hp3.GetComponent<Image>().sprite = kub_bez;
					nav3.GetComponent<Image>().sprite = kub_bez;
					pod3.GetComponent<Image>().sprite = kub_bez;
					rem3.GetComponent<Image>().sprite = kub_bez;
					raz4.GetComponent<Image>().sprite = kub_bez;
					dira4.GetComponent<Image>().sprite = kub_bez;
					hp4.GetComponent<Image>().sprite = kub_bez;
					nav4.GetComponent<Image>().sprite = kub_bez;
					pod4.GetComponent<Image>().sprite = kub_bez;
					rem4.GetComponent<Image>().sprite = kub_bez;
					raz5.GetComponent<Image>().sprite = kub_bez;
					dira5.GetComponent<Image>().sprite = kub_bez;
					hp5.GetComponent<Image>().sprite = kub_bez;
					nav5.GetComponent<Image>().sprite = kub_bez;
					pod5.GetComponent<Image>().sprite = kub_bez;
					rem5.GetComponent<Image>().sprite = kub_bez;
				}
			}
			else if (GlobalSet.HERO == 4 && GlobalSet.RAZ_Pil == 0) //Делаем шанс 1/14=7,1%
			{
				// Same one-in-fourteen blanking for hero 4 when RAZ_Pil is 0.
				if (Random.Range(1, 15) == 1)
				{
					raz1.GetComponent<Image>().sprite = kub_bez;
					dira1.GetComponent<Image>().sprite = kub_bez;
					hp1.GetComponent<Image>().sprite = kub_bez;
					nav1.GetComponent<Image>().sprite = kub_bez;
					pod1.GetComponent<Image>().sprite = kub_bez;
					rem1.GetComponent<Image>().sprite = kub_bez;

					raz2.GetComponent<Image>().sprite = kub_bez;
					dira2.GetComponent<Image>().sprite = kub_bez;
					hp2.GetComponent<Image>().sprite = kub_bez;
					nav2.GetComponent<Image>().sprite = kub_bez;
					pod2.GetComponent<Image>().sprite = kub_bez;
					rem2.GetComponent<Image>().sprite = kub_bez;

					raz3.GetComponent<Image>().sprite = kub_bez;
					dira3.GetComponent<Image>().sprite = kub_bez;
					hp3.GetComponent<Image>().sprite = kub_bez;
					nav3.GetComponent<Image>().sprite = kub_bez;
					pod3.GetComponent<Image>().sprite = kub_bez;
					rem3.GetComponent<Image>().sprite = kub_bez;

					raz4.GetComponent<Image>().sprite = kub_bez;
					dira4.GetComponent<Image>().sprite = kub_bez;
					hp4.GetComponent<Image>().sprite = kub_bez;
					nav4.GetComponent<Image>().sprite = kub_bez;
					pod4.GetComponent<Image>().sprite = kub_bez;
					rem4.GetComponent<Image>().sprite = kub_bez;

					raz5.GetComponent<Image>().sprite = kub_bez;
					dira5.GetComponent<Image>().sprite = kub_bez;
					hp5.GetComponent<Image>().sprite = kub_bez;
					nav5.GetComponent<Image>().sprite = kub_bez;
					pod5.GetComponent<Image>().sprite = kub_bez;
					rem5.GetComponent<Image>().sprite = kub_bez;
				}
			}

			// Pick the die count from the current hero's PUSTOTA value; && binds tighter than ||,
			// so each pair is one hero test. The value 5 enables all dice, and each lower value
			// disables one more from the top. For example, 3 leaves dice 1 to 3 on, turns 4 and 5
			// off, and sets Kolvo to 3.
			if (GlobalSet.HERO == 1 && GlobalSet.PUSTOTA_CUP == 5 || GlobalSet.HERO == 2 && GlobalSet.PUSTOTA_INJ == 5 || GlobalSet.HERO == 3 && GlobalSet.PUSTOTA_MED == 5 || GlobalSet.HERO == 4 && GlobalSet.PUSTOTA_PIL == 5)
			{
				DICE1.SetActive(true);
				DICE2.SetActive(true);
				DICE3.SetActive(true);
				DICE4.SetActive(true);
				DICE5.SetActive(true);
				dice1activ = true;
				dice2activ = true;
				dice3activ = true;
				dice4activ = true;
				dice5activ = true;
				Kolvo = 5;
			}
			else if (GlobalSet.HERO == 1 && GlobalSet.PUSTOTA_CUP == 4 || GlobalSet.HERO == 2 && GlobalSet.PUSTOTA_INJ == 4 || GlobalSet.HERO == 3 && GlobalSet.PUSTOTA_MED == 4 || GlobalSet.HERO == 4 && GlobalSet.PUSTOTA_PIL == 4)
			{
				DICE1.SetActive(true);
				DICE2.SetActive(true);
				DICE3.SetActive(true);
				DICE4.SetActive(true);
				DICE5.SetActive(false);
				dice1activ = true;
				dice2activ = true;
				dice3activ = true;
				dice4activ = true;
				dice5activ = false;
				Kolvo = 4;
			}
			else if (GlobalSet.HERO == 1 && GlobalSet.PUSTOTA_CUP == 3 || GlobalSet.HERO == 2 && GlobalSet.PUSTOTA_INJ == 3 || GlobalSet.HERO == 3 && GlobalSet.PUSTOTA_MED == 3 || GlobalSet.HERO == 4 && GlobalSet.PUSTOTA_PIL == 3)
			{
				DICE1.SetActive(true);
				DICE2.SetActive(true);
				DICE3.SetActive(true);
				DICE4.SetActive(false);
				DICE5.SetActive(false);
				dice1activ = true;
				dice2activ = true;
				dice3activ = true;
				dice4activ = false;
				dice5activ = false;
				Kolvo = 3;
			}
			else if (GlobalSet.HERO == 1 && GlobalSet.PUSTOTA_CUP == 2 || GlobalSet.HERO == 2 && GlobalSet.PUSTOTA_INJ == 2 || GlobalSet.HERO == 3 && GlobalSet.PUSTOTA_MED == 2 || GlobalSet.HERO == 4 && GlobalSet.PUSTOTA_PIL == 2)
			{
				DICE1.SetActive(true);
				DICE2.SetActive(true);
				DICE3.SetActive(false);
				DICE4.SetActive(false);
				DICE5.SetActive(false);
				dice1activ = true;
				dice2activ = true;
				dice3activ = false;
				dice4activ = false;
				dice5activ = false;
				Kolvo = 2;
			}
			else if (GlobalSet.HERO == 1 && GlobalSet.PUSTOTA_CUP == 1 || GlobalSet.HERO == 2 && GlobalSet.PUSTOTA_INJ == 1 || GlobalSet.HERO == 3 && GlobalSet.PUSTOTA_MED == 1 || GlobalSet.HERO == 4 && GlobalSet.PUSTOTA_PIL == 1)
		     {
			    // A PUSTOTA value of 0, a negative one or one above 5 matches none of these
			    // branches. The dice, their flags and Kolvo then stay as the previous throw left
			    // them.
			    DICE1.SetActive(true);
			    DICE2.SetActive(false);
				DICE3.SetActive(false);
				DICE4.SetActive(false);
				DICE5.SetActive(false);
				dice1activ = true;
				dice2activ = false;
				dice3activ = false;
				dice4activ = false;
				dice5activ = false;
				Kolvo = 1;
			}
      // Clear the five check-zone flags before the dice are moved, regardless of how many dice are
      // active.
      DiceCheckZoneScript1.activDV1 = false;
      DiceCheckZoneScript2.activDV2 = false;
      DiceCheckZoneScript3.activDV3 = false;
      DiceCheckZoneScript4.activDV4 = false;
      DiceCheckZoneScript5.activDV5 = false;
      // Die 1's shown number is zeroed here, and each other die's number is zeroed below,
      // including dice just disabled.
      DiceNumberTextScript.diceNumber1 = 0;
      // Random.Range(0, 1000) with int arguments returns a whole number from 0 to 999, converted
      // to float, so every torque and rotation component is an integer value in that range.
      float torque1x = Random.Range(0, 1000);
      float torque1y = Random.Range(0, 1000);
      float torque1z = Random.Range(0, 1000);
      float rotation1x = Random.Range(0, 1000);
      float rotation1y = Random.Range(0, 1000);
      float rotation1z = Random.Range(0, 1000);
      // The start orientation is built directly from the three random components with w fixed at
      // 0.
      rb1.transform.rotation = new Quaternion(rotation1x, rotation1y, rotation1z, 0);
      // Die 1 starts at local height 12 and the other four at 13; x and z come from the static
      // settings, so unset settings place the die at x 0, z 0.
      rb1.transform.localPosition = new Vector3(rb1Lposx, 12f, rb1Lposz);
      // Impulse launch along x and y only, with z always 0; the random impulse torque after it
      // sets the spin.
      rb1.AddForce(rb1Forx, rb1Fory, 0, ForceMode.Impulse);
      rb1.AddTorque(torque1x, torque1y, torque1z, ForceMode.Impulse);

      // Dice 2 to 5 repeat die 1's steps with their own settings and fresh random values, setting
      // position before rotation. The calls are made even for dice disabled above.
      DiceNumberTextScript.diceNumber2 = 0;
      float torque2x = Random.Range(0, 1000);
      float torque2y = Random.Range(0, 1000);
      float torque2z = Random.Range(0, 1000);
      float rotation2x = Random.Range(0, 1000);
      float rotation2y = Random.Range(0, 1000);
      float rotation2z = Random.Range(0, 1000);
      rb2.transform.localPosition = new Vector3(rb2Lposx, 13f, rb2Lposz);
      rb2.transform.rotation = new Quaternion(rotation2x, rotation2y, rotation2z, 0);
      rb2.AddForce(rb2Forx, rb2Fory, 0, ForceMode.Impulse);
      rb2.AddTorque(torque2x, torque2y, torque2z, ForceMode.Impulse);

      DiceNumberTextScript.diceNumber3 = 0;
      float torque3x = Random.Range(0, 1000);
      float torque3y = Random.Range(0, 1000);
      float torque3z = Random.Range(0, 1000);
      float rotation3x = Random.Range(0, 1000);
      float rotation3y = Random.Range(0, 1000);
      float rotation3z = Random.Range(0, 1000);
      rb3.transform.localPosition = new Vector3(rb3Lposx, 13f, rb3Lposz);
      rb3.transform.rotation = new Quaternion(rotation3x, rotation3y, rotation3z, 0);
      rb3.AddForce(rb3Forx, rb3Fory, 0, ForceMode.Impulse);
      rb3.AddTorque(torque3x, torque3y, torque3z, ForceMode.Impulse);

      DiceNumberTextScript.diceNumber4 = 0;
      float torque4x = Random.Range(0, 1000);
      float torque4y = Random.Range(0, 1000);
      float torque4z = Random.Range(0, 1000);
      float rotation4x = Random.Range(0, 1000);
      float rotation4y = Random.Range(0, 1000);
      float rotation4z = Random.Range(0, 1000);
      rb4.transform.localPosition = new Vector3(rb4Lposx, 13f, rb4Lposz);
      rb4.transform.rotation = new Quaternion(rotation4x, rotation4y, rotation4z, 0);
      rb4.AddForce(rb4Forx, rb4Fory, 0, ForceMode.Impulse);
      rb4.AddTorque(torque4x, torque4y, torque4z, ForceMode.Impulse);

      DiceNumberTextScript.diceNumber5 = 0;
      float torque5x = Random.Range(0, 1000);
      float torque5y = Random.Range(0, 1000);
      float torque5z = Random.Range(0, 1000);
      float rotation5x = Random.Range(0, 1000);
      float rotation5y = Random.Range(0, 1000);
      float rotation5z = Random.Range(0, 1000);
      rb5.transform.localPosition = new Vector3(rb5Lposx, 13f, rb5Lposz);
      rb5.transform.rotation = new Quaternion(rotation5x, rotation5y, rotation5z, 0);
      rb5.AddForce(rb5Forx, rb5Fory, 0, ForceMode.Impulse);
      rb5.AddTorque(torque5x, torque5y, torque5z, ForceMode.Impulse);
      //Сброс
      raz1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      // Reset every face image to opaque white, together with die 1's raz face set just above, so
      // a dark tint from the previous throw does not carry over.
      dira1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      hp1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      nav1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      pod1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      rem1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

      raz2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      dira2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      hp2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      nav2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      pod2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      rem2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

      raz3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      dira3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      hp3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      nav3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      pod3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      rem3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      raz4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      dira4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      hp4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      nav4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      pod4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      rem4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      raz5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      dira5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      hp5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      nav5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      pod5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
      rem5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

      //Если лицемерие
      if (GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 1 && LocalizedText_dial_new.svet_plase == 1 ||
          GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 2 && LocalizedText_dial_new.svet_plase == 2 ||
          GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 3 && LocalizedText_dial_new.svet_plase == 3 ||
          GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 4 && LocalizedText_dial_new.svet_plase == 4 ||
          GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 5 && LocalizedText_dial_new.svet_plase == 5 ||
          GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 6 && LocalizedText_dial_new.svet_plase == 6 ||
          GlobalSet.HERO == 1 && GlobalSet.CAP_Plase == 7 && LocalizedText_dial_new.svet_plase == 7 ||

          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 1 && LocalizedText_dial_new.svet_plase == 1 ||
          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 2 && LocalizedText_dial_new.svet_plase == 2 ||
          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 3 && LocalizedText_dial_new.svet_plase == 3 ||
          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 4 && LocalizedText_dial_new.svet_plase == 4 ||
          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 5 && LocalizedText_dial_new.svet_plase == 5 ||
          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 6 && LocalizedText_dial_new.svet_plase == 6 ||
          GlobalSet.HERO == 2 && GlobalSet.ING_Plase == 7 && LocalizedText_dial_new.svet_plase == 7 ||

          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 1 && LocalizedText_dial_new.svet_plase == 1 ||
          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 2 && LocalizedText_dial_new.svet_plase == 2 ||
          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 3 && LocalizedText_dial_new.svet_plase == 3 ||
          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 4 && LocalizedText_dial_new.svet_plase == 4 ||
          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 5 && LocalizedText_dial_new.svet_plase == 5 ||
          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 6 && LocalizedText_dial_new.svet_plase == 6 ||
          GlobalSet.HERO == 3 && GlobalSet.MED_Plase == 7 && LocalizedText_dial_new.svet_plase == 7 ||

          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 1 && LocalizedText_dial_new.svet_plase == 1 ||
          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 2 && LocalizedText_dial_new.svet_plase == 2 ||
          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 3 && LocalizedText_dial_new.svet_plase == 3 ||
          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 4 && LocalizedText_dial_new.svet_plase == 4 ||
          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 5 && LocalizedText_dial_new.svet_plase == 5 ||
          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 6 && LocalizedText_dial_new.svet_plase == 6 ||
          GlobalSet.HERO == 4 && GlobalSet.PIL_Plase == 7 && LocalizedText_dial_new.svet_plase == 7

			)
			{
      // Reached only when the current hero's place equals svet_plase and that place is 1 to 7;
      // equal values outside that range do not match. All thirty faces then take an opaque dark
      // grey of 25, 25, 25, multiplying the sprite colours down to about a tenth of their
      // brightness.
      raz1.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      dira1.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      hp1.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      nav1.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      pod1.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      rem1.GetComponent<Image>().color = new Color32(25, 25, 25, 255);

      raz2.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      dira2.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      hp2.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      nav2.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      pod2.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      rem2.GetComponent<Image>().color = new Color32(25, 25, 25, 255);

      raz3.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      dira3.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      hp3.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      nav3.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      pod3.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      rem3.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      raz4.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      dira4.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      hp4.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      nav4.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      pod4.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      rem4.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      raz5.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      dira5.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      hp5.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      nav5.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      pod5.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
      rem5.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
    }
  }

  // Update is called once per frame
  void Update()
  {
    // Mirror the four throw counts each frame, so these instance fields show the GlobalSet values
    // as of the latest frame.
    B1 = GlobalSet.BROSOK_CUP;
    B2 = GlobalSet.BROSOK_ING;
    B3 = GlobalSet.BROSOK_MED;
    B4 = GlobalSet.BROSOK_PIL;
    // Publish the velocities of all five bodies, whether their dice are active or not. This needs
    // rb1 to rb5 from Start, which Unity runs before this component's first Update.
    diceVelocity1 = rb1.velocity;
    diceVelocity2 = rb2.velocity;
    diceVelocity3 = rb3.velocity;
    diceVelocity4 = rb4.velocity;
    diceVelocity5 = rb5.velocity;
  }

}
