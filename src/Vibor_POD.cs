/*
 * Tracks a pool of 27 numbered cards, plus the cards saved in five slots for each of four groups.
 * Download_card reads the saved card numbers from FBPP. Download_card_mesto then passes each
 * nonzero number through Insert, which adds it to myArray, the list of numbers already taken, and
 * the card's Animator receives the slot number. Insert, Main and Random_vibor call one another: a
 * duplicate value triggers a new random draw, and a pool that already holds 27 entries is emptied
 * and restarted. POD_vizov highlights one stored card for the current hero, and POD_vizov_end,
 * which is also bound to the UI Down action, clears every highlight.
 */
using System;
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.UI;
public partial class Vibor_POD : MonoBehaviour
{
    public GameObject karta1;
    public GameObject karta2;
    public GameObject karta3;
    public GameObject karta4;
    public GameObject karta5;
    public GameObject karta6;
    public GameObject karta7;
    public GameObject karta8;
    public GameObject karta9;
    public GameObject karta10;
    public GameObject karta11;
    public GameObject karta12;
    public GameObject karta13;
    public GameObject karta14;
    public GameObject karta15;
    public GameObject karta16;
    public GameObject karta17;
    public GameObject karta18;
    public GameObject karta19;
    public GameObject karta20;
    public GameObject karta21;
    public GameObject karta22;
    public GameObject karta23;
    public GameObject karta24;
    public GameObject karta25;
    public GameObject karta26;
    public GameObject karta27;

    /// <summary>
    /// Card objects indexed directly by card number: a stored number n selects Cards[n], and an
    /// empty slot (0) selects Cards[0].
    /// </summary>
    public GameObject[] Cards;
    /// <summary>
    /// Numbers already taken, newest first, since every shown call inserts at index 0. Insert
    /// rejects a value already present from the insert position onward, and empties the list after
    /// 27 entries or when SBROS2 is set.
    /// </summary>
    public float[] myArray;
    /// <summary>
    /// Last number drawn by Random_vibor, which Main then inserts at the front of myArray.
    /// </summary>
    public float Vibor;
    public float Card;

    /// <summary>
    /// Scratch flag for Insert's duplicate scan. It is reset to false before each redraw, so it
    /// reads false between calls.
    /// </summary>
    public bool provtrka = false;
    /// <summary>
    /// Set when Insert finds 27 entries and restarts the pool; no shown method sets it back to
    /// false.
    /// </summary>
    public bool end = false;
    public int yes;

    public bool idi_nahuy;

    public static float Kolvo_POD = 3;

    //Карты выпадаемые при победе
    public static bool mesto1_cup = false;
    public static bool mesto2_cup = false;
    public static bool mesto3_cup = false;
    public static bool mesto4_cup = false;
    public static bool mesto5_cup = false;
    public static bool mesto1_ing = false;
    public static bool mesto2_ing = false;
    public static bool mesto3_ing = false;
    public static bool mesto4_ing = false;
    public static bool mesto5_ing = false;
    public static bool mesto1_med = false;
    public static bool mesto2_med = false;
    public static bool mesto3_med = false;
    public static bool mesto4_med = false;
    public static bool mesto5_med = false;
    public static bool mesto1_pil = false;
    public static bool mesto2_pil = false;
    public static bool mesto3_pil = false;
    public static bool mesto4_pil = false;
    public static bool mesto5_pil = false;

    public Avtoremont avtoremont;

    //ПОД
    public static bool POD_Act = false; //карта "ПОД" 
    public static bool POD_Mesto1_Act = false; //карта "ПОД" 
    public static bool POD_Mesto2_Act = false; //карта "ПОД" 
    public static bool POD_Mesto3_Act = false; //карта "ПОД" 
    public static bool POD_Mesto4_Act = false; //карта "ПОД" 
    public static bool POD_Mesto5_Act = false; //карта "ПОД" 
    public GameObject POD_Act_GO;

    //Схованка
    public static bool POD_Vzuat = false; //карта "Схованка" 
    public GameObject POD_Vzuat_GO;

    public Moral Moral;
    public Voodush Voodush;
    public Pomoch Pomoch;
    public Assets.SimpleLocalization.Reanimatsiiua Reanimatsiiua;
    public Prisjok Prisjok;

