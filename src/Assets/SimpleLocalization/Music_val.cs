/*
 * Plays a music playlist on this object's AudioSource, unlocking tracks as rounds advance and
 * picking random unlocked tracks when one ends. Clip_enable holds per-track unlock flags restored
 * from the FBPP keys Clip3 to Clip17. New_music picks the track for GlobalSet.RAUND and saves new
 * unlocks, and Playlist_void turns the static Vibor_audio number into a clip. Update drives the
 * volume and auto-advances through Next_music, while Change_music fades mus2 in Music_dawn before
 * switching. The static END and Loop flags, set by the player buttons, block auto-advance or
 * repeat the current track.
 */
using UnityEngine;
using System;
using Assets.SimpleLocalization;
using System.Collections;

namespace Assets.SimpleLocalization
{
	public class Music_val : MonoBehaviour
	{
		/// <summary>
		/// Current volume. Update overwrites it from GlobalSet.Music every frame unless Chenge is
		/// set, which lets Music_dawn lower it during a fade.
		/// </summary>
		public float mus2;
		/// <summary>
		/// One-based track number: a value of n plays PlayList[n - 1] in Playlist_void.
		/// </summary>
		public static float Vibor_audio;
		public bool Chenge;
		public AudioClip[] PlayList;
		
		/// <summary>
		/// Clip_enable[i] marks PlayList[i] as unlocked, stored under the FBPP key "Clip" plus i +
		/// 1. Indexes 0 and 1 are always on, and the array needs at least 17 entries for the writes
		/// in OnEnable.
		/// </summary>
		public bool[] Clip_enable;
		
		/// <summary>
		/// True after Pause or Stop: Update stops auto-advancing and Music_dawn does not switch the
		/// clip.
		/// </summary>
		public static bool END;
		public static bool Loop;
		
		public Steam_Achi Steam_Achi;
		
		void OnEnable ()
		{
			Clip_enable[0] = true;
			Clip_enable[1] = true;
			
			if (FBPP.GetInt ("Clip3",0) == 1)
			{
				Clip_enable[2] = true;
			}
			
			if (FBPP.GetInt ("Clip4",0) == 1)
			{
				Clip_enable[3] = true;
			}
			
			if (FBPP.GetInt ("Clip5",0) == 1)
			{
				Clip_enable[4] = true;
			}
			
			if (FBPP.GetInt ("Clip6",0) == 1)
			{
				Clip_enable[5] = true;
			}
			
			if (FBPP.GetInt ("Clip7",0) == 1)
			{
				Clip_enable[6] = true;
			}
			
			if (FBPP.GetInt ("Clip8",0) == 1)
			{
				Clip_enable[7] = true;
			}
			
			if (FBPP.GetInt ("Clip9",0) == 1)
			{
				Clip_enable[8] = true;
			}
			
			if (FBPP.GetInt ("Clip10",0) == 1)
			{
				Clip_enable[9] = true;
			}
			
			if (FBPP.GetInt ("Clip11",0) == 1)
			{
				Clip_enable[10] = true;
			}
			
			if (FBPP.GetInt ("Clip12",0) == 1)
			{
				Clip_enable[11] = true;
			}
			
			if (FBPP.GetInt ("Clip13",0) == 1)
			{
				Clip_enable[12] = true;
			}
			
			if (FBPP.GetInt ("Clip14",0) == 1)
			{
				Clip_enable[13] = true;
			}
			
			if (FBPP.GetInt ("Clip15",0) == 1)
			{
				Clip_enable[14] = true;
			}
			
			if (FBPP.GetInt ("Clip16",0) == 1)
			{
				Clip_enable[15] = true;
			}
			
			if (FBPP.GetInt ("Clip17",0) == 1)
			{
				Clip_enable[16] = true;
			}
			
			// Disabling the object stops a running Music_dawn, which would otherwise leave Chenge
			// set and freeze both the volume and auto-advance. Clearing both flags lets a fresh
			// enable play even after Pause or Stop.
			END = false;
			Chenge = false;
			
			Start_Music ();
		}
		
