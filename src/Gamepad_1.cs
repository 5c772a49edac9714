/*
 * Drives a row of five UI buttons from gamepad input: Left and Right move a selection index held
 * in Vibor, and Card1 presses the selected button. Awake binds the three input actions to ViborL,
 * ViborR and SelectVibor, so every highlight change or press goes through those methods. Vibor is
 * the only shared state. Each move rewrites the Sel animator flag on all five buttons, so exactly
 * one shows as selected after any Left or Right. Awake must run before OnEnable, because OnEnable
 * enables the action set that Awake creates.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class Gamepad_1 : MonoBehaviour
{
	/// <summary>
	/// Input action set owned by this component; it is created in Awake, then enabled and disabled
	/// along with the component.
	/// </summary>
	private GamepadMouseCursorUIActions InputActions;

	public GameObject BUT1;

	public GameObject BUT2;

	public GameObject BUT3;

	public GameObject BUT4;

	public GameObject BUT5;

	/// <summary>
	/// Selected button index, 1 to 5, with its starting value taken from the Inspector. Comparisons
	/// use exact float equality, which holds because only whole numbers are ever assigned. Any
	/// other value, such as the default 0, matches no branch: Right then selects 1, Left selects 5,
	/// and SelectVibor does nothing.
	/// </summary>
	public float Vibor;
	/// <summary>
	/// The anonymous delegates stay attached for the component's lifetime; input is silenced by
	/// disabling the actions in OnDisable, not by removing the delegates.
	/// </summary>
	private void Awake()
	{
        this.InputActions = new GamepadMouseCursorUIActions();
		this.InputActions.UI.Card1.performed += delegate(InputAction.CallbackContext context)
		{
			this.SelectVibor();
		};
		this.InputActions.UI.Left.performed += delegate(InputAction.CallbackContext context)
		{
			this.ViborL();
		};
		this.InputActions.UI.Right.performed += delegate(InputAction.CallbackContext context)
		{
			this.ViborR();
		};
	}
	private void OnEnable()
	{
		this.InputActions.Enable();
	}
	private void OnDisable()
	{
		this.InputActions.Disable();
	}
	/// <summary>
	/// Moves the selection one step right: 1 goes to 2, 2 to 3, 3 to 4 and 4 to 5. Every branch
	/// writes Sel on all five animators, so no earlier highlight is left on.
	/// </summary>
	public void ViborR()
	{
		if (this.Vibor == 1f)
		{
			this.Vibor = 2f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 2f)
		{
			this.Vibor = 3f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 3f)
		{
			this.Vibor = 4f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 4f)
		{
			this.Vibor = 5f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", true);
			return;
		}
		// Reached for 5 and for any unmatched value, which wraps the selection to the first
		// button.
		this.Vibor = 1f;
		this.BUT1.GetComponent<Animator>().SetBool("Sel", true);
		this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
	}
	/// <summary>
	/// Mirror of ViborR: 5 goes to 4, 4 to 3, 3 to 2 and 2 to 1, while 1 or any unmatched value
	/// wraps to 5.
	/// </summary>
	public void ViborL()
	{
		if (this.Vibor == 5f)
		{
			this.Vibor = 4f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 4f)
		{
			this.Vibor = 3f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 3f)
		{
			this.Vibor = 2f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 2f)
		{
			this.Vibor = 1f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT5.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		this.Vibor = 5f;
		this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT5.GetComponent<Animator>().SetBool("Sel", true);
	}
	/// <summary>
	/// Presses the selected button. It sets the En animator flag on that button only and clears En
	/// on the other four, then fires its Button.onClick listeners as a click would. Example: with
	/// Vibor 3, BUT3 gets En true, the rest false, and BUT3's onClick runs. Vibor itself is left
	/// unchanged.
	/// </summary>
	public void SelectVibor()
	{
		if (this.Vibor == 1f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", true);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT5.GetComponent<Animator>().SetBool("En", false);
			// The flags are written before onClick runs, so nothing the listeners do can stop them
			// from being set.
			this.BUT1.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 2f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", true);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT5.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 3f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", true);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT5.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 4f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", true);
			this.BUT5.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 5f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT5.GetComponent<Animator>().SetBool("En", true);
			this.BUT5.GetComponent<Button>().onClick.Invoke();
		}
	}
}
