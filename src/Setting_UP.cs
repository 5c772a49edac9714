/*
 * Drives a settings screen from gamepad or keyboard input. Awake builds the input actions and
 * wires up, down, left, right, confirm and menu to this class, and OnEnable turns them on and
 * resets the cursor to row 1. Up and Down move a cursor over eleven rows, kept in Vibor and
 * mirrored into the "Vibor" integer of the Strelka animator. Left and Right adjust the slider or
 * dropdown on the current row, and Selected_void presses or toggles it. Menu goes back through
 * MENU.Back, or, after row 2 is confirmed, closes that screen through MENU.Exit_Uprav.
 */
using UnityEngine;
using FileBasedPrefs;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using TMPro;

public class Setting_UP : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and enabled and disabled with this component. All handlers are attached
    /// once in Awake, except the Menu handler, which is swapped at run time.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;
    public GameObject vibor1, vibor2, vibor3, vibor4, vibor5, vibor6, vibor7, vibor8, vibor9, vibor10, vibor11, Hight, Select, Strelka;
    /// <summary>
    /// Cursor row, 1 to 11. The handlers compare it only against whole numbers, so a value outside
    /// that range or with a fraction matches no branch, and the call only plays its sound.
    /// </summary>
    public float Vibor = 0;
    public MENU MENU;

    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        //Menu
        InputActions.UI.Up.performed += context => UP();
        InputActions.UI.Down.performed += context => Down();
        InputActions.UI.Right.performed += context => Right();
        InputActions.UI.Left.performed += context => Left();
        InputActions.UI.Card1.performed += context => Selected_void();
        // Menu is wired to the named method OnMenuBack rather than a lambda like the lines above.
        // That way the same delegate can later be removed with -= and replaced by OnMenuUprav; the
        // lambdas are never removed.
        InputActions.UI.Menu.performed += OnMenuBack;
    }

    private void OnMenuBack(InputAction.CallbackContext context)
    {
        Back();
    }

    /// <summary>
    /// Menu handler used after row 2 is confirmed; Selected_void attaches it and Uprav_exti removes
    /// it again.
    /// </summary>
    private void OnMenuUprav(InputAction.CallbackContext context)
    {
        Uprav_exti();
    }

    private void OnEnable()
    {
        InputActions.Enable();
        // Each time the screen is enabled, the cursor and the arrow animation return to row 1, so
        // the row from a previous visit is not kept.
        Vibor = 1;
        Strelka.GetComponent<Animator>().SetInteger("Vibor", 1);
    }

    private void OnDisable()
    {
        InputActions.Disable();
    }

    /// <summary>
    /// Moves the cursor one row down and wraps from 11 back to 1: for example, 10 goes to 11, then
    /// 11 goes to 1. The navigation sound plays even when Vibor matches no branch.
    /// </summary>
    public void Down()
    {
        Hight.GetComponent<AudioSource>().Play();
        if (Vibor == 1)
        {
            Vibor = 2;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 2);
        }
        else if (Vibor == 2)
        {
            Vibor = 3;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 3);
        }
        else if (Vibor == 3)
        {
            Vibor = 4;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 4);
        }
        else if (Vibor == 4)
        {
            Vibor = 5;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 5);
        }
        else if (Vibor == 5)
        {
            Vibor = 6;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 6);
        }
        else if (Vibor == 6)
        {
            Vibor = 7;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 7);
        }
        else if (Vibor == 7)
        {
            Vibor = 8;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 8);
        }
        else if (Vibor == 8)
        {
            Vibor = 9;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 9);
        }
        else if (Vibor == 9)
        {
            Vibor = 10;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 10);
        }
        else if (Vibor == 10)
        {
            Vibor = 11;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 11);
        }
        else if (Vibor == 11)
        {
            Vibor = 1;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 1);
        }
    }

    /// <summary>
    /// Mirror of Down: moves one row up and wraps from 1 to 11.
    /// </summary>
    public void UP()
    {
        Hight.GetComponent<AudioSource>().Play();
        if (Vibor == 1)
        {
            Vibor = 11;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 11);
        }
        else if (Vibor == 11)
        {
            Vibor = 10;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 10);
        }
        else if (Vibor == 10)
        {
            Vibor = 9;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 9);
        }
        else if (Vibor == 9)
        {
            Vibor = 8;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 8);
        }
        else if (Vibor == 8)
        {
            Vibor = 7;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 7);
        }
        else if (Vibor == 7)
        {
            Vibor = 6;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 6);
        }
        else if (Vibor == 6)
        {
            Vibor = 5;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 5);
        }
        else if (Vibor == 5)
        {
            Vibor = 4;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 4);
        }
        else if (Vibor == 4)
        {
            Vibor = 3;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 3);
        }
        else if (Vibor == 3)
        {
            Vibor = 2;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 2);
        }
        else if (Vibor == 2)
        {
            Vibor = 1;
            Strelka.GetComponent<Animator>().SetInteger("Vibor", 1);
        }
    }

    /// <summary>
    /// Raises the value on slider rows 1, 3 and 4, or steps to the next option on dropdown rows 6
    /// to 9. Rows 2, 5, 10 and 11 only play the sound.
    /// </summary>
    public void Right()
    {
        Hight.GetComponent<AudioSource>().Play();
        if (Vibor == 1)
        {
            // The step is a tenth of maxValue, not of the slider's range: with maxValue 1 each
            // press adds 0.1, and with maxValue 100 it adds 10. A Unity Slider clamps the result
            // to its limits.
            vibor1.GetComponent<Slider>().value = vibor1.GetComponent<Slider>().value + vibor1.GetComponent<Slider>().maxValue / 100 * 10;
        }
        else if (Vibor == 3)
        {
            vibor3.GetComponent<Slider>().value = vibor3.GetComponent<Slider>().value + vibor3.GetComponent<Slider>().maxValue / 100 * 10;
        }
        else if (Vibor == 4)
        {
            vibor4.GetComponent<Slider>().value = vibor4.GetComponent<Slider>().value + vibor4.GetComponent<Slider>().maxValue / 100 * 10;
        }
        else if (Vibor == 6)
        {
            // Each dropdown wraps from its last index to 0. That last index is written out per row
            // (5, 7 and 9 use 5, 4, 1 and 8 here), so it must equal the option count minus one,
            // for example six options on row 6.
            if (vibor6.GetComponent<Dropdown>().value == 5)
            {
                vibor6.GetComponent<Dropdown>().value = 0;
                }
                else
                {
                vibor6.GetComponent<Dropdown>().value = vibor6.GetComponent<Dropdown>().value + 1;
            }
        }
        else if (Vibor == 7)
        {
            if (vibor7.GetComponent<Dropdown>().value == 4)
            {
                vibor7.GetComponent<Dropdown>().value = 0;
            }
            else
            {
                vibor7.GetComponent<Dropdown>().value = vibor7.GetComponent<Dropdown>().value + 1;
            }
        }
        else if (Vibor == 8)
        {
            if (vibor8.GetComponent<Dropdown>().value == 1)
            {
                vibor8.GetComponent<Dropdown>().value = 0;
            }
            else
            {
                vibor8.GetComponent<Dropdown>().value = vibor8.GetComponent<Dropdown>().value + 1;
            }
        }
        else if (Vibor == 9)
        {
            if (vibor9.GetComponent<Dropdown>().value == 8)
            {
                vibor9.GetComponent<Dropdown>().value = 0;
            }
            else
            {
                vibor9.GetComponent<Dropdown>().value = vibor9.GetComponent<Dropdown>().value + 1;
            }
        }
    }

    /// <summary>
    /// Reverse of Right: slider rows lose a tenth of maxValue, and dropdown rows step back,
    /// wrapping from 0 to the same last index that Right wraps from.
    /// </summary>
    public void Left()
    {
        Hight.GetComponent<AudioSource>().Play();
        if (Vibor == 1)
            {
            vibor1.GetComponent<Slider>().value = vibor1.GetComponent<Slider>().value - (vibor1.GetComponent<Slider>().maxValue / 100 * 10);
            }
        else if (Vibor == 3)
        {
            vibor3.GetComponent<Slider>().value = vibor3.GetComponent<Slider>().value - (vibor3.GetComponent<Slider>().maxValue / 100 * 10);
        }
        else if (Vibor == 4)
        {
            vibor4.GetComponent<Slider>().value = vibor4.GetComponent<Slider>().value - (vibor4.GetComponent<Slider>().maxValue / 100 * 10);
        }
        else if (Vibor == 6)
        {
            if (vibor6.GetComponent<Dropdown>().value == 0)
            {
                vibor6.GetComponent<Dropdown>().value = 5;
            }
            else
            {
                vibor6.GetComponent<Dropdown>().value = vibor6.GetComponent<Dropdown>().value - 1;
            }
        }
        else if (Vibor == 7)
        {
            if (vibor7.GetComponent<Dropdown>().value == 0)
            {
                vibor7.GetComponent<Dropdown>().value = 4;
            }
            else
            {
                vibor7.GetComponent<Dropdown>().value = vibor7.GetComponent<Dropdown>().value - 1;
            }
        }
        else if (Vibor == 8)
        {
            if (vibor8.GetComponent<Dropdown>().value == 0)
            {
                vibor8.GetComponent<Dropdown>().value = 1;
            }
            else
            {
                vibor8.GetComponent<Dropdown>().value = vibor8.GetComponent<Dropdown>().value - 1;
            }
        }
        else if (Vibor == 9)
        {
            if (vibor9.GetComponent<Dropdown>().value == 0)
            {
                vibor9.GetComponent<Dropdown>().value = 8;
            }
            else
            {
                vibor9.GetComponent<Dropdown>().value = vibor9.GetComponent<Dropdown>().value - 1;
            }
        }
    }

    /// <summary>
    /// Confirm action: plays the select sound and then acts on the current row; rows not named
    /// below do nothing more.
    /// </summary>
    public void Selected_void()
    {
        Select.GetComponent<AudioSource>().Play();
        if (Vibor == 2)
        {
            // While the controls are open, Menu runs only Uprav_exti, which hands Menu back to Back.
            InputActions.UI.Menu.performed -= OnMenuBack;
            // Removing both handlers before adding OnMenuUprav leaves exactly one Menu handler
            // even if row 2 is confirmed twice; removing a handler that is not attached does
            // nothing.
            InputActions.UI.Menu.performed -= OnMenuUprav;
            InputActions.UI.Menu.performed += OnMenuUprav;
            vibor2.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 5)
        {
            // Flips the toggle on row 5. Setting isOn from code raises the toggle's value-changed
            // event, just as a click does.
            if (vibor5.GetComponent<Toggle>().isOn == true)
            {
                vibor5.GetComponent<Toggle>().isOn = false;
            }
            else
            {
                vibor5.GetComponent<Toggle>().isOn = true;
            }
        }
        else if (Vibor == 10)
        {
            vibor10.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 11)
        {
            vibor11.GetComponent<Button>().onClick.Invoke();
        }
    }

    /// <summary>
    /// Plays the select sound, then leaves through MENU.Back; this is what Menu runs until row 2 is
    /// confirmed and after Uprav_exti.
    /// </summary>
    public void Back()
    {
        Select.GetComponent<AudioSource>().Play();
        MENU.Back();
    }

    /// <summary>
    /// Removes the Uprav_exti handler from Menu and keeps a single Back handler before calling
    /// MENU.Exit_Uprav.
    /// </summary>
    public void Uprav_exti()
    {
        InputActions.UI.Menu.performed -= OnMenuUprav;
        InputActions.UI.Menu.performed -= OnMenuBack;
        InputActions.UI.Menu.performed += OnMenuBack;
        // Menu is rebound before MENU.Exit_Uprav runs, so the next Menu press goes through Back
        // rather than calling Exit_Uprav again.
        MENU.Exit_Uprav();
    }
}
