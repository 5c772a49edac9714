/*
 * Handles a hero's death on the board for four heroes named cup, ing, med and pil. Each Smert_
 * method acts only when its static _dead flag is set. It swaps the hero's chip for a dead chip,
 * shows BG_Smert and disables that hero's Brosok controls. It then zeroes four GlobalSet values,
 * sets the hero's HOD flag, and calls Steam_Achi, Vibor_POD and localizedText_Dial_New. The _Creat
 * variants do the same swap and reset without the flag check and without the Steam_Achi and
 * Click_HERO calls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Assets.SimpleLocalization
{
	public class Smert : MonoBehaviour
	{
		public GameObject Avatar_cup, Avatar_ing, Avatar_med, Avatar_pil, Avatar_Smert;
		public GameObject BG_Smert;
		public GameObject fishka_cup, fishka_ing, fishka_med, fishka_pil;
		public GameObject fishka_Smert_cup, fishka_Smert_ing, fishka_Smert_med, fishka_Smert_pil;
		public GameObject Brosok_cup, Brosok_ing, Brosok_med, Brosok_pil;
		public Vibor_POD Vibor_POD;
		/// <summary>
		/// In this class these flags are read only by the matching Smert_ method; the _Creat
		/// methods neither read nor change them.
		/// </summary>
		public static bool CUP_dead, ING_dead, MED_dead, PIL_dead;
		
		public GameObject Vois_Cap, Vois_Ing, Vois_Med, Vois_Pil;
		public GameObject Pus4;
		
		public LocalizedText_dial_new localizedText_Dial_New;
		
		public Steam_Achi Steam_Achi;
		
		public void Smert_CUP ()
		{
			if (CUP_dead == true)
			{
				// The avatar swap, the voice object and Pus4 apply only when the dying hero is the
				// one in GlobalSet.HERO: 1 for cup, 2 for ing, 3 for med and 4 for pil. The board
				// changes below apply in every case.
				if (GlobalSet.HERO == 1)
				{
					Avatar_cup.SetActive (false);
					Avatar_Smert.SetActive (true);
					Vois_Cap.SetActive (false);
					Pus4.SetActive (true);
				}
				
				fishka_cup.SetActive (false);
				fishka_Smert_cup.SetActive (true);
				BG_Smert.SetActive (true);
				// Only the Button and Shift components are disabled, so the Brosok_cup GameObject
				// itself stays active.
				Brosok_cup.GetComponent <Button> ().enabled = false;
				Brosok_cup.GetComponent <Shift> ().enabled = false;
				
				// These values and HOD_CUP are written before the three calls below, so any of
				// those calls that reads GlobalSet sees the reset values.
				GlobalSet.RAZ_Cap = 0;
				GlobalSet.SILA_Cap = 0;
				
				GlobalSet.NAVIK_CUP = 0;
				GlobalSet.BROSOK_CUP = 0;
				
				GlobalSet.HOD_CUP = true;
				
				// Called on every death that passes the flag check, with no check for an earlier
				// call.
				Steam_Achi.Achi_DEAD ();
				
				Vibor_POD.Smert_cup ();
				
				// Click_HERO comes last, after the avatar, the board and GlobalSet have been
				// updated.
				localizedText_Dial_New.Click_HERO ();
			}
		}
		
		public void Smert_ING ()
		{
			if (ING_dead == true)
			{
				// Same steps as Smert_CUP, using HERO index 2 and the ing objects and fields.
				if (GlobalSet.HERO == 2)
				{
					Avatar_ing.SetActive (false);
					Avatar_Smert.SetActive (true);
					Vois_Ing.SetActive (false);
					Pus4.SetActive (true);
				}
				
				fishka_ing.SetActive (false);
				fishka_Smert_ing.SetActive (true);
				BG_Smert.SetActive (true);
				Brosok_ing.GetComponent <Button> ().enabled = false;
				Brosok_ing.GetComponent <Shift> ().enabled = false;
				
				GlobalSet.RAZ_Ing = 0;
				GlobalSet.SILA_Ing = 0;
				
				GlobalSet.NAVIK_ING = 0;
				GlobalSet.BROSOK_ING = 0;
				
				GlobalSet.HOD_ING = true;
				
				Steam_Achi.Achi_DEAD ();
				
				Vibor_POD.Smert_ing ();
				
				localizedText_Dial_New.Click_HERO ();
			}
		}
		
		public void Smert_MED ()
		{
			if (MED_dead == true)
			{
				// Same steps as Smert_CUP, using HERO index 3 and the med objects and fields.
				if (GlobalSet.HERO == 3)
				{
					Avatar_med.SetActive (false);
					Avatar_Smert.SetActive (true);
					Vois_Med.SetActive (false);
					Pus4.SetActive (true);
				}
				
				fishka_med.SetActive (false);
				fishka_Smert_med.SetActive (true);
				BG_Smert.SetActive (true);
				Brosok_med.GetComponent <Button> ().enabled = false;
				Brosok_med.GetComponent <Shift> ().enabled = false;
				
				GlobalSet.RAZ_Med = 0;
				GlobalSet.SILA_Med = 0;
				
				GlobalSet.NAVIK_MED = 0;
				GlobalSet.BROSOK_MED = 0;
				
				GlobalSet.HOD_MED = true;
				
				Steam_Achi.Achi_DEAD ();
				
				Vibor_POD.Smert_med ();
				
				localizedText_Dial_New.Click_HERO ();
			}
		}
		
		public void Smert_PIL ()
		{
			if (PIL_dead == true)
			{
				// Same steps as Smert_CUP, using HERO index 4 and the pil objects and fields.
				if (GlobalSet.HERO == 4)
				{
					Avatar_pil.SetActive (false);
					Avatar_Smert.SetActive (true);
					Vois_Pil.SetActive (false);
					Pus4.SetActive (true);
				}
				
				fishka_pil.SetActive (false);
				fishka_Smert_pil.SetActive (true);
				BG_Smert.SetActive (true);
				Brosok_pil.GetComponent <Button> ().enabled = false;
				Brosok_pil.GetComponent <Shift> ().enabled = false;
				
				GlobalSet.RAZ_Pil = 0;
				GlobalSet.SILA_Pil = 0;
				
				GlobalSet.NAVIK_PIL = 0;
				GlobalSet.BROSOK_PIL = 0;
				
				GlobalSet.HOD_PIL = true;
				
				Steam_Achi.Achi_DEAD ();
				
				Vibor_POD.Smert_pil ();
				
				localizedText_Dial_New.Click_HERO ();
			}
		}
		
		/// <summary>
		/// Unlike Smert_CUP, there is no CUP_dead check, no Steam_Achi call and no Click_HERO call,
		/// and CUP_dead is left unchanged.
		/// </summary>
		public void Smert_CUP_Creat ()
		{
			if (GlobalSet.HERO == 1)
			{
				Avatar_cup.SetActive (false);
				Avatar_Smert.SetActive (true);
				Vois_Cap.SetActive (false);
				Pus4.SetActive (true);
			}
			
			fishka_cup.SetActive (false);
			fishka_Smert_cup.SetActive (true);
			BG_Smert.SetActive (true);
			Brosok_cup.GetComponent <Button> ().enabled = false;
			Brosok_cup.GetComponent <Shift> ().enabled = false;
			
			// Here Vibor_POD.Smert_cup runs before the GlobalSet reset, while in Smert_CUP and the
			// other _Creat methods it runs after.
			Vibor_POD.Smert_cup ();
			
			GlobalSet.RAZ_Cap = 0;
			GlobalSet.SILA_Cap = 0;
			
			GlobalSet.NAVIK_CUP = 0;
			GlobalSet.BROSOK_CUP = 0;
			
			GlobalSet.HOD_CUP = true;
		}
		
		/// <summary>
		/// Same as Smert_CUP_Creat for hero 2, except that Vibor_POD is called after the GlobalSet
		/// reset.
		/// </summary>
		public void Smert_ING_Creat ()
		{
			if (GlobalSet.HERO == 2)
			{
				Avatar_ing.SetActive (false);
				Avatar_Smert.SetActive (true);
				Vois_Ing.SetActive (false);
				Pus4.SetActive (true);
			}
			
			fishka_ing.SetActive (false);
			fishka_Smert_ing.SetActive (true);
			BG_Smert.SetActive (true);
			Brosok_ing.GetComponent <Button> ().enabled = false;
			Brosok_ing.GetComponent <Shift> ().enabled = false;
			
			GlobalSet.RAZ_Ing = 0;
			GlobalSet.SILA_Ing = 0;
			
			GlobalSet.NAVIK_ING = 0;
			GlobalSet.BROSOK_ING = 0;
			
			GlobalSet.HOD_ING = true;
			
			Vibor_POD.Smert_ing ();
		}
		
		/// <summary>
		/// Same as Smert_ING_Creat, for hero 3 and the med objects.
		/// </summary>
		public void Smert_MED_Creat ()
		{
			if (GlobalSet.HERO == 3)
			{
				Avatar_med.SetActive (false);
				Avatar_Smert.SetActive (true);
				Vois_Med.SetActive (false);
				Pus4.SetActive (true);
			}
			
			fishka_med.SetActive (false);
			fishka_Smert_med.SetActive (true);
			BG_Smert.SetActive (true);
			Brosok_med.GetComponent <Button> ().enabled = false;
			Brosok_med.GetComponent <Shift> ().enabled = false;
			
			GlobalSet.RAZ_Med = 0;
			GlobalSet.SILA_Med = 0;
			
			GlobalSet.NAVIK_MED = 0;
			GlobalSet.BROSOK_MED = 0;
			
			GlobalSet.HOD_MED = true;
			
			Vibor_POD.Smert_med ();
		}
		
		/// <summary>
		/// Same as Smert_ING_Creat, for hero 4 and the pil objects.
		/// </summary>
		public void Smert_PIL_Creat ()
		{
			if (GlobalSet.HERO == 4)
			{
				Avatar_pil.SetActive (false);
				Avatar_Smert.SetActive (true);
				Vois_Pil.SetActive (false);
				Pus4.SetActive (true);
			}
			
			fishka_pil.SetActive (false);
			fishka_Smert_pil.SetActive (true);
			BG_Smert.SetActive (true);
			Brosok_pil.GetComponent <Button> ().enabled = false;
			Brosok_pil.GetComponent <Shift> ().enabled = false;
			
			GlobalSet.RAZ_Pil = 0;
			GlobalSet.SILA_Pil = 0;
			
			GlobalSet.NAVIK_PIL = 0;
			GlobalSet.BROSOK_PIL = 0;
			
			GlobalSet.HOD_PIL = true;
			
			Vibor_POD.Smert_pil ();
		}
	}
}
