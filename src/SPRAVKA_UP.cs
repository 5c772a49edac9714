/*
 * Drives a vertical list of twelve UI entries from Input System actions. Up and Down move a
 * highlight through the entries and wrap around at both ends, Card1 presses the highlighted
 * entry's Button, and Menu plays a sound and calls MENU.Back. The only shared state is Vibor, the
 * 1-based index of the highlighted entry, which OnEnable resets to 1. The highlight is shown only
 * through Animator triggers, so every move fires "Selected" on the new entry and "Normal" on the
 * other eleven. Input reaches these methods only while the component is enabled, because OnEnable
 * and OnDisable switch the action set on and off.
 */
using UnityEngine;
using UnityEngine.InputSystem;


/// <summary>
/// None of the Inspector references (the twelve entries, Select, MENU) are checked for null.
/// OnEnable touches all twelve entries, so one unassigned entry throws a NullReferenceException as
/// soon as the component is enabled.
/// </summary>
public class SPRAVKA_UP : MonoBehaviour
{
    /// <summary>
    /// Input System wrapper built in Awake. Its UI map supplies the Up, Down, Card1 and Menu
    /// actions that drive UP, Down, Selected_void and Back. It is enabled and disabled together
    /// with this component.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;

    /// <summary>
    /// The twelve entries in list order, vibor1 at index 1 through vibor12 at index 12. Each one
    /// needs an Animator with "Selected" and "Normal" trigger parameters and a
    /// UnityEngine.UI.Button. Both components are fetched with GetComponent on every navigation or
    /// selection call rather than cached.
    /// </summary>
    public GameObject vibor1;
    public GameObject vibor2;
    public GameObject vibor3;
    public GameObject vibor4;
    public GameObject vibor5;
    public GameObject vibor6;
    public GameObject vibor7;
    public GameObject vibor8;
    public GameObject vibor9;
    public GameObject vibor10;
    public GameObject vibor11;
    public GameObject vibor12;
    public GameObject Hight;
    /// <summary>
    /// Only its AudioSource is used here: Back plays it before calling MENU.Back, so this object
    /// must carry an AudioSource component.
    /// </summary>
    public GameObject Select;
    /// <summary>
    /// Receives the Back call when the Menu action is performed. It is used nowhere else in this
    /// class.
    /// </summary>
    public MENU MENU;
    /// <summary>
    /// 1-based index of the highlighted entry, normally 1 to 12. It is a float, but it is only ever
    /// assigned whole-number literals and never changed by arithmetic, so the exact == tests in the
    /// if chains stay reliable. Because it is public, the Inspector or another script can set it to
    /// anything. A value outside 1 to 12, or one with a fraction, matches no branch, so UP, Down
    /// and Selected_void do nothing until OnEnable resets it.
    /// </summary>
    public float Vibor;


