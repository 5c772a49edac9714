/*
 * Moves a highlight through six buttons with the Up and Down actions and presses the highlighted
 * one on Card1. Awake wires the three actions once. OnEnable enables them and puts the highlight
 * on entry 1, and OnDisable disables them. Vibor is the only state, shared by UP, Down and
 * Selected_void, and every move fires Selected on one Animator and Normal on the other five.
 * InputDisable and InputEnable let other code pause and resume the actions while the component
 * stays enabled. There is no Menu binding, no sound and no saved-data gate, so any highlighted
 * entry can always be pressed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;


public class Menu_uprav_game : MonoBehaviour
{
    /// <summary>
    /// Owned by this component alone; both OnDisable and InputDisable turn off this same instance.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;
   
    public GameObject vibor1;
    public GameObject vibor2;
    public GameObject vibor3;
    public GameObject vibor4;
    public GameObject vibor5;
    public GameObject vibor6;
    /// <summary>
    /// Highlighted entry, 1 to 6, stored as a float but only ever set to whole numbers in this
    /// class, so the equality tests are exact.
    /// </summary>
    public float Vibor;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        InputActions.UI.Up.performed += context => UP();
        InputActions.UI.Down.performed += context => Down();
        // Only three actions are bound, so Menu presses reach no handler in this component.
        InputActions.UI.Card1.performed += context => Selected_void();
    }



    void OnEnable()
    {
        InputActions.Enable();

        // Resetting on enable makes each reopening start at entry 1; InputEnable does not do this,
        // so resuming after InputDisable keeps the previous highlight.
        Vibor = 1;
        vibor1.GetComponent<Animator>().SetTrigger("Selected");
        vibor2.GetComponent<Animator>().SetTrigger("Normal");
        vibor3.GetComponent<Animator>().SetTrigger("Normal");
        vibor4.GetComponent<Animator>().SetTrigger("Normal");
        vibor5.GetComponent<Animator>().SetTrigger("Normal");
        vibor6.GetComponent<Animator>().SetTrigger("Normal");


    }

    void OnDisable()
    {
        InputActions.Disable();

    }
    /// <summary>
    /// Stops all three handlers without disabling the component, so OnDisable and OnEnable do not
    /// run and Vibor is not reset.
    /// </summary>
    public void InputDisable()
    {
        InputActions.Disable();

    }

    /// <summary>
    /// Re-enables the same action instance without checking whether the component itself is
    /// enabled, so input resumes either way.
    /// </summary>
    public void InputEnable()
    {
        InputActions.Enable();

    }




    /// <summary>
    /// Steps the highlight forward one entry per press, with 6 wrapping to 1. The else-if chain
    /// makes only one branch run: with plain ifs, a press starting at 1 would cascade through 2, 3,
    /// 4, 5 and 6 and end back on 1.
    /// </summary>
    public void Down()
    {

        if (Vibor == 1)
        {
            Vibor = 2;
            // All six triggers are set on every step, not just the old and new entry, so the
            // result does not depend on which entry was highlighted before.
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");



        }
        else if (Vibor == 2)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");


        }
        else if (Vibor == 3)
        {
            Vibor = 4;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");




        }
        else if (Vibor == 4)
        {
            Vibor = 5;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Selected");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");



        }
        else if (Vibor == 5)
        {
            Vibor = 6;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Selected");

        }
        else if (Vibor == 6)
        {
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");

        }



    }




    /// <summary>
    /// Steps backward: 1 wraps to 6, and each other press lowers Vibor by one; for example, 4
    /// becomes 3 with entry 3 set to Selected.
    /// </summary>
    public void UP()
    {
        if (Vibor == 1)
        {
            Vibor = 6;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Selected");


        }
        else if (Vibor == 6)
        {
            Vibor = 5;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Selected");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");


        }
        else if (Vibor == 5)
        {
            Vibor = 4;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");




        }
        else if (Vibor == 4)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");



        }
        else if (Vibor == 3)
        {

            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");

        }
        else if (Vibor == 2)
        {
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");


        }

    }
    /// <summary>
    /// Invokes the highlighted Button's onClick listeners directly; with Vibor outside 1 to 6,
    /// nothing is pressed.
    /// </summary>
    public void Selected_void()
    {
        if (Vibor == 1)
        {
            vibor1.GetComponent<Button>().onClick.Invoke();



        }
        else if (Vibor == 2)
        {
            vibor2.GetComponent<Button>().onClick.Invoke();


        }
        else if (Vibor == 3)
        {
            vibor3.GetComponent<Button>().onClick.Invoke();


        }
        else if (Vibor == 4)
        {
            vibor4.GetComponent<Button>().onClick.Invoke();




        }
        else if (Vibor == 5)
        {
            vibor5.GetComponent<Button>().onClick.Invoke();



        }
        else if (Vibor == 6)
        {
            vibor6.GetComponent<Button>().onClick.Invoke();

        }
    }
}