		/// <summary>
		/// Repeats the OnEnable setup. On first activation Unity calls OnEnable before Start, so
		/// Start_Music runs twice then.
		/// </summary>
		public void Start ()
		{
			Clip_enable[0] = true;
			Clip_enable[1] = true;
			
			if (FBPP.GetInt ("Clip3",0) == 1)
			{
				Clip_enable[2] = true;
			}
			
			if (FBPP.GetInt ("Clip4",0) == 1)
			{
				Clip_enable[3] = true;
			}
			
			if (FBPP.GetInt ("Clip5",0) == 1)
			{
				Clip_enable[4] = true;
			}
			
			if (FBPP.GetInt ("Clip6",0) == 1)
			{
				Clip_enable[5] = true;
			}
			
			if (FBPP.GetInt ("Clip7",0) == 1)
			{
				Clip_enable[6] = true;
			}
			
			if (FBPP.GetInt ("Clip8",0) == 1)
			{
				Clip_enable[7] = true;
			}
			
			if (FBPP.GetInt ("Clip9",0) == 1)
			{
				Clip_enable[8] = true;
			}
			
			if (FBPP.GetInt ("Clip10",0) == 1)
			{
				Clip_enable[9] = true;
			}
			
			if (FBPP.GetInt ("Clip11",0) == 1)
			{
				Clip_enable[10] = true;
			}
			
			if (FBPP.GetInt ("Clip12",0) == 1)
			{
				Clip_enable[11] = true;
			}
			
			if (FBPP.GetInt ("Clip13",0) == 1)
			{
				Clip_enable[12] = true;
			}
			
			if (FBPP.GetInt ("Clip14",0) == 1)
			{
				Clip_enable[13] = true;
			}
			
			if (FBPP.GetInt ("Clip15",0) == 1)
			{
				Clip_enable[14] = true;
			}
			
			if (FBPP.GetInt ("Clip16",0) == 1)
			{
				Clip_enable[15] = true;
			}
			
			if (FBPP.GetInt ("Clip17",0) == 1)
			{
				Clip_enable[16] = true;
			}
			
			END = false;
			Chenge = false;
			
			Start_Music ();
		}
		
