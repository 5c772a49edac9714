/*
 * Works as a two-option chooser for the gamepad. Left and Right highlight Vibor1 or Vibor2 through
 * animator triggers and store the choice in vibor, and Card1 clicks the chosen button. The INFO
 * flag on LocalizedText_dial_new is true only while this component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.SimpleLocalization;
using UnityEngine.InputSystem;

public class Vibor_PAD : MonoBehaviour
{

    private GamepadMouseCursorUIActions InputActions;
    private Button Button;

    /// <summary>
    /// A value of 0 means nothing has been chosen yet, 1 is Vibor1 and 2 is Vibor2; the two move
    /// methods only ever set 1 or 2.
    /// </summary>
    public float vibor = 0f;
    public GameObject Vibor1;
    public GameObject Vibor2;

    private void Awake()
    {
        {
            InputActions = new GamepadMouseCursorUIActions();
            InputActions.UI.Card1.performed += context => Primenit();

            InputActions.UI.Left.performed += context => ViborL();
            InputActions.UI.Right.performed += context => ViborR();

        }
    }

    public void OnEnable()
    {
        LocalizedText_dial_new.INFO = true;
        InputActions.Enable();
    }

    public void OnDisable()
    {
        LocalizedText_dial_new.INFO = false;
        InputActions.Disable();
    }

    /// <summary>
    /// Whatever the current value, pressing right selects option 2 and swaps the two highlight
    /// triggers.
    /// </summary>
    public void ViborR()
    {
        if (vibor == 1)
        {
            vibor = 2;
            Vibor2.GetComponent<Animator>().SetTrigger("Highlighted");
            Vibor1.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        {
            vibor = 2;
            Vibor2.GetComponent<Animator>().SetTrigger("Highlighted");
            Vibor1.GetComponent<Animator>().SetTrigger("Normal");
        }
    }
   
    /// <summary>
    /// Pressing left selects option 1 from any state.
    /// </summary>
    public void ViborL()
    {

        if (vibor == 2)
        {
            vibor = 1;
            Vibor1.GetComponent<Animator>().SetTrigger("Highlighted");
            Vibor2.GetComponent<Animator>().SetTrigger("Normal");
        }
        else 
        {
            vibor = 1;
            Vibor1.GetComponent<Animator>().SetTrigger("Highlighted");
            Vibor2.GetComponent<Animator>().SetTrigger("Normal");
        }
    }

    public void Primenit()
    { 
        // While vibor is still 0, before any Left or Right press, Card1 clicks nothing.
        if(vibor == 1)
        {
              Vibor1.GetComponent<Button>().onClick.Invoke();
        }
        else if(vibor == 2)
        {
            Vibor2.GetComponent<Button>().onClick.Invoke();
        }
        
    }
}
