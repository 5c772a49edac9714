/*
 * Binds the Card1 action to Bed_next, which rolls the die through dice.PlayDiceBez and disables
 * this component so that OnDisable turns the actions off. Re-enabling the component turns them
 * back on. InpudDis and InputEn switch only the actions.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class Shift2 : MonoBehaviour
{
    public Dice_bez dice;
    GamepadMouseCursorUIActions InputActions;
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Card1.performed += context => { Bed_next(); };
    }
    void OnEnable()
    {
        InputActions.Enable();
        gameObject.GetComponent<Shift2>().enabled = true;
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
        dice.PlayDiceBez();
        gameObject.GetComponent<Shift2>().enabled = false;
    }
}
