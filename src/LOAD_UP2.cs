/*
 * Runs the same cursor logic as the four-entry load menu, cut down to three save slots. Awake
 * binds the Up, Down, Card1 and Menu actions. OnEnable enables them and highlights slot 1, and
 * OnDisable disables them. Vibor tracks the highlighted slot, and each move sets Selected on one
 * Animator and Normal on the other two. Unlike LOAD_UP, only the moves play a sound, and Back
 * calls MenuKn.Open_LOAD instead of going through MENU.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;
public class LOAD_UP2 : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;
    public GameObject vibor1;
    public GameObject vibor2;
    public GameObject vibor3;
    public menuKn MenuKn;
    public GameObject Strelka_S;
    /// <summary>
    /// Slot index, 1 to 3; any other value leaves all three handlers inert apart from the arrow
    /// sound.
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

    void OnEnable()
    {
        InputActions.Enable();

        // Reset on every enable, so returning to this panel always starts at slot 1.
        Vibor = 1;
        vibor1.GetComponent<Animator>().SetTrigger("Selected");
        vibor2.GetComponent<Animator>().SetTrigger("Normal");
        vibor3.GetComponent<Animator>().SetTrigger("Normal");


    }

    void OnDisable()
    {
        InputActions.Disable();

    }






    public void Down()
    {
        Strelka_S.GetComponent<AudioSource>().Play();
        // Only one else-if branch runs per press, so 3 wraps to 1 instead of cascading through the
        // later tests.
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
    /// <summary>
    /// Reverse cycle: 1 wraps to 3, then 3 steps to 2 and 2 steps to 1.
    /// </summary>
    public void UP()
    {
        Strelka_S.GetComponent<AudioSource>().Play();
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
    /// <summary>
    /// A slot is clicked only when its FBPP flag equals 1; a missing key reads as 0, so
    /// empty slots ignore the press.
    /// </summary>
    public void Selected_void()
    {
        if (Vibor == 1 && FBPP.GetInt("SAVE_SLOT1") == 1)
        {
            // Invoking onClick runs the Button's listeners directly, whether or not the Button is
            // interactable.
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

    }
    /// <summary>
    /// The Menu action skips the slot checks and always reaches MenuKn.Open_LOAD.
    /// </summary>
    public void Back()
    {
        MenuKn.Open_LOAD();
    }
}
