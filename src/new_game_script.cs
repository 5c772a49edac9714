/*
 * Drives the new-game menu. Choosing single or multiplayer sets GlobalSet.MODE and hides or shows
 * the per-player selectors. The Menu action toggles the difficulty panel, and the End_game action
 * returns to the main menu. Proverka_Single writes the selections into static state and starts
 * loading: player names and dropdown choices (multiplayer only), the education flags, the
 * difficulty, SAVE.Download reset to 0, and Loading.loadLevel set to 2.
 */
using FileBasedPrefs;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;

public class new_game_script : MonoBehaviour
{

	/// <summary>
	/// Defaults to 2, so a game started without pressing any difficulty button uses difficulty 2.
	/// </summary>
	private float complexity1 = 2f;

	/// <summary>
	/// Overwritten from the EducTG toggle in Proverka_Single before it is read, so this default
	/// does not decide the mode.
	/// </summary>
	public bool Education_m = true;

	public GameObject GlavMenu;

	public GameObject NewGame;

	public GameObject BG;

	public GameObject Vibor1;

	public GameObject Vibor2;

	public GameObject Vibor3;

	public GameObject Vibor4;

	public GameObject complexity;

	public GameObject Start_m;

	public GameObject EducTG;

	public GameObject CompBG;

	public GameObject Comp1;

	public GameObject Comp2;

	public GameObject Comp3;

	public Dropdown Play1DD;
	public Dropdown Play2DD;
	public Dropdown Play3DD;
	public Dropdown Play4DD;

	public GameObject Name1;

	public GameObject Name2;

	public GameObject Name3;

	public GameObject Name4;
	private GamepadMouseCursorUIActions InputActions;
	public GameObject LoadingScreen;

	public GameObject Keyboard1;
	public GameObject Keyboard2;
	public GameObject Keyboard3;
	public GameObject Keyboard4;
	private void Awake()
	{
		InputActions = new GamepadMouseCursorUIActions();
		// The handlers are bound once here, while OnEnable and OnDisable only turn the action map
		// on and off.
		InputActions.UI.Menu.performed += ctx => Сomplexity();
		InputActions.UI.End_game.performed += ctx => BackMenu();
	}
	private void OnEnable()
	{
		// Gamepad_2 is re-enabled on each enable, because Сomplexity may have left it disabled
		// when the menu closed.
		NewGame.GetComponent<Gamepad_2>().enabled = true;
		InputActions.Enable();
	}

	private void OnDisable()
	{
		InputActions.Disable();
		// Clearing the difficulty highlights means the next opening shows none selected, while
		// complexity1 keeps its last value.
		CompBG.SetActive(false);
		Comp1.SetActive(false);
		Comp2.SetActive(false);
		Comp3.SetActive(false);
	}

    /// <summary>
    /// MODE 1 makes Proverka_Single skip reading names and dropdowns.
    /// </summary>
    public void StartSinglePlay()
	{
		Vibor1.SetActive(false);
		Vibor2.SetActive(false);
		Vibor3.SetActive(false);
		Vibor4.SetActive(false);
		Keyboard1.SetActive(false);
		Keyboard2.SetActive(false);
		Keyboard3.SetActive(false);
		Keyboard4.SetActive(false);
		GlobalSet.MODE = 1f;
	}

	/// <summary>
	/// MODE 2 makes Proverka_Single copy the four names and dropdown choices into Multyplayer. The
	/// keyboards are not shown here.
	/// </summary>
	public void StartMultyPlay()
	{
		Vibor1.SetActive(true);
		Vibor2.SetActive(true);
		Vibor3.SetActive(true);
		Vibor4.SetActive(true);
		GlobalSet.MODE = 2f;
	}

	public void BackMenu()
	{
		// The difficulty panel is closed as well, so returning to this menu never opens with the
		// panel already visible.
		GlavMenu.SetActive(true);
		complexity.SetActive(false);
		NewGame.SetActive(false);
		BG.SetActive(true);
		Keyboard1.SetActive(false);
		Keyboard2.SetActive(false);
		Keyboard3.SetActive(false);
		Keyboard4.SetActive(false);
	}

	public void Сomplexity()
	{
		Keyboard1.SetActive(false);
		Keyboard2.SetActive(false);
		Keyboard3.SetActive(false);
		Keyboard4.SetActive(false);
		// The panel toggles, and every call also hides all difficulty highlights.
		complexity.SetActive(!complexity.activeSelf);
		CompBG.SetActive(false);
		Comp1.SetActive(false);
		Comp2.SetActive(false);
		Comp3.SetActive(false);
		// Gamepad_2 on NewGame stays disabled while the panel is open and is enabled again when it
		// closes.
		if (complexity.activeSelf)
		{
			NewGame.GetComponent<Gamepad_2>().enabled = false;
        }
        else
		{
			NewGame.GetComponent<Gamepad_2>().enabled = true;
		}
		
	}

