/*
 * Binds the Brosok input action to SILA_DICE.Brosok_but, enables the action map while the
 * component is enabled and disables it when the component turns off; InpudDis and InputEn toggle
 * it by hand.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Shift : MonoBehaviour
{
	public DICE dice;
	public SILA_DICE SILA_DICE;
	private GamepadMouseCursorUIActions InputActions;

    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Brosok.performed += context => Brosok();
    }

    public void Brosok()
    {
        SILA_DICE.Brosok_but();
    }

    void OnEnable()
    {
        InputActions.Enable();
    }
    void OnDisable()
    {
        InputActions.Disable();
    }

    public void InpudDis()
    {
        InputActions.Disable();
    }

    public void InputEn()
    {
        InputActions.Enable();
    }
}