		public void New_music ()
		{
			// Round 1 picks track 1 and only records the Clip2 flag. Rounds 2 to 11 unlock
			// Clip_enable[RAUND] and pick track RAUND + 1; for example, round 3 sets
			// Clip_enable[3] and Vibor_audio 4, which plays PlayList[3]. Any other round leaves
			// Vibor_audio as it was.
			if (GlobalSet.RAUND == 1)
			{
				Vibor_audio = 1;
				
				if (FBPP.GetInt ("Clip2",0) == 0)
				{
					// The achievement call and the flag write happen only while the track's key is
					// still 0, so each unlock is counted once.
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip2",1);
				}
			}
			
			else if (GlobalSet.RAUND == 2)
			{
				Clip_enable[2] = true;
				Vibor_audio = 3;
				
				if (FBPP.GetInt ("Clip3",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip3",1);
				}
			}
			
			else if (GlobalSet.RAUND == 3)
			{
				Clip_enable[3] = true;
				Vibor_audio = 4;
				
				if (FBPP.GetInt ("Clip4",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip4",1);
				}
			}
			
			else if (GlobalSet.RAUND == 4)
			{
				Clip_enable[4] = true;
				Vibor_audio = 5;
				
				if (FBPP.GetInt ("Clip5",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip5",1);
				}
			}
			
			else if (GlobalSet.RAUND == 5)
			{
				Clip_enable[5] = true;
				Vibor_audio = 6;
				
				if (FBPP.GetInt ("Clip6",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip6",1);
				}
			}
			
			else if (GlobalSet.RAUND == 6)
			{
				Clip_enable[6] = true;
				Vibor_audio = 7;
				
				if (FBPP.GetInt ("Clip7",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip7",1);
				}
			}
			
			else if (GlobalSet.RAUND == 7)
			{
				Clip_enable[7] = true;
				Vibor_audio = 8;
				
				if (FBPP.GetInt ("Clip8",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip8",1);
				}
			}
			
			else if (GlobalSet.RAUND == 8)
			{
				Clip_enable[8] = true;
				Vibor_audio = 9;
				
				if (FBPP.GetInt ("Clip9",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip9",1);
				}
			}
			
			else if (GlobalSet.RAUND == 9)
			{
				Clip_enable[9] = true;
				Vibor_audio = 10;
				
				if (FBPP.GetInt ("Clip10",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip10",1);
				}
			}
			
			else if (GlobalSet.RAUND == 10)
			{
				Clip_enable[10] = true;
				Vibor_audio = 11;
				
				if (FBPP.GetInt ("Clip11",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip11",1);
				}
			}
			
			else if (GlobalSet.RAUND == 11)
			{
				Clip_enable[11] = true;
				Vibor_audio = 12;
				
				if (FBPP.GetInt ("Clip12",0) == 0)
				{
					Steam_Achi.Achi_MUSSTAT ();
					FBPP.SetInt ("Clip12",1);
				}
			}
			
			FBPP.Save ();
		}
		
		public void Playlist_void ()
		{
			// Values outside 1 to 17 match no branch and leave the previous clip assigned.
			if (Vibor_audio == 1)
			{
				GetComponent<AudioSource> ().clip = PlayList [0];
			}
			
			else if (Vibor_audio == 2)
			{
				GetComponent<AudioSource> ().clip = PlayList [1];
			}
			
			else if (Vibor_audio == 3)
			{
				GetComponent<AudioSource> ().clip = PlayList [2];
			}
			
			else if (Vibor_audio == 4)
			{
				GetComponent<AudioSource> ().clip = PlayList [3];
			}
			
			else if (Vibor_audio == 5)
			{
				GetComponent<AudioSource> ().clip = PlayList [4];
			}
			
			else if (Vibor_audio == 6)
			{
				GetComponent<AudioSource> ().clip = PlayList [5];
			}
			
			else if (Vibor_audio == 7)
			{
				GetComponent<AudioSource> ().clip = PlayList [6];
			}
			
			else if (Vibor_audio == 8)
			{
				GetComponent<AudioSource> ().clip = PlayList [7];
			}
			
			else if (Vibor_audio == 9)
			{
				GetComponent<AudioSource> ().clip = PlayList [8];
			}
			
			else if (Vibor_audio == 10)
			{
				GetComponent<AudioSource> ().clip = PlayList [9];
			}
			
			else if (Vibor_audio == 11)
			{
				GetComponent<AudioSource> ().clip = PlayList [10];
			}
			
			else if (Vibor_audio == 12)
			{
				GetComponent<AudioSource> ().clip = PlayList [11];
			}
			
			else if (Vibor_audio == 13)
			{
				GetComponent<AudioSource> ().clip = PlayList [12];
			}
			
			else if (Vibor_audio == 14)
			{
				GetComponent<AudioSource> ().clip = PlayList [13];
			}
			
			else if (Vibor_audio == 15)
			{
				GetComponent<AudioSource> ().clip = PlayList [14];
			}
			
			else if (Vibor_audio == 16)
			{
				GetComponent<AudioSource> ().clip = PlayList [15];
			}
			
			else if (Vibor_audio == 17)
			{
				GetComponent<AudioSource> ().clip = PlayList [16];
			}
		}
		
		//Следующая случайная музыка
		public void Next_music ()
		{
			// With Loop on, Vibor_audio is left as it is, so Change_music fades out and restarts
			// the same track.
			if (Loop == true)
			{
				Change_music ();
			}
			
			else
			{
				// The highest unlocked index from 2 to 11 sets the range, and integer Random.Range
				// excludes its upper bound. For example, with Clip_enable[3] as the highest, the
				// result is 2, 3 or 4, which plays PlayList[1] to PlayList[3]. Track 1 is never
				// picked here.
				if (Clip_enable[11] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 13);
				}
				
				else if (Clip_enable[10] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 12);
				}
				
				else if (Clip_enable[9] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 11);
				}
				
				else if (Clip_enable[8] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 10);
				}
				
				else if (Clip_enable[7] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 9);
				}
				
				else if (Clip_enable[6] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 8);
				}
				
				else if (Clip_enable[5] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 7);
				}
				
				else if (Clip_enable[4] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 6);
				}
				
				else if (Clip_enable[3] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 5);
				}
				
				else if (Clip_enable[2] == true)
				{
					Vibor_audio = UnityEngine.Random.Range (2, 4);
				}
				
				else
				{
					Vibor_audio = 2;
				}
				
				Change_music ();
			}
		}
		
