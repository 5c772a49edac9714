/*
 * Routes the Card1 and Probel input actions to Vibor_BED.Bedstvie_Podt. Bed_Podt then disables
 * this component, whose OnDisable turns the actions off, so one press acts once until the
 * component is enabled again. IA_En and IA_Dis toggle only the actions.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PressF3 : MonoBehaviour {
    public Vibor_BED Vibor_BED;
    GamepadMouseCursorUIActions InputActions; 
    void Awake() {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Card1.performed += context => { Bed_Podt(); };
        InputActions.UI.Probel.performed += context => { Bed_Podt(); };
    }


    void OnEnable()
    {
        InputActions.Enable();
        
    }

    void OnDisable()
    {
        InputActions.Disable();

    }
    public void Bed_Podt()
    {
        Vibor_BED.Bedstvie_Podt();
        gameObject.GetComponent<PressF3>().enabled = false;
    }
    public void IA_En()
    {
        InputActions.Enable();
    }
    public void IA_Dis()
    {
        InputActions.Disable();
    }
}
