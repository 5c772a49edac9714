/*
 * Forwards the Otladka input action to FATE_Act on the OTLADKA reference assigned in the
 * Inspector, listening only while the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;
public class PressQ : MonoBehaviour
{
    public OTLADKA OTLADKA;
    GamepadMouseCursorUIActions InputActions;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Otladka.performed += context => { Fate_act(); };
    }
    private void OnEnable()
    {
        InputActions.Enable();
    }
    public void OnDisable()
    {
        InputActions.Disable();
    }
    public void Fate_act()
    {
        OTLADKA.FATE_Act();
    }
}
