/*
 * Same gamepad selector as the five-button version, here for four buttons. Left and Right cycle
 * Vibor through 1 to 4 and rewrite the Sel animator flag on every button, and Card1 marks the
 * chosen one with En and clicks it. The input actions are created and bound in Awake, then enabled
 * and disabled with the component.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class Gamepad_2 : MonoBehaviour
{
	/// <summary>
	/// Action set created in Awake; OnEnable relies on it already existing.
	/// </summary>
	private GamepadMouseCursorUIActions InputActions;

	public GameObject BUT1;

	public GameObject BUT2;

	public GameObject BUT3;

	public GameObject BUT4;

	/// <summary>
	/// Selected button, 1 to 4, starting from the Inspector value. A value outside that range,
	/// including the default 0, is sent to 1 by Right and to 4 by Left, and SelectVibor ignores it.
	/// </summary>
	public float Vibor;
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
	/// Steps right through 1, 2, 3 and 4, setting Sel true on the new button and false on the other
	/// three.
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
			return;
		}
		if (this.Vibor == 2f)
		{
			this.Vibor = 3f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 3f)
		{
			this.Vibor = 4f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", true);
			return;
		}
		// Fallthrough for 4 and any unmatched value: wrap to button 1.
		this.Vibor = 1f;
		this.BUT1.GetComponent<Animator>().SetBool("Sel", true);
		this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
	}
	/// <summary>
	/// Steps left from 4 down to 1, with 1 or any unmatched value wrapping to 4.
	/// </summary>
	public void ViborL()
	{
		if (this.Vibor == 4f)
		{
			this.Vibor = 3f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 3f)
		{
			this.Vibor = 2f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		if (this.Vibor == 2f)
		{
			this.Vibor = 1f;
			this.BUT1.GetComponent<Animator>().SetBool("Sel", true);
			this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
			this.BUT4.GetComponent<Animator>().SetBool("Sel", false);
			return;
		}
		this.Vibor = 4f;
		this.BUT1.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT2.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT3.GetComponent<Animator>().SetBool("Sel", false);
		this.BUT4.GetComponent<Animator>().SetBool("Sel", true);
	}
	/// <summary>
	/// Sets En only on the selected button, clears it on the other three, then invokes that
	/// button's onClick. The flags are written before the listeners run.
	/// </summary>
	public void SelectVibor()
	{
		if (this.Vibor == 1f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", true);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT1.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 2f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", true);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 3f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", true);
			this.BUT4.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Button>().onClick.Invoke();
			return;
		}
		if (this.Vibor == 4f)
		{
			this.BUT1.GetComponent<Animator>().SetBool("En", false);
			this.BUT2.GetComponent<Animator>().SetBool("En", false);
			this.BUT3.GetComponent<Animator>().SetBool("En", false);
			this.BUT4.GetComponent<Animator>().SetBool("En", true);
			this.BUT4.GetComponent<Button>().onClick.Invoke();
		}
	}
}