    //Ничего этот день
    public static bool NotTuday_cup = false;
    public static bool NotTuday_ing = false;
    public static bool NotTuday_med = false;
    public static bool NotTuday_pil = false;

    public GameObject NotToDay;

    public AvtoRv2 AvtoRv2;

	/// <summary>
	/// Stored card numbers for five slots in each of four groups, loaded from FBPP keys ending in
	/// _av. A value of 0 means the slot is empty. In POD_vizov the cup, ing, med and pil groups
	/// answer to GlobalSet.HERO values 1, 2, 3 and 4.
	/// </summary>
	public static float Mesto_card1_cup = 0;
    public static float Mesto_card2_cup = 0;
    public static float Mesto_card3_cup = 0;
    public static float Mesto_card4_cup = 0;
    public static float Mesto_card5_cup = 0;
    public static float Mesto_card1_ing = 0;
    public static float Mesto_card2_ing = 0;
    public static float Mesto_card3_ing = 0;
    public static float Mesto_card4_ing = 0;
    public static float Mesto_card5_ing = 0;
	public static float Mesto_card1_med = 0;
    public static float Mesto_card2_med = 0;
    public static float Mesto_card3_med = 0;
    public static float Mesto_card4_med = 0;
    public static float Mesto_card5_med = 0;
    public static float Mesto_card1_pil = 0;
    public static float Mesto_card2_pil = 0;
    public static float Mesto_card3_pil = 0;
    public static float Mesto_card4_pil = 0;
    public static float Mesto_card5_pil = 0;

    public GameObject POD1_lico;
    public GameObject POD2_lico;
    public GameObject POD3_lico;
    public GameObject POD4_lico;
    public GameObject POD5_lico;
    public GameObject POD6_lico;
    public GameObject POD7_lico;
    public GameObject POD8_lico;
    public GameObject POD9_lico;
    public GameObject POD10_lico;
    public GameObject POD11_lico;
    public GameObject POD12_lico;
    public GameObject POD13_lico;
    public GameObject POD14_lico;
    public GameObject POD15_lico;
    public GameObject POD16_lico;
    public GameObject POD17_lico;
    public GameObject POD18_lico;
    public GameObject POD19_lico;
    public GameObject POD20_lico;
    public GameObject POD21_lico;
    public GameObject POD22_lico;
    public GameObject POD23_lico;
    public GameObject POD24_lico;
    public GameObject POD25_lico;
    public GameObject POD26_lico;
    public GameObject POD27_lico;

    public GameObject Vopros1;
    public GameObject Vopros2;
    public GameObject Vopros3;
    public GameObject Vopros4;
    public GameObject Vopros5;
    public GameObject Vopros6;
    public GameObject Vopros7;
    public GameObject Vopros8;
    public GameObject Vopros9;
    public GameObject Vopros10;
    public GameObject Vopros11;
    public GameObject Vopros12;
    public GameObject Vopros13;
    public GameObject Vopros14;
    public GameObject Vopros15;
    public GameObject Vopros16;

    public GameObject Vop_but1;
    public GameObject Vop_but2;
    public GameObject Vop_but3;
    public GameObject Vop_but4;
    public GameObject Vop_but5;
    public GameObject Vop_but6;
    public GameObject Vop_but7;
    public GameObject Vop_but8;
    public GameObject Vop_but9;
    public GameObject Vop_but10;
    public GameObject Vop_but11;
    public GameObject Vop_but12;
    public GameObject Vop_but13;
    public GameObject Vop_but14;
    public GameObject Vop_but15;
    public GameObject Vop_but16;

    /// <summary>
    /// When true, the next Insert empties myArray without adding its value, and the flag is cleared
    /// through Insert_def2.
    /// </summary>
    public static bool SBROS2 = false;
    public PressF2 PressF2;

    /// <summary>
    /// Reset to 0 by POD_vizov_end; it is a separate field from Vibor, which holds the drawn
    /// number.
    /// </summary>
    public float vibor;

    /// <summary>
    /// Created in Awake, enabled and disabled together with this component, and also switched by
    /// InputEnable and InputDisable.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;

    public GameObject Camera;

    public GameObject Povezlo;
    public GameObject Razum;
    public GameObject Sila;
    public GameObject HP;
    public GameObject EDA;