	public void Сomplexity1()
	{
		// Each difficulty button stores its value (1, 2 or 3) and shows only its own highlight
		// over CompBG.
		complexity1 = 1f;
		CompBG.SetActive(true);
		Comp1.SetActive(true);
		Comp2.SetActive(false);
		Comp3.SetActive(false);
	}

	public void Сomplexity2()
	{
		complexity1 = 2f;
		CompBG.SetActive(true);
		Comp1.SetActive(false);
		Comp2.SetActive(true);
		Comp3.SetActive(false);
	}

	public void Сomplexity3()
	{
		complexity1 = 3f;
		CompBG.SetActive(true);
		Comp1.SetActive(false);
		Comp2.SetActive(false);
		Comp3.SetActive(true);
	}

	public void EducationM()
	{
		// Reads the toggle's current state into Education_m.
		Education_m = EducTG.GetComponent<Toggle>().isOn;
	}

	public void EducationBut()
	{
		// Flips the toggle. Education_m changes only when EducationM reads the toggle, which
		// Proverka_Single always does before using it.
		EducTG.GetComponent<Toggle>().isOn = !EducTG.GetComponent<Toggle>().isOn;
	}

	public void Player1DD()
	{
		// Dropdown indices 0 to 3 map to 1 to 4, so index 2 gives 3. Any other index falls back to
		// 1.
		if (Play1DD.value == 0)
		{
			Multyplayer.PlayerF1 = 1f;
		}
		else if (Play1DD.value == 1)
		{
			Multyplayer.PlayerF1 = 2f;
		}
		else if (Play1DD.value == 2)
		{
			Multyplayer.PlayerF1 = 3f;
		}
		else if (Play1DD.value == 3)
		{
			Multyplayer.PlayerF1 = 4f;
		}
		else
		{
			Multyplayer.PlayerF1 = 1f;
		}
	}

	public void Player2DD()
	{
		// Same mapping, but an unexpected index falls back to 2.
		if (Play2DD.value == 0)
		{
			Multyplayer.PlayerF2 = 1f;
		}
		else if (Play2DD.value == 1)
		{
			Multyplayer.PlayerF2 = 2f;
		}
		else if (Play2DD.value == 2)
		{
			Multyplayer.PlayerF2 = 3f;
		}
		else if (Play2DD.value == 3)
		{
			Multyplayer.PlayerF2 = 4f;
		}
		else
		{
			Multyplayer.PlayerF2 = 2f;
		}
	}

	public void Player3DD()
	{
		// Same mapping, but an unexpected index falls back to 3.
		if (Play3DD.value == 0)
		{
			Multyplayer.PlayerF3 = 1f;
		}
		else if (Play3DD.value == 1)
		{
			Multyplayer.PlayerF3 = 2f;
		}
		else if (Play3DD.value == 2)
		{
			Multyplayer.PlayerF3 = 3f;
		}
		else if (Play3DD.value == 3)
		{
			Multyplayer.PlayerF3 = 4f;
		}
		else
		{
			Multyplayer.PlayerF3 = 3f;
		}
	}

	public void Player4DD()
	{
		// Same mapping, but an unexpected index falls back to 4.
		if (Play4DD.value == 0)
		{
			Multyplayer.PlayerF4 = 1f;
		}
		else if (Play4DD.value == 1)
		{
			Multyplayer.PlayerF4 = 2f;
		}
		else if (Play4DD.value == 2)
		{
			Multyplayer.PlayerF4 = 3f;
		}
		else if (Play4DD.value == 3)
		{
			Multyplayer.PlayerF4 = 4f;
		}
		else
		{
			Multyplayer.PlayerF4 = 4f;
		}
	}

	public void Proverka_Single()
	{
		// Names are taken from the Text components, and the dropdowns are read only in
		// multiplayer. Single-player runs leave the Multyplayer values unchanged.
		if (GlobalSet.MODE == 2f)
		{
			Multyplayer.PlayerNAME1 = Name1.GetComponent<Text>().text;
			Multyplayer.PlayerNAME2 = Name2.GetComponent<Text>().text;
			Multyplayer.PlayerNAME3 = Name3.GetComponent<Text>().text;
			Multyplayer.PlayerNAME4 = Name4.GetComponent<Text>().text;
			this.Player1DD();
			this.Player2DD();
			this.Player3DD();
			this.Player4DD();
		}
		complexity.SetActive(false);
		NewGame.SetActive(false);
		Start_m.SetActive(true);
		// Download 0 matches none of the slot branches in Olders_Start.Olders_IE2, so a new game
		// there reaches Download_card only through its education-flag condition.
		SAVE.Download = 0;
		this.EducationM();
		// Exactly one of the two education flags is set true, so they are always opposites after
		// this step.
		if (Education_m)
		{
			GlobalSet.education = true;
			GlobalSet.NOT_education = false;
		}
		else
		{
			GlobalSet.education = false;
			GlobalSet.NOT_education = true;
		}
		GlobalSet.complexity = complexity1;
		// The level index is stored before LoadingScreen is activated.
		Loading.loadLevel = 2;
		LoadingScreen.SetActive(true);
		
	}
}
