/*
 * Types the localized text for LocalizationKey into the attached Text one character every 0.02 s,
 * restarting on each LocalizationChanged. Pressing Space at any time, even mid-typing, swaps
 * Dial_act for Dial_next.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{

	[RequireComponent(typeof(Text))]
	public class d1 : MonoBehaviour
	{
		public string LocalizationKey;
		public GameObject Dial_act;
		public GameObject Dial_next;

		private string textout;

		public void Start()
		{
			Localize();
			LocalizationManager.LocalizationChanged += Localize;
		}

		public void OnDestroy()
		{
			LocalizationManager.LocalizationChanged -= Localize;
		}

		private void Localize()
		{
			// Stopping first keeps an older run from appending to the new text.
			StopAllCoroutines ();
			GetComponent<Text> ().text = "";
			StartCoroutine (TextCoroutine());
		}

		System.Collections.IEnumerator TextCoroutine (){
			textout = LocalizationManager.Localize (LocalizationKey);
			foreach (char c in textout) {
				GetComponent<Text> ().text += c;
				yield return new WaitForSeconds (0.02f);
			}
		}

		void Update () {
			if (Input.GetKeyDown (KeyCode.Space)) {
				Dial_act.SetActive (false);
				Dial_next.SetActive (true);
			}
		}
	}
}
