/*
 * Fires the Animator's "Selected" trigger on the first Card1 press, then disables this component;
 * its OnDisable turns the input actions off, so further presses do not fire the trigger again.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class Upravlen_F : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Card1.performed += context => Card_en();
    }
    private void OnEnable()
    {
        InputActions.Enable();
    }
    private void OnDisable()
    {
        InputActions.Disable();
    }
    public void Card_en()
    {
        GetComponent<Animator>().SetTrigger("Selected");
        GetComponent<Upravlen_F>().enabled = false;
    }
}