    public static float His_pod_kol = 0;
    public static float His_pod1 = 0;
    public static float His_pod2 = 0;
    public static float His_pod3 = 0;
    public static float His_pod4 = 0;
    public static float His_pod5 = 0;
    public static float His_pod6 = 0;
    public static float His_pod7 = 0;
    public static float His_pod8 = 0;
    public static float His_pod9 = 0;
    public static float His_pod10 = 0;

    public Steam_Achi Steam_Achi;

    private void Awake()
    {
        // Awake runs before OnEnable, so the action set already exists when OnEnable enables it.
        InputActions = new GamepadMouseCursorUIActions();

        // Down ends card selection by clearing all highlights; Up calls POD_vizovR.
        InputActions.UI.Down.performed += context =>
        {
            POD_vizov_end();
        };

        InputActions.UI.Up.performed += context =>
        {
            POD_vizovR();
        };
    }


    /// <summary>
    /// Disabling the component also stops the bound actions, so Down and Up no longer reach this
    /// object.
    /// </summary>
    void OnDisable()
    {
        InputActions.Disable();
    }
    void OnEnable()
    {
        InputActions.Enable();
    }
    /// <summary>
    /// Lets other code silence the Down and Up bindings while the component stays enabled;
    /// InputEnable or the next OnEnable turns them back on.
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
    /// Inserts value at index into a copy one longer than array, but only commits the copy when
    /// value is not already present from index onward; otherwise it draws again through
    /// Random_vibor.
    /// </summary>
    public void Insert(ref float[] array, float value, int index)
    {
        // Allocated before the early checks, so it is simply discarded when either of them
        // returns.
        float[] copy = new float[array.Length + 1];

        // Once all 27 numbers from 1 to 27 are taken, the pool is emptied and one new random
        // number becomes its first entry. The value passed in is not inserted, and end records
        // that a restart happened.
        if (array.Length == 27)
        {
            Insert_def(ref myArray);
            end = true;
            return;
        }



        // A pending reset takes priority over the insert: the list is emptied and value is
        // dropped, with no new draw.
        if (SBROS2 == true)
        {
            Insert_def2(ref myArray);

            return;
        }


        // Copy layout: elements before index keep their place, value sits at index, and the rest
        // move up one. For example, [5, 9] with value 7 at index 0 becomes [7, 5, 9].
        copy[index] = value;

        for (int i = 0; i < index; i++)
        {
            copy[i] = array[i];
        }

        // copy is one element longer than array, so i + 1 stays in range for the last element.
        for (int i = index; i < array.Length; i++)
        {
            copy[i + 1] = array[i];
        }

        // Only the part from index onward is scanned; every shown caller passes 0, so the whole
        // list is checked.
        for (int i = index; i < array.Length; i++)
        {
            if (array[i] == value)
            {
                provtrka = true;
            }
        }

        // A value not found commits the longer copy back through the ref parameter, so the
        // caller's myArray grows by one.
        if (provtrka == false)
        {
            array = copy;
        }
        else
        {
            // A duplicate throws the copy away and asks for another number. Random_vibor re-enters
            // Insert through Main until it draws an unused number. Example: with [5, 9] and value
            // 9, the flag is set, cleared here, and a random draw such as 3 ends up inserted
            // instead.
            provtrka = false;
            Random_vibor();
        }
    }


    /// <summary>
    /// Empties the pool and seeds it at once through Random_vibor, so after a restart myArray holds
    /// one random number rather than none.
    /// </summary>
    public void Insert_def(ref float[] array)
    {
        array = new float[0];

        Random_vibor();
    }

    /// <summary>
    /// Clears the SBROS2 request first and leaves myArray empty; unlike Insert_def, it makes no new
    /// draw.
    /// </summary>
    public void Insert_def2(ref float[] array)
    {
        SBROS2 = false;

        array = new float[0];
    }



    /// <summary>
    /// Inserts the current Vibor at the front of myArray; Random_vibor calls it after each draw.
    /// </summary>
    public void Main()
    {
        Insert(ref myArray, Vibor, 0);
    }

    /// <summary>
    /// The draw and insert recurse through Main and Insert until the number is not already in
    /// myArray, so the call depth tends to grow as the pool fills.
    /// </summary>
    public void Random_vibor()
    {
        // The integer overload of Random.Range excludes its upper bound, so the result is 1 to 27
        // inclusive.
        Vibor = UnityEngine.Random.Range(1, 28);

        Main();
    }

