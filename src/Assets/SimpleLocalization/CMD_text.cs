/*
 * Shows a prompt made of a localized text and the OS user name, blinks a trailing underscore
 * twice, then keeps appending " ERROR" to it. OnEnable builds both prompt strings and subscribes
 * Localize, which restarts TextCoroutine. That coroutine hands off to Text_IE_ERROR, which starts
 * itself again through Error_void.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;

namespace Assets.SimpleLocalization
{
	[RequireComponent(typeof(Text))]
	public class CMD_text : MonoBehaviour
	{
		/// <summary>
		/// Localization key.
		/// </summary>
		public string LocalizationKey;

		string textout;
		string ERROR;
		string OVER_text;
		string OVER_text2;

		public string NAME_CMD;
		
		/// <summary>
		/// Localize is called directly once and then subscribed, so every language change starts
		/// the blink-and-error sequence over.
		/// </summary>
		public void OnEnable()
		{
			// TextCoroutine waits one second before its first write, so the prompt strings built
			// below are ready by then.
			Localize();
			LocalizationManager.LocalizationChanged += Localize;
			
			textout = LocalizationManager.Localize(LocalizationKey);
			NAME_CMD = Environment.UserName;
			// NAME_CMD itself gains the ">". With a localized text "C:\" and a user name "player",
			// OVER_text becomes "C:\player>" and OVER_text2 "C:\player>_".
			OVER_text = textout = textout + (NAME_CMD += ">");
			OVER_text2 = textout = textout + ("_");
			
			GetComponent<Text>().text = OVER_text;
		}

		public void OnDestroy()
		{
			LocalizationManager.LocalizationChanged -= Localize;
			StopCoroutine (TextCoroutine ());
		}

		public void OnDisable()
		{
			GetComponent<Text>().text = "";
			StopCoroutine (TextCoroutine ());
		}
		
		void Localize ()
		{
			StopAllCoroutines ();
			StartCoroutine (TextCoroutine ());
		}

		IEnumerator TextCoroutine()
		{
			yield return new WaitForSeconds(1);
			GetComponent<Text> ().text = OVER_text2;
			yield return new WaitForSeconds(1);
			GetComponent<Text> ().text = OVER_text;
			yield return new WaitForSeconds(1);
			GetComponent<Text> ().text = OVER_text2;
			yield return new WaitForSeconds(1);
			GetComponent<Text> ().text = OVER_text;
			yield return new WaitForSeconds(1);
			StartCoroutine (Text_IE_ERROR ());
			StopCoroutine (TextCoroutine ());
		}

		void Error_void ()
		{
			StartCoroutine (Text_IE_ERROR ());
		}
		
		IEnumerator Text_IE_ERROR()
		{
			ERROR = " ERROR";
			
			foreach (var ch in ERROR) {
					// Each pass adds the six characters of " ERROR" to OVER_text and then starts
					// another pass.
					GetComponent<Text> ().text = OVER_text += ch;
					yield return new WaitForSeconds (0.005f);
			}
			OVER_text = GetComponent<Text> ().text;
			Error_void ();
			StopCoroutine (Text_IE_ERROR ());
		}
	}
}
