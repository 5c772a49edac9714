/*
 * Drives a four-entry load menu from gamepad or keyboard actions instead of the pointer. Awake
 * binds the Up, Down, Card1 and Menu actions to UP, Down, Selected_void and Back. OnEnable turns
 * the actions on and resets the highlight to entry 1, and OnDisable turns them off. Vibor holds
 * the highlighted entry, and every move rewrites the Animator triggers of all four entries so only
 * one shows Selected. Confirming clicks an entry's Button only when its FBPP flag equals 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;
public class LOAD_UP : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;
    public GameObject vibor1;
    public GameObject vibor2;
    public GameObject vibor3;
    public GameObject vibor4;
    public GameObject Hight;
    public GameObject Select;
    public MENU MENU;

    /// <summary>
    /// Highlighted entry, 1 to 4; any other value makes UP, Down and Selected_void change nothing
    /// apart from playing their sound.
    /// </summary>
    public float Vibor;
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        // The callback context is discarded, so each performed event makes one call to the
        // matching handler.
        InputActions.UI.Up.performed += context => UP();
        InputActions.UI.Down.performed += context => Down();
        InputActions.UI.Card1.performed += context => Selected_void();
        InputActions.UI.Menu.performed += context => Back();
    }





    void OnEnable()
    {
        InputActions.Enable();

        // Resetting here rather than in Awake means every reopening of the menu starts on the
        // first entry, whatever was highlighted when it closed.
        Vibor = 1;
        vibor1.GetComponent<Animator>().SetTrigger("Selected");
        vibor2.GetComponent<Animator>().SetTrigger("Normal");
        vibor3.GetComponent<Animator>().SetTrigger("Normal");
        vibor4.GetComponent<Animator>().SetTrigger("Normal");


    }

    void OnDisable()
    {
        InputActions.Disable();

    }



    public void Down()
    {
        Hight.GetComponent<AudioSource>().Play();
        // The else-if chain matters: with separate ifs, setting Vibor to 2 would fall into the
        // next test, and one press would run 1 to 2 to 3 to 4 and back to 1. Here only one branch
        // runs, and 4 wraps to 1.
        if (Vibor == 1)
        {
            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");


        }
        else if (Vibor == 2)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");


        }
        else if (Vibor == 3)
        {
            Vibor = 4;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");

        }
        else if (Vibor == 4)
        {
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");

        }
    }
    /// <summary>
    /// Mirror of Down with the order reversed, so 1 wraps to 4 and 2 steps to 1.
    /// </summary>
    public void UP()
    {
        Hight.GetComponent<AudioSource>().Play();
        if (Vibor == 1)
        {
            Vibor = 4;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");


        }
        else if (Vibor == 4)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");


        }
        else if (Vibor == 3)
        {
            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");


        }
        else if (Vibor == 2)
        {
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");


        }

    }
    /// <summary>
    /// The sound plays before the check, so pressing on a slot whose flag is not 1 still gives
    /// audio feedback without clicking anything. The fourth entry is gated by the float key AV
    /// rather than by a SAVE_SLOT key.
    /// </summary>
    public void Selected_void()
    {
        Select.GetComponent<AudioSource>().Play();
        if (Vibor == 1 && FBPP.GetInt("SAVE_SLOT1") == 1)
        {
            vibor1.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 2 && FBPP.GetInt("SAVE_SLOT2") == 1)
        {
            vibor2.GetComponent<Button>().onClick.Invoke();


        }
        else if (Vibor == 3 && FBPP.GetInt("SAVE_SLOT3") == 1)
        {
            vibor3.GetComponent<Button>().onClick.Invoke();


        }
        else if (Vibor == 4 && FBPP.GetFloat("AV") == 1)
        {
            vibor4.GetComponent<Button>().onClick.Invoke();


        }

    }
    /// <summary>
    /// Plays the select sound, then passes control to the Back method of the assigned MENU
    /// component.
    /// </summary>
    public void Back()
    {
        Select.GetComponent<AudioSource>().Play();
        MENU.Back();
    }
}
