/*
 * Drives a three-item vertical menu from gamepad input. The cursor Vibor holds 1, 2 or 3. Up and
 * Down move it around a ring, fire the Animator trigger Selected on the chosen item and fire
 * Normal on the other two. Card1 invokes the Button click of the chosen item, and Menu calls
 * MENU.Back. Input callbacks are attached once in Awake and only fire while the component is
 * enabled.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class SAVE_UP : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;

    public GameObject vibor1;
    public GameObject vibor2;
    public GameObject vibor3;
    public GameObject Hight;
    public GameObject Select;
    public MENU MENU;

    /// <summary>
    /// A float used as a whole-number index. Values other than 1, 2 or 3 make Down, UP and
    /// Selected_void play their sound but do nothing else.
    /// </summary>
    public float Vibor;


    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Up.performed += context => UP();
        InputActions.UI.Down.performed += context => Down();

        InputActions.UI.Card1.performed += context => Selected_void();
        InputActions.UI.Menu.performed += context => Back();


    }



    private void OnEnable()
    {
        InputActions.Enable();
        // Each enable restarts the cursor on the first item, whatever was selected when the menu
        // was last closed.
        Vibor = 1;
        vibor1.GetComponent<Animator>().SetTrigger("Selected");
        vibor2.GetComponent<Animator>().SetTrigger("Normal");
        vibor3.GetComponent<Animator>().SetTrigger("Normal");
    }



    private void OnDisable()
    {
        InputActions.Disable();
    }






    public void Down ()
    {
        Hight.GetComponent<AudioSource>().Play();
        // Down wraps from 3 to 1. UP runs the ring the other way: 1 to 3 to 2 to 1.
        if (Vibor == 1)
        {
            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (Vibor == 2)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
        }
        else if (Vibor == 3)
        {
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
        }
    }



    public void UP()
    {
        Hight.GetComponent<AudioSource>().Play();
        if (Vibor == 1)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
        }
        else if (Vibor == 3)
        {
            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
        }
        else if (Vibor == 2)
        {
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
        }
    }


    public void Selected_void()
    {
        // The sound plays before the click is invoked, even when Vibor matches no item.
        Select.GetComponent<AudioSource>().Play();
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
    }




    public void Back()
    {
        Select.GetComponent<AudioSource>().Play();
       // Plays the same Select sound and then hands control to MENU, which must be assigned.
       MENU.Back();    
    }


}