    /// <summary>
    /// Loads all twenty slot numbers, using 0 when a key is absent, then places the cards. The
    /// loads must come first because Download_card_mesto reads these statics.
    /// </summary>
    public void Download_card()
    {
        Mesto_card1_cup = FBPP.GetFloat("Mesto_card1_cup_av", 0f);
        Mesto_card2_cup = FBPP.GetFloat("Mesto_card2_cup_av", 0f);
        Mesto_card3_cup = FBPP.GetFloat("Mesto_card3_cup_av", 0f);
        Mesto_card4_cup = FBPP.GetFloat("Mesto_card4_cup_av", 0f);
        Mesto_card5_cup = FBPP.GetFloat("Mesto_card5_cup_av", 0f);
        Mesto_card1_ing = FBPP.GetFloat("Mesto_card1_ing_av", 0f);
        Mesto_card2_ing = FBPP.GetFloat("Mesto_card2_ing_av", 0f);
        Mesto_card3_ing = FBPP.GetFloat("Mesto_card3_ing_av", 0f);
        Mesto_card4_ing = FBPP.GetFloat("Mesto_card4_ing_av", 0f);
        Mesto_card5_ing = FBPP.GetFloat("Mesto_card5_ing_av", 0f);
        Mesto_card1_med = FBPP.GetFloat("Mesto_card1_med_av", 0f);
        Mesto_card2_med = FBPP.GetFloat("Mesto_card2_med_av", 0f);
        Mesto_card3_med = FBPP.GetFloat("Mesto_card3_med_av", 0f);
        Mesto_card4_med = FBPP.GetFloat("Mesto_card4_med_av", 0f);
        Mesto_card5_med = FBPP.GetFloat("Mesto_card5_med_av", 0f);
        Mesto_card1_pil = FBPP.GetFloat("Mesto_card1_pil_av", 0f);
        Mesto_card2_pil = FBPP.GetFloat("Mesto_card2_pil_av", 0f);
        Mesto_card3_pil = FBPP.GetFloat("Mesto_card3_pil_av", 0f);
        Mesto_card4_pil = FBPP.GetFloat("Mesto_card4_pil_av", 0f);
        Mesto_card5_pil = FBPP.GetFloat("Mesto_card5_pil_av", 0f);

        Download_card_mesto();
    }

