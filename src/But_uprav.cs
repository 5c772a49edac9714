/*
 * Lets a gamepad press stand in for a click on this object's UI button: the Card1 action invokes
 * the button's click handlers, and the shared INFO flag on LocalizedText_dial_new is true only
 * while this component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.SimpleLocalization;
using UnityEngine.InputSystem;

public class But_uprav : MonoBehaviour
{

    private GamepadMouseCursorUIActions InputActions;
    private Button Button;

    private void Awake()
    {
        {
            InputActions = new GamepadMouseCursorUIActions();
            InputActions.UI.Card1.performed += context => Primenit();
        }
    }

    private void OnEnable()
    {
        LocalizedText_dial_new.INFO = true;
        InputActions.Enable();
    }

    private void OnDisable()
    {
        LocalizedText_dial_new.INFO = false;
        InputActions.Disable();
    }

   public void Primenit()
   {
      GetComponent<Button>().onClick.Invoke();

    }
}
