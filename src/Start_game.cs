/*
 * Runs the start screen. Awake starts FBPP storage with autosave off, copies any saved music and
 * sound levels into GlobalSet, binds the Menu, End_game and Probel actions to SmartMenu, and shows
 * RAUNDS. Enabling the component starts a coroutine that reveals Start_but after nine seconds. Any
 * of the three inputs jumps straight to the main menu.
 */
using System.Collections;
using System.Timers;
using UnityEngine;
using UnityEngine.InputSystem;

public class Start_game : MonoBehaviour
{
	private GamepadMouseCursorUIActions InputActions;

	public GameObject Start_but;

	public GameObject BG;

	public GameObject startBG;

	public GameObject GlavMenu;

	public GameObject RAUNDS;

	public GameObject Mus;

	private void Awake()
	{
		FBPP.Start(new FBPPConfig
		{
			AutoSaveData = false,
			ScrambleSaveData = true,
			EncryptionSecret = "ENCRYPTION_SECRET_PLACEHOLDER"
		});
		// A saved value, 0 too, replaces the GlobalSet default; a missing key leaves the default.
		if (FBPP.HasKey("Music_save"))
		{
			GlobalSet.Music = FBPP.GetFloat("Music_save", 0f);
		}
		if (FBPP.HasKey("Sound_save"))
		{
			GlobalSet.Sound = FBPP.GetFloat("Sound_save", 0f);
		}
		this.InputActions = new GamepadMouseCursorUIActions();
		this.InputActions.UI.Menu.performed += delegate(InputAction.CallbackContext context)
		{
			this.SmartMenu();
			return;
		};
		this.InputActions.UI.End_game.performed += delegate(InputAction.CallbackContext context)
		{
			this.SmartMenu();
			return;
		};
		this.InputActions.UI.Probel.performed += delegate(InputAction.CallbackContext context)
		{
			this.SmartMenu();
			return;
		};
		this.RAUNDS.SetActive(true);
	}
	private void OnEnable()
	{
		this.InputActions.Enable();
		base.StartCoroutine(this.Start_butEN());
	}
	/// <summary>
	/// Restarted on every enable, so each enable begins a fresh nine-second wait.
	/// </summary>
	private IEnumerator Start_butEN()
	{
		yield return new WaitForSeconds(9f);
		this.Start_but.SetActive(true);
		base.StopCoroutine(this.Start_butEN());
		yield break;
	}
	private void OnDisable()
	{
		this.InputActions.Disable();
	}
	/// <summary>
	/// Swaps the start screen for the main menu by turning on the background, menu and music, and
	/// turning off startBG and RAUNDS. A repeated call sets the same state again.
	/// </summary>
	public void SmartMenu()
	{
		this.BG.SetActive(true);
		this.startBG.SetActive(false);
		this.GlavMenu.SetActive(true);
		this.RAUNDS.SetActive(false);
		this.Mus.SetActive(true);
	}
}
