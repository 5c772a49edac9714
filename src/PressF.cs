/*
 * Turns a Card1 press from its own GamepadMouseCursorUIActions instance into one call to
 * vibor_POD.Poddergka_Act, after which the component switches itself off.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PressF : MonoBehaviour
{
    public Vibor_POD vibor_POD;
    public GameObject Card;
    private GamepadMouseCursorUIActions InputActions;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Card1.performed += context => Beru_card();
    }
    private void OnEnable()
    {
        InputActions.Enable();
    }
    private void OnDisable()
    {
        InputActions.Disable();
    }
    public void Beru_card()
    {
        vibor_POD.Poddergka_Act();
        // Disabling the component runs OnDisable, which turns the input actions off, so later
        // presses stop reaching Beru_card.
        GetComponent<PressF>().enabled = false;
    }
    public void IA_En()
    {
        InputActions.Enable();
    }
    public void IA_Dis()
    {
        InputActions.Disable();
    }
}
