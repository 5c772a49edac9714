/*
 * Binds Card1 to Bed_next, which calls script.Bezumie on Vibor_BED and then disables this
 * component. Disabling runs OnDisable and switches the input actions off, so the handler fires
 * once per enable. InpudDis and InputEn toggle input without touching the component.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class Shift3 : MonoBehaviour
{
    public Vibor_BED script;
    GamepadMouseCursorUIActions InputActions; // создаем объект содержащий все InputActions 
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Card1.performed += context => { Bed_next(); };
    }
    void OnEnable()
    {
        InputActions.Enable();
        gameObject.GetComponent<Shift3>().enabled = true;
    }
    public void OnDisable()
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
    public void Bed_next()
    {
        script.Bezumie();
        gameObject.GetComponent<Shift3>().enabled = false;
    }
}