    public void Download_card_mesto()
    {
        // Each stored card is reserved in myArray so random draws skip it. Its Animator integer
        // yes then receives the slot number 1 to 5, and its slot flag is set. If the number is
        // already in myArray, Insert adds a random draw instead, while the Animator still uses the
        // stored number. Example: Mesto_card3_cup = 12 sets yes on Cards[12] to 3.
        if (Mesto_card1_cup > 0)
        {
            Insert(ref myArray, Mesto_card1_cup, 0);

            Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetInteger("yes", 1);
            mesto1_cup = true;
        }
        if (Mesto_card2_cup > 0)
        {
            Insert(ref myArray, Mesto_card2_cup, 0);

            Cards[(int)Mesto_card2_cup].GetComponent<Animator>().SetInteger("yes", 2);
            mesto2_cup = true;
        }
        if (Mesto_card3_cup > 0)
        {
            Insert(ref myArray, Mesto_card3_cup, 0);

            Cards[(int)Mesto_card3_cup].GetComponent<Animator>().SetInteger("yes", 3);
            mesto3_cup = true;
        }
        if (Mesto_card4_cup > 0)
        {
            Insert(ref myArray, Mesto_card4_cup, 0);

            Cards[(int)Mesto_card4_cup].GetComponent<Animator>().SetInteger("yes", 4);
            mesto4_cup = true;
        }
        if (Mesto_card5_cup > 0)
        {
            Insert(ref myArray, Mesto_card5_cup, 0);

            Cards[(int)Mesto_card5_cup].GetComponent<Animator>().SetInteger("yes", 5);
            mesto5_cup = true;
        }


        // The ing, med and pil groups repeat the same steps and reuse slot numbers 1 to 5 for yes,
        // so that value alone does not tell the groups apart.
        if (Mesto_card1_ing > 0)
        {
            Insert(ref myArray, Mesto_card1_ing, 0);

            Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetInteger("yes", 1);
            mesto1_ing = true;
        }
        if (Mesto_card2_ing > 0)
        {
            Insert(ref myArray, Mesto_card2_ing, 0);

            Cards[(int)Mesto_card2_ing].GetComponent<Animator>().SetInteger("yes", 2);
            mesto2_ing = true;
        }
        if (Mesto_card3_ing > 0)
        {
            Insert(ref myArray, Mesto_card3_ing, 0);

            Cards[(int)Mesto_card3_ing].GetComponent<Animator>().SetInteger("yes", 3);
            mesto3_ing = true;
        }
        if (Mesto_card4_ing > 0)
        {
            Insert(ref myArray, Mesto_card4_ing, 0);

            Cards[(int)Mesto_card4_ing].GetComponent<Animator>().SetInteger("yes", 4);
            mesto4_ing = true;
        }
        if (Mesto_card5_ing > 0)
        {
            Insert(ref myArray, Mesto_card5_ing, 0);

            Cards[(int)Mesto_card5_ing].GetComponent<Animator>().SetInteger("yes", 5);
            mesto5_ing = true;
        }


        if (Mesto_card1_med > 0)
        {
            Insert(ref myArray, Mesto_card1_med, 0);

            Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetInteger("yes", 1);
            mesto1_med = true;
        }
        if (Mesto_card2_med > 0)
        {
            Insert(ref myArray, Mesto_card2_med, 0);

            Cards[(int)Mesto_card2_med].GetComponent<Animator>().SetInteger("yes", 2);
            mesto2_med = true;
        }
        if (Mesto_card3_med > 0)
        {
            Insert(ref myArray, Mesto_card3_med, 0);

            Cards[(int)Mesto_card3_med].GetComponent<Animator>().SetInteger("yes", 3);
            mesto3_med = true;
        }
        if (Mesto_card4_med > 0)
        {
            Insert(ref myArray, Mesto_card4_med, 0);

            Cards[(int)Mesto_card4_med].GetComponent<Animator>().SetInteger("yes", 4);
            mesto4_med = true;
        }
        if (Mesto_card5_med > 0)
        {
            Insert(ref myArray, Mesto_card5_med, 0);

            Cards[(int)Mesto_card5_med].GetComponent<Animator>().SetInteger("yes", 5);
            mesto5_med = true;
        }


        if (Mesto_card1_pil > 0)
        {
            Insert(ref myArray, Mesto_card1_pil, 0);

            Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetInteger("yes", 1);
            mesto1_pil = true;
        }
        if (Mesto_card2_pil > 0)
        {
            Insert(ref myArray, Mesto_card2_pil, 0);

            Cards[(int)Mesto_card2_pil].GetComponent<Animator>().SetInteger("yes", 2);
            mesto2_pil = true;
        }
        if (Mesto_card3_pil > 0)
        {
            Insert(ref myArray, Mesto_card3_pil, 0);

            Cards[(int)Mesto_card3_pil].GetComponent<Animator>().SetInteger("yes", 3);
            mesto3_pil = true;
        }
        if (Mesto_card4_pil > 0)
        {
            Insert(ref myArray, Mesto_card4_pil, 0);

            Cards[(int)Mesto_card4_pil].GetComponent<Animator>().SetInteger("yes", 4);
            mesto4_pil = true;
        }
        if (Mesto_card5_pil > 0)
        {
            Insert(ref myArray, Mesto_card5_pil, 0);

            Cards[(int)Mesto_card5_pil].GetComponent<Animator>().SetInteger("yes", 5);
            mesto5_pil = true;
        }
    }

