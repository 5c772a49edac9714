using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{
	/// <summary>
	/// Resuscitation, the effect of support cards 20 and 21: every dead hero on the active hero's
	/// place comes back with 1 HP. It undoes what Smert.Smert_* did to that hero, and its fields
	/// are the same scene objects as Smert's. Heroes 1 to 4 are cup, ing, med and pil.
	/// </summary>
	public class Reanimatsiiua : MonoBehaviour
	{
		public GameObject Avatar_cup, Avatar_ing, Avatar_med, Avatar_pil, Avatar_Smert;
		public GameObject BG_Smert;
		public GameObject fishka_cup, fishka_ing, fishka_med, fishka_pil;
		public GameObject fishka_Smert_cup, fishka_Smert_ing, fishka_Smert_med, fishka_Smert_pil;
		public GameObject Brosok_cup, Brosok_ing, Brosok_med, Brosok_pil;
		
		public GameObject Vois_Cap, Vois_Ing, Vois_Med, Vois_Pil;
		public GameObject Pus4;
		
		/// <summary>
		/// A hero stands on the active hero's place when their *_Plase values are equal, the same
		/// rule as Pomoch; the active hero itself always does. HERO outside 1 to 4 revives nobody.
		/// The stats Smert zeroed other than HP stay at 0, and a revived hero's turn stays done.
		/// </summary>
		public void Reanim_ACT ()
		{
			float plase;
			if (GlobalSet.HERO == 1) plase = GlobalSet.CAP_Plase;
			else if (GlobalSet.HERO == 2) plase = GlobalSet.ING_Plase;
			else if (GlobalSet.HERO == 3) plase = GlobalSet.MED_Plase;
			else if (GlobalSet.HERO == 4) plase = GlobalSet.PIL_Plase;
			else return;
			
			if (Smert.CUP_dead == true && GlobalSet.CAP_Plase == plase)
			{
				// HP comes back before the flag is cleared: MonitoringStats kills a hero whose HP
				// is 0 and whose flag is clear.
				GlobalSet.HP_Cap = 1;
				
				if (GlobalSet.HERO == 1)
				{
					Avatar_cup.SetActive (true);
					Avatar_Smert.SetActive (false);
					Vois_Cap.SetActive (true);
					Pus4.SetActive (false);
				}
				
				fishka_cup.SetActive (true);
				fishka_Smert_cup.SetActive (false);
				Brosok_cup.GetComponent <Button> ().enabled = true;
				Brosok_cup.GetComponent <Shift> ().enabled = true;
				
				Smert.CUP_dead = false;
			}
			
			if (Smert.ING_dead == true && GlobalSet.ING_Plase == plase)
			{
				GlobalSet.HP_Ing = 1;
				
				if (GlobalSet.HERO == 2)
				{
					Avatar_ing.SetActive (true);
					Avatar_Smert.SetActive (false);
					Vois_Ing.SetActive (true);
					Pus4.SetActive (false);
				}
				
				fishka_ing.SetActive (true);
				fishka_Smert_ing.SetActive (false);
				Brosok_ing.GetComponent <Button> ().enabled = true;
				Brosok_ing.GetComponent <Shift> ().enabled = true;
				
				Smert.ING_dead = false;
			}
			
			if (Smert.MED_dead == true && GlobalSet.MED_Plase == plase)
			{
				GlobalSet.HP_Med = 1;
				
				if (GlobalSet.HERO == 3)
				{
					Avatar_med.SetActive (true);
					Avatar_Smert.SetActive (false);
					Vois_Med.SetActive (true);
					Pus4.SetActive (false);
				}
				
				fishka_med.SetActive (true);
				fishka_Smert_med.SetActive (false);
				Brosok_med.GetComponent <Button> ().enabled = true;
				Brosok_med.GetComponent <Shift> ().enabled = true;
				
				Smert.MED_dead = false;
			}
			
			if (Smert.PIL_dead == true && GlobalSet.PIL_Plase == plase)
			{
				GlobalSet.HP_Pil = 1;
				
				if (GlobalSet.HERO == 4)
				{
					Avatar_pil.SetActive (true);
					Avatar_Smert.SetActive (false);
					Vois_Pil.SetActive (true);
					Pus4.SetActive (false);
				}
				
				fishka_pil.SetActive (true);
				fishka_Smert_pil.SetActive (false);
				Brosok_pil.GetComponent <Button> ().enabled = true;
				Brosok_pil.GetComponent <Shift> ().enabled = true;
				
				Smert.PIL_dead = false;
			}
			
			// Smert shows the death backdrop on any death, so it goes only when nobody is dead.
			if (!Smert.CUP_dead && !Smert.ING_dead && !Smert.MED_dead && !Smert.PIL_dead)
				BG_Smert.SetActive (false);
		}
	}
}
