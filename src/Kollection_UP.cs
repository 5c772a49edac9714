/*
 * Lets the gamepad Right action press a UI button. Each performed Right invokes onClick on
 * vibor1's Button while this component is enabled.
 */
using UnityEngine.InputSystem;
using UnityEngine;
using UnityEngine.UI;

public class Kollection_UP : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;

    public GameObject vibor1;



    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        InputActions.UI.Right.performed += context => Right();
    }

    private void OnEnable()
    {
        InputActions.Enable();
    }



    private void OnDisable()
    {
        InputActions.Disable();
    }


    public void Right()
    {
        vibor1.GetComponent<Button>().onClick.Invoke();

    }
}
