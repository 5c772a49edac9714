/*
 * Maps two gamepad actions onto two assigned buttons: Brosok clicks the TAC button and Otladka
 * clicks the EDA button, and the actions listen only while this component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.SimpleLocalization;
using UnityEngine.InputSystem;

public class But_uprav1 : MonoBehaviour
{

    private GamepadMouseCursorUIActions InputActions;

    public GameObject EDA;
    public GameObject TAC;

    private void Awake()
    {

        // The actions are created once in Awake, which runs before OnEnable first enables them.
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Brosok.performed += context => TAC_act();
        InputActions.UI.Otladka.performed += context => EDA_act();
        
    }
   
    private void OnEnable()
    {
        InputActions.Enable();
    }

    private void OnDisable()
    {
        InputActions.Disable();
    }

    public void EDA_act()
    {
        EDA.GetComponent<Button>().onClick.Invoke();
    }
    
    public void TAC_act()
    {
        TAC.GetComponent<Button>().onClick.Invoke();
    }
}
