/*
 * Runs an eleven-row settings screen from the gamepad. Up and Down move a cursor row held in Vibor
 * and mirrored to the Strelka animator, with a click sound on every press. Left and Right change
 * the slider or dropdown on the current row, and Card1 activates buttons or the toggle. The Menu
 * action is rebound at run time: normally it calls Back, but after row 2 is opened it calls
 * Uprav_exti, which restores the normal binding. OnEnable resets the cursor to row 1 each time the
 * screen appears.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SettingM_UP : MonoBehaviour
{
	private GamepadMouseCursorUIActions InputActions;
	/// <summary>
	/// Row controls matched to Vibor by number. Rows 1, 3 and 4 must carry a Slider, rows 2, 10 and
	/// 11 a Button, row 5 a Toggle and rows 6 to 9 a Dropdown, since those are the components each
	/// branch fetches.
	/// </summary>
	public GameObject vibor1;
	public GameObject vibor2;
	public GameObject vibor3;
	public GameObject vibor4;
	public GameObject vibor5;
	public GameObject vibor6;
	public GameObject vibor7;
	public GameObject vibor8;
	public GameObject vibor9;
	public GameObject vibor10;
	
	public GameObject vibor11;
	
	/// <summary>
	/// Cursor object whose Animator integer Vibor always receives the same number as the Vibor
	/// field.
	/// </summary>
	public GameObject Strelka;
	/// <summary>
	/// Its AudioSource plays on every Up, Down, Left or Right press, even when the current row
	/// ignores that direction.
	/// </summary>
	public GameObject Strelka_S;
	/// <summary>
	/// Back calls its Settings method, and Uprav_exti calls its Open_up method.
	/// </summary>
	public menuKn MenuKn;
	/// <summary>
	/// Current row, 1 to 11.
	/// </summary>
	public float Vibor;
	private void Awake()
	{
        this.InputActions = new GamepadMouseCursorUIActions();
		this.InputActions.UI.Up.performed += delegate(InputAction.CallbackContext context)
		{
			this.UP();
		};
		this.InputActions.UI.Down.performed += delegate(InputAction.CallbackContext context)
		{
			this.Down();
		};
		this.InputActions.UI.Right.performed += delegate(InputAction.CallbackContext context)
		{
			this.Right();
		};
		this.InputActions.UI.Left.performed += delegate(InputAction.CallbackContext context)
		{
			this.Left();
		};
		this.InputActions.UI.Card1.performed += delegate(InputAction.CallbackContext context)
		{
			this.Selected_void();
		};
		// Bound to a named method rather than a lambda, so Selected_void and Uprav_exti can later
		// remove it with -= and swap in OnMenuUprav.
		this.InputActions.UI.Menu.performed += this.OnMenuBack;
	}
	/// <summary>
	/// Each time the screen is enabled, the field and the animator both return to row 1, so they
	/// never start out of step.
	/// </summary>
	private void OnEnable()
	{
		this.InputActions.Enable();
		this.Vibor = 1f;
		this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 1);
	}
	private void OnDisable()
	{
		this.InputActions.Disable();
	}
	/// <summary>
	/// Moves down one row, with 11 wrapping to 1. A value outside 1 to 11 matches no branch and
	/// leaves the cursor where it is, though the sound still plays.
	/// </summary>
	public void Down()
	{
		this.Strelka_S.GetComponent<AudioSource>().Play();
		if (this.Vibor == 1f)
		{
			this.Vibor = 2f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 2);
			return;
		}
		if (this.Vibor == 2f)
		{
			this.Vibor = 3f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 3);
			return;
		}
		if (this.Vibor == 3f)
		{
			this.Vibor = 4f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 4);
			return;
		}
		if (this.Vibor == 4f)
		{
			this.Vibor = 5f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 5);
			return;
		}
		if (this.Vibor == 5f)
		{
			this.Vibor = 6f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 6);
			return;
		}
		if (this.Vibor == 6f)
		{
			this.Vibor = 7f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 7);
			return;
		}
		if (this.Vibor == 7f)
		{
			this.Vibor = 8f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 8);
			return;
		}
		if (this.Vibor == 8f)
		{
			this.Vibor = 9f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 9);
			return;
		}
		if (this.Vibor == 9f)
		{
			this.Vibor = 10f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 10);
			return;
		}
		if (this.Vibor == 10f)
		{
			this.Vibor = 11f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 11);
			return;
		}
		if (this.Vibor == 11f)
		{
			this.Vibor = 1f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 1);
		}
	}
	/// <summary>
	/// Reverse of Down: 1 wraps to 11, then each row steps to the one above.
	/// </summary>
	public void UP()
	{
		this.Strelka_S.GetComponent<AudioSource>().Play();
		if (this.Vibor == 1f)
		{
			this.Vibor = 11f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 11);
			return;
		}
		if (this.Vibor == 11f)
		{
			this.Vibor = 10f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 10);
			return;
		}
		if (this.Vibor == 10f)
		{
			this.Vibor = 9f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 9);
			return;
		}
		if (this.Vibor == 9f)
		{
			this.Vibor = 8f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 8);
			return;
		}
		if (this.Vibor == 8f)
		{
			this.Vibor = 7f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 7);
			return;
		}
		if (this.Vibor == 7f)
		{
			this.Vibor = 6f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 6);
			return;
		}
		if (this.Vibor == 6f)
		{
			this.Vibor = 5f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 5);
			return;
		}
		if (this.Vibor == 5f)
		{
			this.Vibor = 4f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 4);
			return;
		}
		if (this.Vibor == 4f)
		{
			this.Vibor = 3f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 3);
			return;
		}
		if (this.Vibor == 3f)
		{
			this.Vibor = 2f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 2);
			return;
		}
		if (this.Vibor == 2f)
		{
			this.Vibor = 1f;
			this.Strelka.GetComponent<Animator>().SetInteger("Vibor", 1);
		}
	}
	/// <summary>
	/// Raises the current row's value. Dropdowns move to the next option and wrap to 0 after a
	/// fixed last index: 5 on row 6, 4 on row 7, 1 on row 8 and 8 on row 9. Those indices must
	/// match each dropdown's option count. Rows 2, 5, 10 and 11 ignore Right.
	/// </summary>
	public void Right()
	{
		this.Strelka_S.GetComponent<AudioSource>().Play();
		if (this.Vibor == 1f)
		{
			// The step is a tenth of maxValue. With maxValue 1 the step is 0.1, so 0.95 becomes
			// 1.05, which the Slider clamps to its maximum of 1.
			this.vibor1.GetComponent<Slider>().value = this.vibor1.GetComponent<Slider>().value + this.vibor1.GetComponent<Slider>().maxValue / 100f * 10f;
			return;
		}
		if (this.Vibor == 3f)
		{
			this.vibor3.GetComponent<Slider>().value = this.vibor3.GetComponent<Slider>().value + this.vibor3.GetComponent<Slider>().maxValue / 100f * 10f;
			return;
		}
		if (this.Vibor == 4f)
		{
			this.vibor4.GetComponent<Slider>().value = this.vibor4.GetComponent<Slider>().value + this.vibor4.GetComponent<Slider>().maxValue / 100f * 10f;
			return;
		}
		if (this.Vibor == 6f)
		{
			if (this.vibor6.GetComponent<Dropdown>().value == 5)
			{
				this.vibor6.GetComponent<Dropdown>().value = 0;
				return;
			}
			this.vibor6.GetComponent<Dropdown>().value = this.vibor6.GetComponent<Dropdown>().value + 1;
			return;
		}
		else if (this.Vibor == 7f)
		{
			if (this.vibor7.GetComponent<Dropdown>().value == 4)
			{
				this.vibor7.GetComponent<Dropdown>().value = 0;
				return;
			}
			this.vibor7.GetComponent<Dropdown>().value = this.vibor7.GetComponent<Dropdown>().value + 1;
			return;
		}
		else if (this.Vibor == 8f)
		{
			if (this.vibor8.GetComponent<Dropdown>().value == 1)
			{
				this.vibor8.GetComponent<Dropdown>().value = 0;
				return;
			}
			this.vibor8.GetComponent<Dropdown>().value = this.vibor8.GetComponent<Dropdown>().value + 1;
			return;
		}
		else
		{
			if (this.Vibor != 9f)
			{
				return;
			}
			if (this.vibor9.GetComponent<Dropdown>().value == 8)
			{
				this.vibor9.GetComponent<Dropdown>().value = 0;
				return;
			}
			this.vibor9.GetComponent<Dropdown>().value = this.vibor9.GetComponent<Dropdown>().value + 1;
			return;
		}
	}
	/// <summary>
	/// Mirror of Right. Sliders drop by a tenth of maxValue and are clamped at their minimum. A
	/// dropdown at index 0 wraps to the same last index that Right wraps from.
	/// </summary>
	public void Left()
	{
		this.Strelka_S.GetComponent<AudioSource>().Play();
		if (this.Vibor == 1f)
		{
			this.vibor1.GetComponent<Slider>().value = this.vibor1.GetComponent<Slider>().value - this.vibor1.GetComponent<Slider>().maxValue / 100f * 10f;
			return;
		}
		if (this.Vibor == 3f)
		{
			this.vibor3.GetComponent<Slider>().value = this.vibor3.GetComponent<Slider>().value - this.vibor3.GetComponent<Slider>().maxValue / 100f * 10f;
			return;
		}
		if (this.Vibor == 4f)
		{
			this.vibor4.GetComponent<Slider>().value = this.vibor4.GetComponent<Slider>().value - this.vibor4.GetComponent<Slider>().maxValue / 100f * 10f;
			return;
		}
		if (this.Vibor == 6f)
		{
			if (this.vibor6.GetComponent<Dropdown>().value == 0)
			{
				this.vibor6.GetComponent<Dropdown>().value = 5;
				return;
			}
			this.vibor6.GetComponent<Dropdown>().value = this.vibor6.GetComponent<Dropdown>().value - 1;
			return;
		}
		else if (this.Vibor == 7f)
		{
			if (this.vibor7.GetComponent<Dropdown>().value == 0)
			{
				this.vibor7.GetComponent<Dropdown>().value = 4;
				return;
			}
			this.vibor7.GetComponent<Dropdown>().value = this.vibor7.GetComponent<Dropdown>().value - 1;
			return;
		}
		else if (this.Vibor == 8f)
		{
			if (this.vibor8.GetComponent<Dropdown>().value == 0)
			{
				this.vibor8.GetComponent<Dropdown>().value = 1;
				return;
			}
			this.vibor8.GetComponent<Dropdown>().value = this.vibor8.GetComponent<Dropdown>().value - 1;
			return;
		}
		else
		{
			if (this.Vibor != 9f)
			{
				return;
			}
			if (this.vibor9.GetComponent<Dropdown>().value == 0)
			{
				this.vibor9.GetComponent<Dropdown>().value = 8;
				return;
			}
			this.vibor9.GetComponent<Dropdown>().value = this.vibor9.GetComponent<Dropdown>().value - 1;
			return;
		}
	}
	/// <summary>
	/// Activates the current row with Card1. Row 2 clicks its button and reroutes Menu to
	/// Uprav_exti, row 5 flips its Toggle, and rows 10 and 11 click their buttons. All other rows
	/// do nothing.
	/// </summary>
	public void Selected_void()
	{
		if (this.Vibor == 2f)
		{
			// Both handlers are removed before OnMenuUprav is added, so pressing row 2 repeatedly
			// still leaves only one handler on Menu. Removing a handler that is not attached does
			// nothing.
			this.InputActions.UI.Menu.performed -= this.OnMenuBack;
			this.InputActions.UI.Menu.performed -= this.OnMenuUprav;
			this.InputActions.UI.Menu.performed += this.OnMenuUprav;
			this.vibor2.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 5f)
		{
			if (this.vibor5.GetComponent<Toggle>().isOn)
			{
				this.vibor5.GetComponent<Toggle>().isOn = false;
				return;
			}
			this.vibor5.GetComponent<Toggle>().isOn = true;
			return;
		}
		else if (this.Vibor == 10f)
		{
			this.vibor10.GetComponent<Button>().onClick.Invoke();
			return;
		}
		else if (this.Vibor == 11f)
		{
			this.vibor11.GetComponent<Button>().onClick.Invoke();
		}
	}
	/// <summary>
	/// Reached through OnMenuBack, the default Menu binding.
	/// </summary>
	public void Back()
	{
		this.MenuKn.Settings();
	}
	/// <summary>
	/// Undoes the row-2 rerouting in the same remove-both-then-add order, so Menu calls Back again.
	/// Only then is Open_up called on the menu object.
	/// </summary>
	public void Uprav_exti()
	{
		this.InputActions.UI.Menu.performed -= this.OnMenuUprav;
		this.InputActions.UI.Menu.performed -= this.OnMenuBack;
		this.InputActions.UI.Menu.performed += this.OnMenuBack;
		this.MenuKn.Open_up();
	}
	private void OnMenuBack(InputAction.CallbackContext context)
	{
		this.Back();
	}
	private void OnMenuUprav(InputAction.CallbackContext context)
	{
		this.Uprav_exti();
	}
}
