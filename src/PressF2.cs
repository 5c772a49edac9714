/*
 * Sends every Card1 press to Vibor_POD.Poddergka_Podt while its input actions are enabled; unlike
 * PressF it never disables itself, so repeated presses repeat the call. IA_En and IA_Dis let other
 * code switch input without disabling the component.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PressF2 : MonoBehaviour
{
    public Vibor_POD Vibor_POD;
    public GameObject Card;
    private GamepadMouseCursorUIActions InputActions;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Card1.performed += context => Podt_card();
    }
    private void OnEnable()
    {
        InputActions.Enable();
    }
    private void OnDisable()
    {
        InputActions.Disable();
    }
    public void Podt_card()
    {
        Vibor_POD.Poddergka_Podt();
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
