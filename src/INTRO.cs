/*
 * Keeps the game and round objects hidden while the intro plays, then switches to them. The switch
 * happens either in Update, after INTRO_ani sets the static INTRO_end flag, or at once when the
 * Probel UI action fires. Each path hides the intro, shows GAME and RAUNDS, and restores the music
 * level captured in Awake.
 */
using FileBasedPrefs;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.InputSystem;

public class INTRO : MonoBehaviour
{
	public static bool INTRO_end = false;

	public float mus1;

	public GameObject INTRO_GO;

	public GameObject GAME;

	public GameObject RAUNDS;
	private GamepadMouseCursorUIActions InputActions;
	private void Awake()
    {
		GAME.SetActive(false);
		RAUNDS.SetActive(false);
		// The current music level is captured before it may be forced to 1, so that it can be
		// restored when the intro ends.
		mus1 = GlobalSet.Music;
		if (FBPP.GetFloat("Music_save", 0f) > 0f)
		{
			GlobalSet.Music = 1f;
		}
		InputActions = new GamepadMouseCursorUIActions();
		InputActions.UI.Probel.performed += ctx => INTRO_void();
	}
	private void OnEnable()
	{
		InputActions.Enable();
	}

	private void OnDisable()
	{
		InputActions.Disable();
	}
	private void Update()
	{
		if (INTRO_end)
		{
			// The flag is cleared first, so each signal causes only one switch.
			INTRO_end = false;
			INTRO_GO.SetActive(false);
			GAME.SetActive(true);
			RAUNDS.SetActive(true);
			GlobalSet.Music = mus1;
		}
	}

	public void INTRO_void()
	{
		INTRO_end = false;
		INTRO_GO.SetActive(false);
		GAME.SetActive(true);
		RAUNDS.SetActive(true);
		GlobalSet.Music = mus1;
	}

}
