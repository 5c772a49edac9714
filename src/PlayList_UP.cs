/*
 * Runs a vertical list of 22 UI entries from gamepad input. It keeps one cursor index in Vibor and
 * moves an Animator highlight to match. Awake builds the input actions and wires Up, Down, Card1
 * and Menu to UP, Down, Selected_void and Back, and OnEnable and OnDisable turn those actions on
 * and off with the component. Entries 1 to 16 form a block whose inactive members are skipped by
 * repeating the same move, while entries 17 to 22 are never skipped and the cursor wraps at both
 * ends. Confirming fires the current entry's Button.onClick, and for entries 17 to 21 it also
 * keeps one "Sel" bool marked in each small group, whose starting marks OnEnable reads from Music
 * and Music_val.Loop.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using UnityEngine.EventSystems;
using Assets.SimpleLocalization;

/// <summary>
/// Every vibor field, plus Music and Select, must be assigned, and each entry needs an Animator and
/// a Button. The methods call GetComponent on them directly, so a missing reference or component
/// throws a NullReferenceException in the middle of a move, after Vibor has already changed. All
/// cursor state sits in the single Vibor value, and the triggers only mirror it.
/// </summary>
public class Playlist_UP : MonoBehaviour
{
    /// <summary>
    /// Built once in Awake and never replaced, so OnEnable and OnDisable always toggle the same
    /// instance. The callbacks added in Awake stay attached across every disable and enable.
    /// </summary>
    GamepadMouseCursorUIActions InputActions;

    /// <summary>
    /// First entry and the landing point after the cursor wraps down from 22 or moves up from 2.
    /// Neither move checks activeSelf here, so vibor1 becomes the selection even when it is
    /// inactive. That is also why upward skip chains always end on this entry.
    /// </summary>
    public GameObject vibor1;
    /// <summary>
    /// vibor2 through vibor16 are the skippable block. When a move lands on one whose own
    /// activeSelf is false, the same move runs again from there. Only the entry's own flag is
    /// tested, so an entry that is active but sits under an inactive parent is not skipped.
    /// </summary>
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
    public GameObject vibor13;
    public GameObject vibor14;
    public GameObject vibor15;
    /// <summary>
    /// Last entry of the skippable block. A downward move that lands here, or skips past it, ends
    /// on vibor17, because the step from 16 to 17 has no activeSelf check.
    /// </summary>
    public GameObject vibor16;
    /// <summary>
    /// vibor17, vibor18 and vibor19 form a group in which Selected_void keeps the "Sel" bool true
    /// on exactly one member. OnEnable marks vibor17 when Music is playing and vibor19 when it is
    /// not.
    /// </summary>
    public GameObject vibor17;
    public GameObject vibor18;
    public GameObject vibor19;
    /// <summary>
    /// vibor20 and vibor21 form a pair with one "Sel" mark between them. OnEnable marks vibor21
    /// when Music_val.Loop is true and vibor20 when it is false.
    /// </summary>
    public GameObject vibor20;
    public GameObject vibor21;
    /// <summary>
    /// Last entry and the wrap point: Down from here returns to 1, and UP from 1 lands here. It
    /// takes part in no "Sel" group, and confirming it only fires its Button.
    /// </summary>
    public GameObject vibor22;

    /// <summary>
    /// Only its AudioSource.isPlaying is read, once per OnEnable, to choose which of vibor17 and
    /// vibor19 starts marked.
    /// </summary>
    public GameObject Music;

    /// <summary>
    /// Its AudioSource plays on every confirm and every back, before the action runs. Play restarts
    /// the clip when it is already playing, so rapid presses cut the sound short and start it over.
    /// </summary>
    public GameObject Select;

    /// <summary>
    /// Receives the Back call when the Menu action fires or when Back is called from elsewhere.
    /// </summary>
    public MENU MENU;

    /// <summary>
    /// Cursor position from 1 to 22. Only whole numbers are ever assigned, so the float ==
    /// comparisons match exactly. Any other value, for example one typed into the Inspector,
    /// matches no branch in Down, UP or Selected_void, and those calls then do nothing until
    /// OnEnable sets it back to 1.
    /// </summary>
    public float Vibor;

    /// <summary>
    /// Unity calls Awake before the first OnEnable, so InputActions already exists when OnEnable
    /// enables it. Because Awake runs once per component, each handler is subscribed exactly once.
    /// </summary>
    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        // Each lambda discards the callback context, so only the fact that the action reached its
        // performed phase matters. How often that happens while a control is held depends on the
        // action's own bindings and interactions.
        InputActions.UI.Up.performed += context => UP();
        InputActions.UI.Down.performed += context => Down();
        // Card1 acts as the confirm button for whichever entry the cursor is on.
        InputActions.UI.Card1.performed += context => Selected_void();
        // Menu leaves the list through Back, which plays the confirm sound before handing control
        // to MENU.
        InputActions.UI.Menu.performed += context => Back();
    }

    /// <summary>
    /// Runs every time the panel is shown. It restarts the cursor at the top and rebuilds the marks
    /// on entries 17 to 21 from the current music state.
    /// </summary>
    void OnEnable()
    {
        // Actions stay enabled only while this component is enabled. A hidden panel therefore does
        // not react to Up, Down, Card1 or Menu presses.
        InputActions.Enable();

        // Any cursor position from an earlier visit is dropped. The panel always opens on entry 1,
        // even if vibor1 is inactive.
        Vibor = 1;

        // Fires Selected on vibor1 and Normal on the other 15 block entries, so whichever entry
        // was highlighted when the panel last closed goes back to Normal. Entries 17 to 22 receive
        // no trigger here. A trigger stays set on an Animator until a transition uses it.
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
        vibor13.GetComponent<Animator>().SetTrigger("Normal");
        vibor14.GetComponent<Animator>().SetTrigger("Normal");
        vibor15.GetComponent<Animator>().SetTrigger("Normal");
        vibor16.GetComponent<Animator>().SetTrigger("Normal");

        // Sets "Sel" true on one entry only and does not clear the others. With the music playing,
        // vibor17 is marked, and whatever vibor18 and vibor19 held before stays as it was. The
        // else-if test is the exact opposite of the if, so one of the two branches always runs.
        if(Music.GetComponent<AudioSource>().isPlaying == true)
        {
            vibor17.GetComponent<Animator>().SetBool("Sel", true);
        }

        else if(Music.GetComponent<AudioSource>().isPlaying == false)
        {
            vibor19.GetComponent<Animator>().SetBool("Sel", true);
        }

        // Music_val.Loop is read as a static flag. True marks vibor21 and false marks vibor20, and
        // as above the other entry of the pair is left untouched.
        if (Music_val.Loop == true)
        {
            vibor21.GetComponent<Animator>().SetBool("Sel", true);
        }

        else if (Music_val.Loop == false)
        {
            vibor20.GetComponent<Animator>().SetBool("Sel", true);
        }
    }

    /// <summary>
    /// Disables only the input actions. Vibor and the Animator states keep their values until the
    /// next OnEnable overwrites them.
    /// </summary>
    void OnDisable()
    {
        InputActions.Disable();
    }

    /// <summary>
    /// Moves the cursor one entry down, wrapping from 22 to 1. For targets 2 to 16, each branch
    /// sets Vibor first, fires Selected on the new entry and Normal on the rest of the block, and
    /// calls Down again if the new entry is inactive. The repeat call reads the updated Vibor, so
    /// it continues from the hidden entry. Example: at 3 with vibor4 and vibor5 inactive, the calls
    /// go 3 to 4, 4 to 5, 5 to 6, and stop on vibor6. The chain ends at the first active entry or
    /// at 17, so at most 15 extra calls nest.
    /// </summary>
    public void Down()
    {
        // Only one branch runs per call, because the test is on the value Vibor had on entry. Any
        // further step goes through the recursive call.
        if (Vibor == 1)
        {
            Vibor = 2;

            // Normal is sent to all 15 other block entries, not just the previous one. That way
            // the result does not depend on which entry was selected before, including one passed
            // over during a skip.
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // The activeSelf test comes after the triggers. A hidden entry therefore briefly
            // receives Selected before the recursive call sends it Normal while moving on.
            if (vibor2.activeSelf == false)
            {
                Down();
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
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // Same repeat-on-hidden rule. Example: at 2 with only vibor3 hidden, the recursive
            // call takes the branch for 3 and leaves the cursor on vibor4.
            if (vibor3.activeSelf == false)
            {
                Down();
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
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // A run of hidden entries is crossed one call per entry, each call re-sending Normal
            // to the whole block.
            if (vibor4.activeSelf == false)
            {
                Down();
            }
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
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor5.activeSelf == false)
            {
                Down();
            }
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
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor6.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 6)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // Example: at 6 with vibor7 through vibor15 all hidden, the calls step through 7 to 15
            // and 16, and stop on vibor16 if it is active.
            if (vibor7.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 7)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor8.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 8)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor9.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 9)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor10.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 10)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor11.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 11)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor12.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 12)
        {
            Vibor = 13;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Selected");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor13.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 13)
        {
            Vibor = 14;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Selected");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor14.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 14)
        {
            Vibor = 15;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Selected");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // If vibor15 is hidden, the repeat call takes the branch for 15 and moves the cursor
            // to 16.
            if (vibor15.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 15)
        {
            Vibor = 16;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Selected");

            // If vibor16 is hidden too, the repeat call takes the branch for 16. That step lands
            // on vibor17 with no further check, so the chain always ends there at the latest.
            if (vibor16.activeSelf == false)
            {
                Down();
            }
        }

        else if (Vibor == 16)
        {
            // Leaves the block for the lower entries. From here on, Down triggers only the entry
            // being left and the entry being entered. These lower entries get "Highlighted"
            // instead of "Selected", and none of them is ever skipped.
            Vibor = 17;

            // Only vibor16 is sent Normal. Any other block entry that received Selected on the way
            // here was already sent Normal by an earlier branch in the same chain.
            vibor16.GetComponent<Animator>().SetTrigger("Normal");
            vibor17.GetComponent<Animator>().SetTrigger("Highlighted");
        }

        else if (Vibor == 17)
        {
            // Plain one-step move inside the lower entries. It has no hidden check and no "Sel"
            // change; the "Sel" marks change only on confirm.
            Vibor = 18;

            vibor17.GetComponent<Animator>().SetTrigger("Normal");
            vibor18.GetComponent<Animator>().SetTrigger("Highlighted");
        }

        else if (Vibor == 18)
        {
            // Moving onto vibor19 only highlights it. Whether it is marked is still decided by its
            // "Sel" bool.
            Vibor = 19;

            vibor18.GetComponent<Animator>().SetTrigger("Normal");
            vibor19.GetComponent<Animator>().SetTrigger("Highlighted");
        }

        else if (Vibor == 19)
        {
            // Crosses from the three-entry group into the pair, again only as a highlight change.
            Vibor = 20;

            vibor19.GetComponent<Animator>().SetTrigger("Normal");
            vibor20.GetComponent<Animator>().SetTrigger("Highlighted");
        }

        else if (Vibor == 20)
        {
            // Highlight moves between the two entries of the pair. Their "Sel" marks are
            // unchanged.
            Vibor = 21;

            vibor20.GetComponent<Animator>().SetTrigger("Normal");
            vibor21.GetComponent<Animator>().SetTrigger("Highlighted");
        }

        else if (Vibor == 21)
        {
            // Moves onto the last entry, which has no "Sel" mark of its own.
            Vibor = 22;

            vibor21.GetComponent<Animator>().SetTrigger("Normal");
            vibor22.GetComponent<Animator>().SetTrigger("Highlighted");
        }

        else if (Vibor == 22)
        {
            // Wraps to the top. vibor1 gets Selected without an activeSelf check, so the cursor
            // rests on it even if it is hidden, and nothing on 2 to 16 is re-triggered.
            Vibor = 1;

            vibor22.GetComponent<Animator>().SetTrigger("Normal");
            vibor1.GetComponent<Animator>().SetTrigger("Selected");
        }
    }

    /// <summary>
    /// Moves the cursor one entry up, wrapping from 1 to 22. Entries 22 to 18 step with no hidden
    /// check. From 17 downward to 2, each landing checks activeSelf and calls UP again on a hidden
    /// entry. The step from 2 to 1 has no check, so an upward chain ends on vibor1 at the latest.
    /// Example: at 4 with vibor3 and vibor2 hidden, the calls go 4 to 3, 3 to 2, 2 to 1.
    /// </summary>
    public void UP()
    {
        // The branches test the pre-call value of Vibor in else-if order, so their order in the
        // chain does not matter. Exactly one branch or none runs.
        if (Vibor == 1)
        {
            // Wrapping up from the first entry goes straight to vibor22 with a Highlighted
            // trigger. Entries 2 to 16 are not touched.
            Vibor = 22;

            vibor22.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor1.GetComponent<Animator>().SetTrigger("Normal");
        }

        else if (Vibor == 22)
        {
            // Upward steps through the lower entries trigger only the two entries involved.
            Vibor = 21;

            vibor21.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor22.GetComponent<Animator>().SetTrigger("Normal");
        }

        else if (Vibor == 21)
        {
            Vibor = 20;

            vibor20.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor21.GetComponent<Animator>().SetTrigger("Normal");
        }

        else if (Vibor == 20)
        {
            Vibor = 19;

            vibor19.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor20.GetComponent<Animator>().SetTrigger("Normal");
        }

        else if (Vibor == 19)
        {
            // Highlight leaves the group member vibor19 for vibor18. Their "Sel" marks stay as
            // they were.
            Vibor = 18;

            vibor18.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor19.GetComponent<Animator>().SetTrigger("Normal");
        }

        else if (Vibor == 18)
        {
            // Reaches the top of the lower entries. The next UP crosses back into the block.
            Vibor = 17;

            vibor17.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor18.GetComponent<Animator>().SetTrigger("Normal");
        }

        else if (Vibor == 17)
        {
            // Crosses back into the block. Here vibor16 receives Highlighted and vibor17 Normal,
            // and nothing else in the block is triggered. If vibor16 is hidden, the repeat call
            // takes the branch for 16 and moves on to 15.
            Vibor = 16;

            vibor16.GetComponent<Animator>().SetTrigger("Highlighted");
            vibor17.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor16.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 16)
        {
            // Resets the whole block and, unlike the other block branches, also sends Normal to
            // vibor17. Example: at 17 with vibor16 hidden, the first call highlights 16 and clears
            // 17, and the repeat call selects 15 and sends Normal to 16 and 17.
            Vibor = 15;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Selected");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");
            vibor17.GetComponent<Animator>().SetTrigger("Normal");

            // Same repeat-on-hidden rule going up. A hidden vibor15 passes the cursor on to 14.
            if (vibor15.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 15)
        {
            Vibor = 14;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Selected");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor14.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 14)
        {
            Vibor = 13;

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
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Selected");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // Example: at 15 with vibor14 and vibor13 hidden, the chain goes 15 to 14, 14 to 13,
            // 13 to 12, and stops on vibor12 if it is active.
            if (vibor13.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 13)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor12.activeSelf == false)
            {
                UP();
            }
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor11.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 11)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor10.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 10)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor9.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 9)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor8.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 8)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor7.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 7)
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor6.activeSelf == false)
            {
                UP();
            }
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
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor5.activeSelf == false)
            {
                UP();
            }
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
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor4.activeSelf == false)
            {
                UP();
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
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            if (vibor3.activeSelf == false)
            {
                UP();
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
            vibor6.GetComponent<Animator>().SetTrigger("Normal");
            vibor7.GetComponent<Animator>().SetTrigger("Normal");
            vibor8.GetComponent<Animator>().SetTrigger("Normal");
            vibor9.GetComponent<Animator>().SetTrigger("Normal");
            vibor10.GetComponent<Animator>().SetTrigger("Normal");
            vibor11.GetComponent<Animator>().SetTrigger("Normal");
            vibor12.GetComponent<Animator>().SetTrigger("Normal");
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");

            // A hidden vibor2 sends the repeat call into the final branch, which lands on vibor1
            // without any check.
            if (vibor2.activeSelf == false)
            {
                UP();
            }
        }

        else if (Vibor == 2)
        {
            // Ends every upward chain. There is no activeSelf test after this step.
            Vibor = 1;

            // The whole block is reset, so any entry that received Selected during the chain ends
            // up Normal.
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
            vibor13.GetComponent<Animator>().SetTrigger("Normal");
            vibor14.GetComponent<Animator>().SetTrigger("Normal");
            vibor15.GetComponent<Animator>().SetTrigger("Normal");
            vibor16.GetComponent<Animator>().SetTrigger("Normal");
        }
    }

    /// <summary>
    /// Confirms the entry under the cursor. The Select sound always plays first, even when Vibor
    /// matches no branch. Calling onClick.Invoke runs the button's listeners directly, as
    /// UnityEvent.Invoke does, without going through pointer events. There is no activeSelf test
    /// here, so the current entry's listeners run even when that entry is hidden.
    /// </summary>
    public void Selected_void()
    {
        Select.GetComponent<AudioSource>().Play();

        // For the block entries 1 to 16, confirming only fires the button. No Animator state
        // changes here, because the highlight was already set when the cursor moved.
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

        else if (Vibor == 7)
        {
            vibor7.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 8)
        {
            vibor8.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 9)
        {
            vibor9.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 10)
        {
            vibor10.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 11)
        {
            vibor11.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 12)
        {
            vibor12.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 13)
        {
            vibor13.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 14)
        {
            vibor14.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 15)
        {
            vibor15.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 16)
        {
            // Last plain block entry. Entries below it also update "Sel" bools before firing their
            // buttons.
            vibor16.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 17)
        {
            // Marks vibor17 and clears vibor18 and vibor19 before invoking. This keeps exactly one
            // "Sel" true in the group, whatever OnEnable or an earlier confirm left behind.
            vibor17.GetComponent<Animator>().SetBool("Sel", true);
            vibor18.GetComponent<Animator>().SetBool("Sel", false);
            vibor19.GetComponent<Animator>().SetBool("Sel", false);

            vibor17.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 18)
        {
            // Same exclusive marking for vibor18, the only group member that OnEnable never marks.
            vibor17.GetComponent<Animator>().SetBool("Sel", false);
            vibor18.GetComponent<Animator>().SetBool("Sel", true);
            vibor19.GetComponent<Animator>().SetBool("Sel", false);

            vibor18.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 19)
        {
            // Marks vibor19, the member OnEnable marks when Music is not playing, and clears the
            // other two.
            vibor17.GetComponent<Animator>().SetBool("Sel", false);
            vibor18.GetComponent<Animator>().SetBool("Sel", false);
            vibor19.GetComponent<Animator>().SetBool("Sel", true);

            vibor19.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 20)
        {
            // Marks vibor20 and clears vibor21 before invoking. This mirrors what OnEnable shows
            // when Music_val.Loop is false.
            vibor20.GetComponent<Animator>().SetBool("Sel", true);
            vibor21.GetComponent<Animator>().SetBool("Sel", false);

            vibor20.GetComponent<Button>().onClick.Invoke();
        }

        else if (Vibor == 21)
        {
            // Marks vibor21 and clears vibor20, matching what OnEnable shows when Music_val.Loop
            // is true.
            vibor20.GetComponent<Animator>().SetBool("Sel", false);
            vibor21.GetComponent<Animator>().SetBool("Sel", true);

            vibor21.GetComponent<Button>().onClick.Invoke();
        }
        else if (Vibor == 22)
        {
            // Only fires the button. vibor22 belongs to no "Sel" group, so no Animator bool
            // changes.
            vibor22.GetComponent<Button>().onClick.Invoke();
        }
    }

    /// <summary>
    /// Bound to the Menu action in Awake, and public so a UI event can also call it. Nothing here
    /// resets Vibor or any triggers; the next OnEnable does that.
    /// </summary>
    public void Back()
    {
        // The confirm sound comes from the Select source, started before MENU.Back runs.
        Select.GetComponent<AudioSource>().Play();

        MENU.Back();
    }
}
