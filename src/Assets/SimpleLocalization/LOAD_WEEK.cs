using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Assets.SimpleLocalization;

namespace Assets.SimpleLocalization
{
	/// <summary>
	/// Localize and OnDisable fetch the Text with GetComponent, so it must be present.
	/// </summary>
	[RequireComponent(typeof(Text))]

	///МЫ ЗАГРУЖАЕМ ТЕКСТ С КЛЮЧА
	/// 
	public class LOAD_WEEK : MonoBehaviour
	{
		/// <summary>
		/// Key localization.
		/// </summary>
		public string LocalizationKey;

		private string textout;

		public void OnEnable()
		{
			// Fills the text at once, then follows later language changes.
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
			// The text stays empty while disabled; OnEnable fills it again.
			LocalizationManager.LocalizationChanged -= Localize;
			GetComponent<Text>().text = "";
		}
		/// <summary>
		/// Локализация
		/// </summary>
		private void Localize()
		{
			textout = LocalizationManager.Localize(LocalizationKey);
			// Joins the label and the saved RAUND value, e.g. "Round" and 3 give "Round: 3".
			GetComponent<Text>().text = textout + ": " + FBPP.GetFloat("RAUND").ToString();
		}
	}

}