		//Начало игры
		public void Start_Music ()
		{
			// New_music runs first so that Vibor_audio matches the current round before the clip
			// is chosen.
			New_music ();
			Playlist_void ();
			GetComponent <AudioSource> ().Play ();
		}

		public void Change_music ()
		{
			// Chenge stops Update from resetting mus2 and from starting another change while the
			// fade runs.
			Chenge = true;
			StartCoroutine (Music_dawn ());
		}
		
		IEnumerator Music_dawn()
		{
			if (END == false)
			{
				// Lowers mus2 by 0.005 every 0.02 s for up to 100 steps, about 0.5 over 2 s. From
				// full volume 1 it ends near 0.5, and from the halved 0.5 it ends near 0.
				for (float i=100; i>0; --i)
				{
					yield return new WaitForSeconds (0.02f);
					
					mus2 -= 0.005f;
					
					if (mus2 == 0)
					{
						break;
					}
				}
				
				// END is checked again because Pause or Stop may have set it during the fade. In
				// that case the clip is not replaced, and the END block below runs next, fading
				// further before it clears Chenge.
				if (END == false)
				{
					Playlist_void ();
					GetComponent <AudioSource> ().Play ();
					Chenge = false;
				}
				
				StopCoroutine (Music_dawn());
			}
			
			if (END == true)
			{
				// Breaks on the step where i equals 50, which is 51 steps, lowering mus2 by about
				// 0.255 over about 1 s.
				for (float i=100; i>0; --i)
				{
					yield return new WaitForSeconds (0.02f);
					
					mus2 -= 0.005f;
					
					if (i == 50)
					{
						break;
					}
				}
				
				Chenge = false;
				
				StopCoroutine (Music_dawn());
			}
		}
		
		public void Play_player ()
		{
			END = false;
			GetComponent<AudioSource> ().Play ();
		}
		
		public void Pause_player ()
		{
			// END is set before pausing so that Update does not treat the silent source as a
			// finished track and start the next one.
			END = true;
			GetComponent<AudioSource> ().Pause ();
		}
		
		public void Stop_player ()
		{
			END = true;
			GetComponent<AudioSource> ().Stop ();
		}
		
		public void Random_player ()
		{
			END = false;
			Loop = false;
		}
		
		public void Loop_player ()
		{
			END = false;
			Loop = true;
		}
		
		public void Next_player ()
		{
			if (Loop == false)
			{
				Next_music ();
			}
			
			else
			{
				Change_music ();
			}
		}
		
		public void Update ()
		{
			// While LocalizedText_dial_new.history is set, the music plays at half of
			// GlobalSet.Music; for example, 0.8 becomes 0.4.
			if (LocalizedText_dial_new.history == true)
			{
				if (Chenge == false)
				{
					mus2 = GlobalSet.Music / 2;
				}
				
				GetComponent<AudioSource> ().volume = mus2;
			}
			
			else
			{
				if (Chenge == false)
				{
					mus2 = GlobalSet.Music;
				}
				
				GetComponent<AudioSource> ().volume = mus2;
			}
			
			// A track that ended on its own leaves isPlaying false, which triggers the next pick.
			// Chenge blocks a second trigger while a fade is still running.
			if (END == false && Chenge == false && GetComponent<AudioSource> ().isPlaying == false)
			{
				Next_music ();
			}
		}
	}
}
