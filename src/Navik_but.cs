/*
 * Lets the gamepad NAVIK action press the Button on this GameObject, and sets the localization
 * INFO flag true while enabled and false while disabled. Each frame, Update turns the actions off
 * while Navig_dial.NAV_obyth is true, so NAVIK only clicks when that flag is false.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
public class Navik_but : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;


    private Button Button;
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.NAVIK.performed +=
            context => Primenit();
    }
    private void OnEnable()
    {


        Assets.SimpleLocalization.LocalizedText_dial_new.INFO = true;

        InputActions.Enable();
    }
    private void OnDisable()
    {


        Assets.SimpleLocalization.LocalizedText_dial_new.INFO = false;

        InputActions.Disable();
    }

    public void Primenit()
    {
        // Invoking onClick runs every listener attached to the button, just as a pointer click
        // would.
        GetComponent<Button>().onClick.Invoke();
    }
    public void Update()
    {
          
        
                if (Navig_dial.NAV_obyth == true)
                {
                    InputActions.Disable();


                }
                else
                {
                    InputActions.Enable();
                }
           

    }
}