    public void POD_vizov()
    {
        // Switches card mode on for LocalizedText_dial_new before any highlighting.
        LocalizedText_dial_new.karti = true;

        // The else-if chain highlights at most one card: the lowest slot in the current hero's
        // group whose number is above zero and whose flag is set. Example: with HERO 2,
        // Mesto_card1_ing 0 and a flagged Mesto_card2_ing of 14, Cards[14] gets hight true. A HERO
        // outside 1 to 4 highlights nothing.
        if (GlobalSet.HERO == 1 && Mesto_card1_cup > 0 && mesto1_cup == true)
        {
            Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 1 && Mesto_card2_cup > 0 && mesto2_cup == true)
        {
            Cards[(int)Mesto_card2_cup].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 1 && Mesto_card3_cup > 0 && mesto3_cup == true)
        {
            Cards[(int)Mesto_card3_cup].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 1 && Mesto_card4_cup > 0 && mesto4_cup == true)
        {
            Cards[(int)Mesto_card4_cup].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 1 && Mesto_card5_cup > 0 && mesto5_cup == true)
        {
            Cards[(int)Mesto_card5_cup].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 2 && Mesto_card1_ing > 0 && mesto1_ing == true)
        {
            Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 2 && Mesto_card2_ing > 0 && mesto2_ing == true)
        {
            Cards[(int)Mesto_card2_ing].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 2 && Mesto_card3_ing > 0 && mesto3_ing == true)
        {
            Cards[(int)Mesto_card3_ing].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 2 && Mesto_card4_ing > 0 && mesto4_ing == true)
        {
            Cards[(int)Mesto_card4_ing].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 2 && Mesto_card5_ing > 0 && mesto5_ing == true)
        {
            Cards[(int)Mesto_card5_ing].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 3 && Mesto_card1_med > 0 && mesto1_med == true)
        {
            Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 3 && Mesto_card2_med > 0 && mesto2_med == true)
        {
            Cards[(int)Mesto_card2_med].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 3 && Mesto_card3_med > 0 && mesto3_med == true)
        {
            Cards[(int)Mesto_card3_med].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 3 && Mesto_card4_med > 0 && mesto4_med == true)
        {
            Cards[(int)Mesto_card4_med].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 3 && Mesto_card5_med > 0 && mesto5_med == true)
        {
            Cards[(int)Mesto_card5_med].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 4 && Mesto_card1_pil > 0 && mesto1_pil == true)
        {
            Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 4 && Mesto_card2_pil > 0 && mesto2_pil == true)
        {
            Cards[(int)Mesto_card2_pil].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 4 && Mesto_card3_pil > 0 && mesto3_pil == true)
        {
            Cards[(int)Mesto_card3_pil].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 4 && Mesto_card4_pil > 0 && mesto4_pil == true)
        {
            Cards[(int)Mesto_card4_pil].GetComponent<Animator>().SetBool("hight", true);
        }
        else if (GlobalSet.HERO == 4 && Mesto_card5_pil > 0 && mesto5_pil == true)
        {
            Cards[(int)Mesto_card5_pil].GetComponent<Animator>().SetBool("hight", true);
        }
    }

    public void POD_Disable_card_but()
    {
        // Every slot is touched whether or not it holds a card. Empty slots, with number 0, all
        // reach Cards[0], so that card's Button is switched off as well.
        Cards[(int)Mesto_card1_cup].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card2_cup].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card3_cup].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card4_cup].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card5_cup].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card1_ing].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card2_ing].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card3_ing].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card4_ing].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card5_ing].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card1_med].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card2_med].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card3_med].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card4_med].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card5_med].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card1_pil].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card2_pil].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card3_pil].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card4_pil].GetComponent<Button>().enabled = false;
        Cards[(int)Mesto_card5_pil].GetComponent<Button>().enabled = false;
    }
    public void POD_Enable_card_but()
    {
        // Mirrors POD_Disable_card_but, including Cards[0] for each empty slot.
        Cards[(int)Mesto_card1_cup].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card2_cup].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card3_cup].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card4_cup].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card5_cup].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card1_ing].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card2_ing].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card3_ing].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card4_ing].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card5_ing].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card1_med].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card2_med].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card3_med].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card4_med].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card5_med].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card1_pil].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card2_pil].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card3_pil].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card4_pil].GetComponent<Button>().enabled = true;
        Cards[(int)Mesto_card5_pil].GetComponent<Button>().enabled = true;
    }

    public void POD_vizov_end()
    {
        // Ends card mode and resets vibor before clearing the highlights; the Down binding set up
        // in Awake also lands here.
        LocalizedText_dial_new.karti = false;
        vibor = 0;
        // Clears hight on all twenty slot cards, not only the one POD_vizov chose, so whichever
        // card was highlighted ends up cleared.
        Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card2_cup].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card3_cup].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card4_cup].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card5_cup].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card2_ing].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card3_ing].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card4_ing].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card5_ing].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card2_med].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card3_med].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card4_med].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card5_med].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card2_pil].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card3_pil].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card4_pil].GetComponent<Animator>().SetBool("hight", false);
        Cards[(int)Mesto_card5_pil].GetComponent<Animator>().SetBool("hight", false);
    }
}
