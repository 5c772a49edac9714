/*
 * Drives gamepad selection across five on-screen choices. Each choice is paired with a Jet object
 * whose Animator bool "jet" marks whether that choice can be picked. Left and Right input actions
 * step the shared Vibor index. They fire "Selected" on the chosen choice's Animator and "Normal"
 * on the other four, and recurse past choices that are inactive or whose Jet flag is false. The
 * Card1 action calls Selected_void, which clicks the highlighted choice's Button if it is
 * available and then moves the highlight back to slot 1. The input actions are built in Awake and
 * switched on and off with the component, or through InputEnable and InputDisable.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;

public class Gamepad_OTL : MonoBehaviour
{
    /// <summary>
    /// Created in Awake, which Unity runs before this component's OnEnable, so the Enable call
    /// there finds it assigned.
    /// </summary>
    GamepadMouseCursorUIActions InputActions;

    /// <summary>
    /// The five selectable choices. Each needs an Animator with "Normal" and "Selected" triggers,
    /// and a Button for Selected_void.
    /// </summary>
    public GameObject vibor1;
    public GameObject vibor2;
    public GameObject vibor3;
    public GameObject vibor4;
    public GameObject vibor5;

    /// <summary>
    /// Jet1 to Jet5 pair with vibor1 to vibor5 by number. A choice counts as available only when
    /// its Jet Animator's bool "jet" is true.
    /// </summary>
    public GameObject Jet1;
    public GameObject Jet2;
    public GameObject Jet3;
    public GameObject Jet4;
    public GameObject Jet5;

    /// <summary>
    /// Currently highlighted slot, 1 to 5. Any other value, including the default 0, falls into the
    /// final else of both Right and Left, which set it to 1.
    /// </summary>
    public float Vibor;


    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Left.performed += context => { Left(); };
        InputActions.UI.Right.performed += context => { Right(); };
        InputActions.UI.Card1.performed += context => { Selected_void(); };
    }
    private void OnEnable()
    {
        InputActions.Enable();
    }
    private void OnDisable()
    {
        InputActions.Disable();
    }
    /// <summary>
    /// Lets other scripts mute and restore this component's gamepad navigation without disabling
    /// the component.
    /// </summary>
    public void InputDisable()
    {
        InputActions.Disable();
    }
    public void InputEnable()
    {
        InputActions.Enable();
    }
    /// <summary>
    /// Moves the highlight one slot right. Slots 2 to 4 are checked after they are highlighted, and
    /// an unavailable one makes the method call itself. From slot 1, with slot 2 unavailable and
    /// slot 3 available, it ends on 3 after briefly triggering "Selected" on 2.
    /// </summary>
    public void Right()
    {
        if (Vibor == 1)
        {
            Vibor = 2;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");

            // The empty branch means slot 2 is available and the move stops here; otherwise keep
            // moving right.
            if (vibor2.activeSelf && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            {
            }
            else
            {
                Right();
            }
        }
        else if (Vibor == 2)
        {
            Vibor = 3;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor3.activeSelf && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            {
            }
            else
            {
                Right();
            }
        }
        else if (Vibor == 3)
        {
            Vibor = 4;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor4.activeSelf && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            {
            }
            else
            {
                Right();
            }
        }
        else if (Vibor == 4)
        {
            // Slot 5 is taken with no availability check, so rightward recursion from any earlier
            // slot ends here at the latest.
            Vibor = 5;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Selected");
        }
        else
        {
            // Wraps from slot 5, or from an out-of-range value, back to slot 1, again without
            // checking availability.
            Vibor = 1;

            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
        }
    }
    /// <summary>
    /// Mirror of Right, moving left. Slots 4 down to 2 are skipped when inactive or when their Jet
    /// flag is false. Slot 1 is taken unchecked, which ends the recursion. There is no wrap, so
    /// Left from slot 1 stays on 1.
    /// </summary>
    public void Left()
    {
        if (Vibor == 5)
        {
            Vibor = 4;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");


            if (vibor4.activeSelf && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            {
            }
            else
            {
                Left();
            }
        }
        else if (Vibor == 4)
        {
            Vibor = 3;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");


            if (vibor3.activeSelf && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            {
            }
            else
            {
                Left();
            }
        }
        else if (Vibor == 3)
        {
            Vibor = 2;

            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor2.activeSelf && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            {
            }
            else
            {
                Left();
            }
        }
        else if (Vibor == 2)
        {
            Vibor = 1;

            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        {
            Vibor = 1;

            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
        }

    }
    /// <summary>
    /// Bound to the Card1 action. Clicks at most one Button: the one whose slot equals Vibor, and
    /// only if its GameObject is active and its Jet flag is true.
    /// </summary>
    public void Selected_void()
    {
        if (vibor1.activeSelf && Vibor == 1 && Jet1.GetComponent<Animator>().GetBool("jet"))
        {
            vibor1.GetComponent<Button>().onClick.Invoke();
        }
        else if (vibor2.activeSelf && Vibor == 2 && Jet2.GetComponent<Animator>().GetBool("jet"))
        {
            vibor2.GetComponent<Button>().onClick.Invoke();
        }
        else if (vibor3.activeSelf && Vibor == 3 && Jet3.GetComponent<Animator>().GetBool("jet"))
        {
            vibor3.GetComponent<Button>().onClick.Invoke();
        }
        else if (vibor4.activeSelf && Vibor == 4 && Jet4.GetComponent<Animator>().GetBool("jet"))
        {
            vibor4.GetComponent<Button>().onClick.Invoke();
        }
        else if (vibor5.activeSelf && Vibor == 5 && Jet5.GetComponent<Animator>().GetBool("jet"))
        {
            vibor5.GetComponent<Button>().onClick.Invoke();
        }

        // The highlight returns to slot 1 whether or not a click happened.
        Vibor = 1;

        vibor1.GetComponent<Animator>().SetTrigger("Selected");
        vibor2.GetComponent<Animator>().SetTrigger("Normal");
        vibor3.GetComponent<Animator>().SetTrigger("Normal");
        vibor4.GetComponent<Animator>().SetTrigger("Normal");
        vibor5.GetComponent<Animator>().SetTrigger("Normal");


    }
}
