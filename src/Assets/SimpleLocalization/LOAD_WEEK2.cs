/*
 * Shows a localized label on the attached Text, followed by ": " and the float stored in FBPP
 * under "RAUND3". The text refreshes on each LocalizationChanged event while the component is
 * enabled and is cleared when it is disabled.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Assets.SimpleLocalization;


namespace Assets.SimpleLocalization
{
	[RequireComponent(typeof(Text))]
	public class LOAD_WEEK2 : MonoBehaviour
	{
		/// <summary>
		/// Key localization.
		/// </summary>
		public string LocalizationKey;

		private string textout;

		public void OnEnable()
		{
			Localize();
			LocalizationManager.LocalizationChanged += Localize;

		}
		/// <summary>
		/// Подписанка на событие. Отписка
		/// </summary>
		public void OnDestroy()
		{
			LocalizationManager.LocalizationChanged -= Localize;
		}
		/// <summary>
		/// Очистка текста
		/// </summary>
		public void OnDisable()
		{
			LocalizationManager.LocalizationChanged -= Localize;
			GetComponent<Text>().text = "";
		}
		/// <summary>
		/// Локализация
		/// </summary>
		private void Localize()
		{
			textout = LocalizationManager.Localize(LocalizationKey);
			// The number is read again on each refresh, so it is only as current as the last
			// enable or language change.
			GetComponent<Text>().text = textout + ": " + FBPP.GetFloat("RAUND3").ToString(); 
		}
	}

}
