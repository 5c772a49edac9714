/*
 * Binds Card1 to Bed_next, which calls script.Bedstvie_Podt on Vibor_BED and then disables this
 * component, turning the input actions off through OnDisable. Another press has no effect until
 * the component is enabled again. InpudDis and InputEn toggle only the actions, leaving the
 * component as it is.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class Shift4 : MonoBehaviour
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
        gameObject.GetComponent<Shift4>().enabled = true;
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
        script.Bedstvie_Podt();
        gameObject.GetComponent<Shift4>().enabled = false;
    }
}
