/*
 * Clicks the Button on this GameObject whenever the Story_card input action fires, listening only
 * while the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;

public class Gamepad_story : MonoBehaviour
{
    GamepadMouseCursorUIActions InputActions;
    private Button Button;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Story_card.performed += context => { Primenit(); };
    }
    private void OnEnable()
    {
        InputActions.Enable();
    }
    private void OnDisable()
    {
        InputActions.Disable();
    }
    public void Primenit()
    {
        GetComponent<Button>().onClick.Invoke();
    }
}
