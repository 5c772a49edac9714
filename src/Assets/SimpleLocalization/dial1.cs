/*
 * Clears the Text on Start and on each LocalizationChanged, then appends one character every 0.02
 * s, so a 50-character string takes about a second.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{

	[RequireComponent(typeof(Text))]
	public class dial1 : MonoBehaviour
	{
		public string LocalizationKey;
		private string textout;

		public void Start()
		{
			Localize();
			LocalizationManager.LocalizationChanged += Localize;
		}

		public void OnDestroy()
		{
			// Unsubscribing stops the event from calling into a destroyed component.
			LocalizationManager.LocalizationChanged -= Localize;
		}

		private void Localize()
		{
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
	}
}