    /// <summary>
    /// Builds the wrapper and subscribes the handlers once per component lifetime. Unity runs Awake
    /// before the first OnEnable on the same component, so InputActions already exists when
    /// OnEnable calls Enable on it.
    /// </summary>
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        // The callback context is ignored, and each performed event maps straight to one method.
        // One Up or Down event therefore moves the highlight by exactly one entry.
        InputActions.UI.Up.performed += context =>{ UP(); };
        InputActions.UI.Down.performed += context => { Down(); };
        // Card1 presses the highlighted entry through Selected_void, and Menu leaves the list
        // through Back.
        InputActions.UI.Card1.performed += context =>{ Selected_void(); };
        InputActions.UI.Menu.performed += context => { Back(); };
     }
    


    /// <summary>
    /// Runs every time the component is enabled. It resumes input and restarts the highlight at
    /// entry 1, so the previous position is not kept across a disable and enable.
    /// </summary>
    void OnEnable()
    {
        InputActions.Enable();

        // Vibor is reset before the triggers fire so the stored index and the visible highlight
        // agree. Entry 1 gets "Selected" and every other entry gets "Normal", which clears
        // whichever entry was highlighted when the list was last shown.
        Vibor = 1;
        vibor1.GetComponent<Animator>().SetTrigger("Selected");
        vibor2.GetComponent<Animator>().SetTrigger("Normal");
        vibor3.GetComponent<Animator>().SetTrigger("Normal");
        vibor4.GetComponent<Animator>().SetTrigger("Normal");
        vibor5.GetComponent<Animator>().SetTrigger("Normal");
        vibor6.GetComponent<Animator>().SetTrigger("Normal");
        vibor7.GetComponent<Animator>().SetTrigger("Normal");
        vibor8.GetComponent<Animator>().SetTrigger("Normal");
        vibor9.GetComponent<Animator>().SetTrigger("Normal");
        vibor10.GetComponent<Animator>().SetTrigger("Normal");
        vibor11.GetComponent<Animator>().SetTrigger("Normal");
        vibor12.GetComponent<Animator>().SetTrigger("Normal");
    }

    /// <summary>
    /// Disabling the wrapper stops input from calling UP, Down, Selected_void and Back while the
    /// component is off. The subscriptions made in Awake stay in place and start working again at
    /// the next OnEnable.
    /// </summary>
    void OnDisable()
    {
        InputActions.Disable();
    }

    /// <summary>
    /// Moves the highlight one entry down the list and wraps from 12 back to 1. It works as a
    /// lookup table: the branch matching the current Vibor stores the next index, sets "Selected"
    /// on that entry's Animator and "Normal" on the other eleven. After each call, exactly one
    /// entry has been sent "Selected".
    /// </summary>
    public void Down()
    {

        // The chain must stay else-if. With separate ifs, the branch for 1 would set Vibor to 2,
        // the branch for 2 would then match and set 3, and so on down the list until the last
        // branch wrapped it back to 1, all in a single call.
        if (Vibor == 1)
        {
            // Example: with Vibor at 1, Down stores 2, fires "Selected" on vibor2 and fires
            // "Normal" on the other eleven, including entries that were already normal.
            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 2)
        {
            // The branches for 2 through 11 follow the same pattern: store the current index plus
            // one, then move "Selected" to that entry and send "Normal" to the rest.
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 3)
        {
            Vibor = 4;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 4)
        {
            Vibor = 5;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Selected");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 5)
        {
            Vibor = 6;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Selected");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 6)
        {
            Vibor = 7;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Selected");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 7)
        {
            Vibor = 8;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Selected");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 8)
        {
            Vibor = 9;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Selected");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 9)
        {
            Vibor = 10;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Selected");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 10)
        {
            Vibor = 11;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Selected");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 11)
        {
            Vibor = 12;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Selected");
        }
        else if (Vibor == 12)
        {
            // Wrap-around: moving down from the last entry, 12, returns the highlight to the
            // first, so repeated presses cycle through the list.
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
    }
    /// <summary>
    /// Mirror of Down. It moves the highlight one entry up and wraps from 1 to 12. The branches are
    /// checked in the order 1, 12, 11 down to 2. Only one value can match, so that order does not
    /// change the result. The chain must still stay else-if for the same cascade reason as in Down.
    /// </summary>
    public void UP()
    {
        if (Vibor == 1)
        {
            // Example: with Vibor at 1, UP stores 12 and highlights vibor12, the reverse of Down's
            // wrap from 12 to 1.
            Vibor = 12;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Selected");
        }
        else if (Vibor == 12)
        {
            Vibor = 11;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Selected");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 11)
        {
            // Example: with Vibor at 11, UP stores 10, so vibor10 receives "Selected" and vibor11,
            // highlighted until now, receives "Normal" along with the others.
            Vibor = 10;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Selected");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 10)
        {
            Vibor = 9;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Selected");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 9)
        {
            Vibor = 8;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Selected");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 8)
        {
            Vibor = 7;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Selected");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 7)
        {
            Vibor = 6;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Selected");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 6)
        {
            Vibor = 5;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Selected");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 5)
        {
            Vibor = 4;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Selected");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 4)
        {
            Vibor = 3;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Selected");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 3)
        {
            Vibor = 2;
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
            vibor2.GetComponent<Animator>().SetTrigger("Selected");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
        else
        if (Vibor == 2)
        {
            // Moving up from entry 2 lands on entry 1. A further UP then takes the first branch
            // and wraps to 12.
            Vibor = 1;
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
            vibor2.GetComponent<Animator>().SetTrigger("Normal");
            vibor3.GetComponent<Animator>().SetTrigger("Normal");
            vibor4.GetComponent<Animator>().SetTrigger("Normal");
            vibor5.GetComponent<Animator>().SetTrigger("Normal");
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
        }
    }
    /// <summary>
    /// Activates the highlighted entry by invoking its Button's onClick event, which runs the
    /// listeners attached to that button as a click would. Calling the UnityEvent directly skips
    /// the Button's own pointer handling, so the button's interactable state and press transition
    /// are not involved on this path. Being public, it can also be called from other scripts or UI
    /// events.
    /// </summary>
    public void Selected_void()
    {
        // The entry is chosen by the same Vibor value the navigation methods use. While only
        // OnEnable, UP and Down change Vibor, the entry pressed is the one that most recently
        // received "Selected".
        if (Vibor == 1)
        {
            // The Button is looked up at the moment of the press. If the entry has no Button,
            // GetComponent returns null and accessing onClick throws.
            vibor1.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else if (Vibor == 2)
        {
            vibor2.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 3)
        {
            vibor3.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 4)
        {
            vibor4.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 5)
        {
            vibor5.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 6)
        {
            vibor6.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 7)
        {
            vibor7.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 8)
        {
            vibor8.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 9)
        {
            vibor9.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 10)
        {
            vibor10.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else
        if (Vibor == 11)
        {
            vibor11.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
        else if (Vibor == 12)
        {
            // Last entry. If Vibor holds anything other than a whole number from 1 to 12, no
            // branch runs and the press is ignored.
            vibor12.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        }
    }

    /// <summary>
    /// Handles the Menu action: it plays the feedback sound on Select, then hands control to
    /// MENU.Back. The method is public, so other scripts or UI events can call it outside the input
    /// callback as well.
    /// </summary>
    public void Back()
    {
        // Select must have an AudioSource. AudioSource.Play restarts its clip from the beginning
        // if it is already playing, so repeated presses retrigger the sound.
        Select.GetComponent<AudioSource>().Play();
        // Runs after the sound has started. If MENU is unassigned, this line throws, but the sound
        // still plays.
        MENU.Back();
    }

}
