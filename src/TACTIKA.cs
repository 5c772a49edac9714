/*
 * Runs a tactic-card phase: it deals three different cards out of 27 using a no-repeat draw list,
 * lets the player choose one, and walks through that card's board screens, where each step changes
 * the stats of the hero currently stored in HERO. The draw path is TACTIKA_act, then the timed
 * CardA/CardB/CardC deals (each calls Main and Insert), then TACTIKA_vibor, then the card's step
 * methods, and finally TACTIKA_END, which clears the list and closes the screen on timers. All
 * game values live in the static GlobalSet fields and are shared with the rest of the game. Update
 * redraws every text and bar from those values each frame, clamps them to their ranges, applies
 * hero deaths and raises the loss state. A food mode and gamepad cycling of the selected hero and
 * card run alongside the tactic flow.
 */
using System;
using System.Collections;
using FileBasedPrefs;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;

/// <summary>
/// Each card number from 1 to 27 maps to one card object: 1–9 to CardL1–CardL9, 10–18 to
/// CardM1–CardM9 and 19–27 to CardS1–CardS9. This mapping is repeated in the deal, discard, apply
/// and collection code, so adding or moving a card means editing every one of those chains
/// together, plus the matching "TAC1k" to "TAC27k" keys.
/// </summary>
public class TACTIKA : MonoBehaviour
{
    //Рандомайзер тактики на вход
    public float[] myArray;
    
    /// <summary>
    /// Candidate card number handed to Insert through Main. Random_vibor and the CardX_void methods
    /// overwrite it with a value from 1 to 27 before each insert, and a nested redraw after a
    /// duplicate replaces it again.
    /// </summary>
    public float Vibor;
    /// <summary>
    /// Card numbers of the three face-up slots. Each is read from myArray[0] right after its draw,
    /// and TACTIKA_vibor copies one of them into VIBOR_TACTICK and discards the other two.
    /// </summary>
    public float CardA;//выбор карт
    public float CardB;
    public float CardC;
    /// <summary>
    /// Set by Insert when the candidate is already in the list. It is cleared again before the
    /// redraw so that the nested Insert call starts from false.
    /// </summary>
    public bool provtrka;
    //конец рандомайзера
    
    public bool end;//цикл для рандомайзера на выборе тактики
    public bool idi_nahuy;//цикл для продолжить всплытие карт
    
    /// <summary>
    /// Scene objects restored by TACTIKA_END_IE: PANEL, GAME and BG_GAME are switched on when the
    /// phase ends, and CAM is off for 12 seconds and then on again. But_Pr is dimmed by Update when
    /// food reaches 0, and its But_uprav is disabled while the round-2 info panel is shown.
    /// </summary>
    public GameObject GAME, BG_GAME, But_Pr, Olders, PANEL, ROAD, CAM;
    public GameObject Fish_CUP;
    public GameObject Fish_ING;
    public GameObject Fish_MED;
    public GameObject Fish_PIL;
    /// <summary>
    /// Copied as an int from GlobalSet.CAP_Plase in OnEnable, so it holds the value from the moment
    /// the object was switched on, not later changes.
    /// </summary>
    private int cup_plase;//будет просматривать кто на первом и присваивать его пешку-картинку в случае победы первой группы
    /// <summary>
    /// Strength bars filled in Update by dividing SILA by 5, which is also the SILA cap, so a
    /// strength of 5 fills the bar completely.
    /// </summary>
    public Image SILA_Cap;
    public Image SILA_Ing;
    public Image SILA_Med;
    public Image SILA_Pil;
    /// <summary>
    /// Its Animator receives GlobalSet.EDA as the integer "Eda" every frame, but only while the
    /// food screen is open, that is, while Tactika's bool "1" is true.
    /// </summary>
    public GameObject Eda;
    /// <summary>
    /// Two week counters written in OnEnable from GlobalSet.RAUND. Rounds 10 and 11 have fixed
    /// texts; every other round puts its number in nedelua and "0" in nedelua2.
    /// </summary>
    public GameObject nedelua;//выбираем долгую 
    public GameObject nedelua2;//и короткую недели
    /// <summary>
    /// Tactika's Animator holds the screen state shared across the class: bool "1" true means the
    /// food screen and false the tactic screen, "END" plays the close, and "Smert" shows the loss.
    /// The "Act" flag on But_random marks a deal in progress.
    /// </summary>
    public GameObject Tactika, But_random;
    public GameObject But_EDA, But_Tack;
    /// <summary>
    /// Its Animator bool "RUB" is raised when the third card is dealt and lowered by the final step
    /// of every card, so it stays true while a dealt hand is still open.
    /// </summary>
    public GameObject Rubashka;

    /// <summary>
    /// Static, so its value carries over between phases and instances. The values 1, 2 and 3 choose
    /// CardA, CardB or CardC in TACTIKA_vibor. Any other value, such as the initial 0, leaves
    /// VIBOR_TACTICK and the card animators unchanged. It is set by Vibor1–Vibor3 or cycled by
    /// Smena_card_R and Smena_card_L.
    /// </summary>
    public static float ViborCard;//ВЫБОР какую из карт брать
    /// <summary>
    /// Number of the chosen card, from 1 to 27. It selects the effect branch in TACTIKA_vibor and
    /// decides which card gets "END" in the shared final steps CardL1_void2 and CardL3_void.
    /// </summary>
    public float VIBOR_TACTICK;//ВЫБОР ТАКТИКИ
    //основные параметры
    public GameObject PROCHNOST;
    public GameObject FATE;
    //жизни
    public GameObject HP_CUP;
    public GameObject HP_ING;
    public GameObject HP_MED;
    public GameObject HP_PIL;
    //раздражительность
    public GameObject RAZ_CUP;
    public GameObject RAZ_ING;
    public GameObject RAZ_MED;
    public GameObject RAZ_PIL;
    //сила
    public GameObject SILA_CUP;
    public GameObject SILA_ING;
    public GameObject SILA_MED;
    public GameObject SILA_PIL;
    //сила для режима еды
    public GameObject SILA_CUP_eda;
    public GameObject SILA_ING_eda;
    public GameObject SILA_MED_eda;
    public GameObject SILA_PIL_eda;
    //для вывода на шкалы
    public Image HP_Cap_t;
    public Image HP_Ing_t;
    public Image HP_Med_t;
    public Image HP_Pil_t;
    public Image RAZ_Cap_t;
    public Image RAZ_Ing_t;
    public Image RAZ_Med_t;
    public Image RAZ_Pil_t;
    //тактика
    public Image SILA_Cap_t;
    public Image SILA_Ing_t;
    public Image SILA_Med_t;
    public Image SILA_Pil_t;
    //это для чанить режим тактики
    public Sprite DEAD, DEAD2;
    public GameObject CUP_AVA_Tact, ING_AVA_Tact, MED_AVA_Tact, PIL_AVA_Tact;//Тактика
    public GameObject CUP_AVA_EDA, ING_AVA_EDA, MED_AVA_EDA, PIL_AVA_EDA; //ЕДА

    /// <summary>
    /// Hero buttons on the food screen. Smena_heroR and Smena_heroL move the "Selected" trigger
    /// between them, and Update disables the Button of any hero at 0 HP.
    /// </summary>
    public GameObject CUP_BUT_EDA, ING_BUT_EDA, MED_BUT_EDA, PIL_BUT_EDA;//картинки для еды для переключения

    //Карточки
    public GameObject CardL1;
    public GameObject CardL2;
    public GameObject CardL3;
    public GameObject CardL4;
    public GameObject CardL5;
    public GameObject CardL6;
    public GameObject CardL7;
    public GameObject CardL8;
    public GameObject CardL9;
    public GameObject CardM1;
    public GameObject CardM2;
    public GameObject CardM3;
    public GameObject CardM4;
    public GameObject CardM5;
    public GameObject CardM6;
    public GameObject CardM7;
    public GameObject CardM8;
    public GameObject CardM9;
    public GameObject CardS1;
    public GameObject CardS2;
    public GameObject CardS3;
    public GameObject CardS4;
    public GameObject CardS5;
    public GameObject CardS6;
    public GameObject CardS7;
    public GameObject CardS8;
    public GameObject CardS9;
    /// <summary>
    /// Placeholders in the collection view. For each card whose "TACnk" key is 1, Load_Kollectoin
    /// hides its placeholder and shows the matching Vop_but object instead.
    /// </summary>
    public GameObject Vopros1L;
    public GameObject Vopros2L;
    public GameObject Vopros3L;
    public GameObject Vopros4L;
    public GameObject Vopros5L;
    public GameObject Vopros6L;
    public GameObject Vopros7L;
    public GameObject Vopros8L;
    public GameObject Vopros9L;
    public GameObject Vopros1M;
    public GameObject Vopros2M;
    public GameObject Vopros3M;
    public GameObject Vopros4M;
    public GameObject Vopros5M;
    public GameObject Vopros6M;
    public GameObject Vopros7M;
    public GameObject Vopros8M;
    public GameObject Vopros9M;
    public GameObject Vopros1S;
    public GameObject Vopros2S;
    public GameObject Vopros3S;
    public GameObject Vopros4S;
    public GameObject Vopros5S;
    public GameObject Vopros6S;
    public GameObject Vopros7S;
    public GameObject Vopros8S;
    public GameObject Vopros9S;

    /// <summary>
    /// Collection entries revealed by Load_Kollectoin. They are numbered the same way as the Vopros
    /// placeholders: L for cards 1–9, M for 10–18 and S for 19–27.
    /// </summary>
    public GameObject Vop_but1L;
    public GameObject Vop_but2L;
    public GameObject Vop_but3L;
    public GameObject Vop_but4L;
    public GameObject Vop_but5L;
    public GameObject Vop_but6L;
    public GameObject Vop_but7L;
    public GameObject Vop_but8L;
    public GameObject Vop_but9L;

    public GameObject Vop_but1M;
    public GameObject Vop_but2M;
    public GameObject Vop_but3M;
    public GameObject Vop_but4M;
    public GameObject Vop_but5M;
    public GameObject Vop_but6M;
    public GameObject Vop_but7M;
    public GameObject Vop_but8M;
    public GameObject Vop_but9M;

    public GameObject Vop_but1S;
    public GameObject Vop_but2S;
    public GameObject Vop_but3S;
    public GameObject Vop_but4S;
    public GameObject Vop_but5S;
    public GameObject Vop_but6S;
    public GameObject Vop_but7S;
    public GameObject Vop_but8S;
    public GameObject Vop_but9S;

    /// <summary>
    /// Board screens and their button panels are switched in pairs by TACTIKA_vibor and the step
    /// methods. The start board is hidden when a card is chosen and shown again, together with
    /// EXIT, at the last step of every card.
    /// </summary>
    public GameObject BOARD_start;
    public GameObject BOARD_L1;
    public GameObject BOARD_L2;
    public GameObject BOARD_butStart;
    public GameObject BOARD_butL1;
    public GameObject BOARD_but2L1;
    /// <summary>
    /// Shown at the end of each card's last step and hidden again by TACTIKA_END_IE.
    /// </summary>
    public GameObject EXIT;

    public GameObject BOARD_L3;
    public GameObject BOARD_butL3;

    /// <summary>
    /// First screen for card 10 only; no other branch of TACTIKA_vibor opens it.
    /// </summary>
    public GameObject BOARD_M1;
    /// <summary>
    /// Selected hero: 0 means none, 1 Cap, 2 Ing, 3 Med and 4 Pil. Step methods guarded by HERO
    /// &gt; 0 do nothing until a hero is picked, and they reset HERO to 0 after applying, so each
    /// step needs a new pick. TACTIKA_vibor also sets it to 0 whenever a card from 1 to 27 is
    /// chosen.
    /// </summary>
    public float HERO = 1;//переменная для спавна экшн поинтов
    public GameObject BOARD_butM1;
    public GameObject BOARD2_M1;
    public GameObject BOARD2_butM1;

    public GameObject BOARD_M2;
    public GameObject BOARD_butM2;
    public GameObject BOARD2_M2;
    public GameObject BOARD2_butM2;
    public GameObject BOARD3_butM2;
    public GameObject BOARD4_butM2;

    public GameObject BOARD_butM3;
    public GameObject BOARD2_butM3;
    public GameObject BOARD3_butM3;
    public GameObject BOARD4_butM3;

    public GameObject BOARD_butM4;
    public GameObject BOARD2_butM4;
    public GameObject BOARD3_butM4;

    public GameObject BOARD_butM5;
    public GameObject BOARD2_butM5;
    public GameObject BOARD3_butM5;

    public GameObject BOARD_butM6;
    public GameObject BOARD2_butM6;
    public GameObject BOARD3_butM6;

    public GameObject BOARD_butM7;
    public GameObject BOARD2_butM7;
    public GameObject BOARD3_butM7;
    public GameObject BOARD4_butM7;

    /// <summary>
    /// First screen for cards 17 and 18, whose steps are CardM8_void and CardM9_void.
    /// </summary>
    public GameObject BOARD_otrPol;
    public GameObject BOARD_butM8;
    public GameObject BOARD2_butM8;

    public GameObject BOARD_butM9;
    public GameObject BOARD2_butM9;

    public GameObject BOARD_butS1;
    public GameObject BOARD2_butS1;

    public GameObject BOARD_butS2;
    public GameObject BOARD2_butS2;

    public GameObject BOARD_butS3;
    public GameObject BOARD2_butS3;

    public GameObject BOARD_butS4;
    public GameObject BOARD2_butS4;

    /// <summary>
    /// Second screen for cards 23 to 27. Steps S5 to S9 open it, and their confirm methods close
    /// it.
    /// </summary>
    public GameObject BOARD_ostPol;
    public GameObject BOARD_butS5;
    public GameObject BOARD2_butS5;

    public GameObject BOARD_butS6;
    public GameObject BOARD2_butS6;

    public GameObject BOARD_butS7;
    public GameObject BOARD2_butS7;

    public GameObject BOARD_butS8;
    public GameObject BOARD2_butS8;

    public GameObject BOARD_butS9;
    public GameObject BOARD2_butS9;

    /// <summary>
    /// Hero pick buttons on the tactic screen. A step's first target has its Button disabled so a
    /// click cannot pick it again, and the next step re-enables all four. Update disables the
    /// button of any dead hero every frame, which overrides that re-enable.
    /// </summary>
    public GameObject ViborBUT_CUP;
    public GameObject ViborBUT_ING;
    public GameObject ViborBUT_MED;
    public GameObject ViborBUT_PIL;

    /// <summary>
    /// Generated Input System wrapper: created in Awake, enabled in OnEnable and disabled in
    /// OnDisable.
    /// </summary>
    private GamepadMouseCursorUIActions InputActions;

    /// <summary>
    /// Unity calls Awake before OnEnable on the same component, so InputActions already exists when
    /// OnEnable enables it.
    /// </summary>
    private void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();

        // SmenaR and SmenaL cycle the selected hero on whichever screen is open. Left and Right
        // move the card-slot highlight. None of these handlers checks whether a deal is on screen
        // before it runs.
        InputActions.UI.SmenaR.performed += context => Vibor_upravleniyR();
        InputActions.UI.SmenaL.performed += context => Vibor_upravleniyL();
        InputActions.UI.Left.performed += context => Smena_card_L();
        InputActions.UI.Right.performed += context => Smena_card_R();
    }

    /// <summary>
    /// Pairs with the Enable call in OnEnable, so these bindings stop firing while the object is
    /// inactive.
    /// </summary>
    private void OnDisable()
    {
        InputActions.Disable();
    }
    

    //РАндомайзер карты на входе

    public void Insert(ref float[] array, float value, int index)
    {
        // Создаем новый массив
        float[] newArray = new float[array.Length + 1];

        // Insert puts value at position index (Main always passes 0) and keeps the list free of
        // repeats. A list of 27 restarts the cycle, a pending reset empties the list, and a
        // duplicate triggers a redraw. The length check comes first: with 27 entries and a reset
        // pending, the list is emptied, the nested redraw hits the reset and empties it again
        // without inserting, and end becomes true.
        if (array.Length == 27)//если массив идентичен, то чистим его, и начинаем использовать заново 
        {
            // 27 is the number of cards, so a full list means every card was drawn once in this
            // cycle. Insert_def empties the list and draws again, and the nested Insert puts the
            // new value into the empty array; the value passed to this call is dropped.
            Insert_def(ref myArray);//сбрасываем сам рандомайзер если он закончился и идмем дальше

            // Marks that a full cycle of 27 draws has been used up.
            end = true;
            // Returning here keeps the copy and duplicate code below from running against the list
            // that Insert_def has just rebuilt through the ref.
            return;
        }

        //Проверка на то что если тактика закончилась, то чистим параметры
        if (SBROS_TACK)
        {
            // Reset requested by TACTIKA_END: the list is emptied and nothing is inserted, so Main
            // can be called just to clear the list.
            Insert_def2(ref myArray);
            return;
        }



        // Добавляем элемент и проходим по старому массиву и пишем в новый все хранимое
        newArray[index] = value;
        // Worked example with index 0: old array [5, 12] and value 20 give newArray [20, 5, 12].
        // The first loop copies nothing, and the second shifts every old entry up by one place.
        for (int i = 0; i < index; i++)
        {
            newArray[i] = array[i];
        }

        for (int i = index; i < array.Length; i++)
        {
            newArray[i + 1] = array[i];
        }

        // Duplicate scan over the old entries from index onward. With index 0 this covers the
        // whole list, so any card already drawn in this cycle is caught.
        for (int i = index; i < array.Length; i++)
        {
            if (array[i] == Vibor)  {  provtrka = true; }
        }

        if (provtrka == false)
        {
            // Through the ref this replaces myArray itself, so the new card sits at myArray[0],
            // where the CardX_void methods read it.
            array = newArray;//приходится перезаписывать данные
        }
        else
        {
            // Cleared before the redraw; if it stayed true, the nested Insert would fail its
            // provtrka check and keep redrawing.
            provtrka = false;
            // Redraws by recursion: Random_vibor picks a new number and calls Main, which calls
            // Insert again. The nested call writes myArray, and this outer call then returns
            // without touching it. With n of 27 cards already listed, each attempt repeats with
            // chance n/27; at 26 listed that is 26/27, so many nested calls are typical late in a
            // cycle.
            Random_vibor();
        }
    }

    
    /// <summary>
    /// Empties the list and immediately draws into it through Random_vibor, so unless a reset is
    /// pending the caller is left with a one-element list.
    /// </summary>
    public void Insert_def(ref float[] array)
    {
        // Присваиваем исходному массиву пустой массив
        array = new float[0];

        Random_vibor();
    }

    /// <summary>
    /// Empties the list without drawing. Clearing SBROS_TACK first makes the reset happen once, so
    /// the next Insert call inserts normally.
    /// </summary>
    public void Insert_def2(ref float[] array)
    {
        SBROS_TACK = false;

        // Присваиваем исходному массиву пустой массив
        array = new float[0];
    }

    
    /// <summary>
    /// Single entry point for every draw: it inserts the current Vibor at the front of myArray.
    /// Callers set Vibor first, except TACTIKA_END, which only needs the reset branch.
    /// </summary>
    public void Main()//запуск
    {
        Insert( ref myArray, Vibor, 0);
    }
    
    public void Random_vibor()//рандомайзер
    {
        // The int overload of Random.Range excludes its upper bound, so this gives 1 to 27
        // inclusive, one value per card.
        Vibor = UnityEngine.Random.Range(1, 28);
        Main();
    }

    /// <summary>
    /// Static reset flag: TACTIKA_END sets it and then calls Main, and Insert consumes it through
    /// Insert_def2.
    /// </summary>
    public static bool SBROS_TACK;
    //---------------------
    
    public void TACTIKA_act()
    {
        // Starts a deal. It schedules CardA one second from now (CardA then chains to B and C),
        // marks But_random with "Act", and locks the food button, the tactic button and Ekran's
        // But_uprav1 until TACTIKA_END_IE re-enables them five seconds after TACTIKA_END.
        Press.GetComponent<AudioSource>().Play();
        StartCoroutine(CardA_IE());
        But_random.GetComponent<Animator>().SetBool("Act", true);
        But_EDA.GetComponent<Button>().enabled = false;
        But_Tack.GetComponent<Button>().enabled = false;
        Ekran.GetComponent<But_uprav1>().enabled = false;
    }

    /// <summary>
    /// Each of the three deals waits one second, so the cards appear about 1, 2 and 3 seconds after
    /// TACTIKA_act.
    /// </summary>
    private IEnumerator CardA_IE()
    {
        yield return new WaitForSeconds(1.0f);
        CardA_void();
    }

    /// <summary>
    /// Draws one card that has not been drawn in the current cycle and reveals it in slot 1 by
    /// giving that card object's Animator the integer "NOM" = 1. Example: a draw of 14 leaves 14 in
    /// myArray[0], so CardA becomes 14 and CardM5 gets NOM 1.
    /// </summary>
    public void CardA_void()
    {
        //Рандомайзер карты*
        Cards_sound.GetComponent<AudioSource>().Play();
        Vibor = UnityEngine.Random.Range(1, 28);
        Main();
        // myArray[0] holds the last value inserted, even when duplicates forced redraws, because
        // each successful insert goes to the front.
        CardA = myArray[0];

        //Проверка каторая возвращает номер карты
        if (CardA == 1) { CardL1.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 2) { CardL2.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 3) { CardL3.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 4) { CardL4.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 5) { CardL5.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 6) { CardL6.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 7) { CardL7.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 8) { CardL8.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 9) { CardL9.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 10) { CardM1.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 11) { CardM2.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 12) { CardM3.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 13) { CardM4.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 14) { CardM5.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 15) { CardM6.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 16) { CardM7.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 17) { CardM8.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 18) { CardM9.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 19) { CardS1.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 20) { CardS2.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 21) { CardS3.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 22) { CardS4.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 23) { CardS5.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 24) { CardS6.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 25) { CardS7.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 26) { CardS8.GetComponent<Animator>().SetInteger("NOM", 1); }
        if (CardA == 27) { CardS9.GetComponent<Animator>().SetInteger("NOM", 1); }
        
        // Chaining from here, rather than starting all three deals at once, keeps the draws in
        // sequence, so each one sees the earlier ones in myArray and the three cards always
        // differ.
        StartCoroutine(CardB_IE());
    }

    private IEnumerator CardB_IE()
    {
        yield return new WaitForSeconds(1.0f);
        CardB_void();
    }

    /// <summary>
    /// Same as CardA_void but for slot 2, with NOM = 2. CardB cannot equal CardA, because CardA is
    /// still in myArray when this draw runs.
    /// </summary>
    public void CardB_void()
    {
        //Рандомайзер карты*
        Cards_sound.GetComponent<AudioSource>().Play();
        Vibor = UnityEngine.Random.Range(1, 28);
        Main();
        CardB = myArray[0];

        //Проверка каторая возвращает номер карты
        if (CardB == 1) { CardL1.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 2) { CardL2.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 3) { CardL3.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 4) { CardL4.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 5) { CardL5.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 6) { CardL6.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 7) { CardL7.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 8) { CardL8.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 9) { CardL9.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 10) { CardM1.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 11) { CardM2.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 12) { CardM3.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 13) { CardM4.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 14) { CardM5.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 15) { CardM6.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 16) { CardM7.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 17) { CardM8.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 18) { CardM9.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 19) { CardS1.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 20) { CardS2.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 21) { CardS3.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 22) { CardS4.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 23) { CardS5.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 24) { CardS6.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 25) { CardS7.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 26) { CardS8.GetComponent<Animator>().SetInteger("NOM", 2); }
        if (CardB == 27) { CardS9.GetComponent<Animator>().SetInteger("NOM", 2); }
        
        StartCoroutine(CardC_IE());
    }

    /// <summary>
    /// After the third deal, the three slot pick buttons are shown; before that, they stay hidden.
    /// </summary>
    IEnumerator CardC_IE()
    {
        yield return new WaitForSeconds(1.0f);
        CardC_void();
        ViborBUT1.SetActive(true);
        ViborBUT2.SetActive(true);
        ViborBUT3.SetActive(true);
    }

    /// <summary>
    /// Slot 3 reveal with NOM = 3. It also raises Rubashka's "RUB", which the last step of the
    /// chosen card lowers again.
    /// </summary>
    public void CardC_void()
    {
        //Рандомайзер карты
        Cards_sound.GetComponent<AudioSource>().Play();
        Vibor = UnityEngine.Random.Range(1, 28);
        Main();
        CardC = myArray[0];

        //Проверка каторая возвращает номер карты
        if (CardC == 1) { CardL1.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 2) { CardL2.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 3) { CardL3.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 4) { CardL4.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 5) { CardL5.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 6) { CardL6.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 7) { CardL7.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 8) { CardL8.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 9) { CardL9.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 10) { CardM1.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 11) { CardM2.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 12) { CardM3.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 13) { CardM4.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 14) { CardM5.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 15) { CardM6.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 16) { CardM7.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 17) { CardM8.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 18) { CardM9.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 19) { CardS1.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 20) { CardS2.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 21) { CardS3.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 22) { CardS4.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 23) { CardS5.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 24) { CardS6.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 25) { CardS7.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 26) { CardS8.GetComponent<Animator>().SetInteger("NOM", 3); }
        if (CardC == 27) { CardS9.GetComponent<Animator>().SetInteger("NOM", 3); }

        Rubashka.GetComponent<Animator>().SetBool("RUB", true);
    }

    /// <summary>
    /// Confirms the highlighted slot. It copies that slot's card number into VIBOR_TACTICK, sends
    /// "END" to the other two cards, applies the card's immediate effect and opens its first board.
    /// Example: ViborCard 2 with CardA 4, CardB 14 and CardC 20 sets VIBOR_TACTICK to 14, ends
    /// CardL4 and CardS2, and opens BOARD_M2 with BOARD_butM5.
    /// </summary>
    public void TACTIKA_vibor()
    {
        Press.GetComponent<AudioSource>().Play();
        // Hides the three pick buttons that CardC_IE showed.
        ViborBUT1.SetActive(false);
        ViborBUT2.SetActive(false);
        ViborBUT3.SetActive(false);

        // The three branches differ only in which slot is kept; the two slots not chosen receive
        // "END".
        if (ViborCard == 1)
        {
            VIBOR_TACTICK = CardA;

            // Slot 2's card is discarded through the same number-to-object mapping used for the
            // deal.
            if (CardB == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 10) { CardM1.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 11) { CardM2.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 12) { CardM3.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 13) { CardM4.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 14) { CardM5.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 15) { CardM6.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 16) { CardM7.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 17) { CardM8.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 18) { CardM9.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 19) { CardS1.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 20) { CardS2.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 21) { CardS3.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 22) { CardS4.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 23) { CardS5.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 24) { CardS6.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 25) { CardS7.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 26) { CardS8.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 27) { CardS9.GetComponent<Animator>().SetBool("END", true); }

            // Slot 3's card is discarded the same way.
            if (CardC == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 10) { CardM1.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 11) { CardM2.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 12) { CardM3.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 13) { CardM4.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 14) { CardM5.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 15) { CardM6.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 16) { CardM7.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 17) { CardM8.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 18) { CardM9.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 19) { CardS1.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 20) { CardS2.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 21) { CardS3.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 22) { CardS4.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 23) { CardS5.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 24) { CardS6.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 25) { CardS7.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 26) { CardS8.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 27) { CardS9.GetComponent<Animator>().SetBool("END", true); }
        }
        else if(ViborCard == 2)
        {
            // Keeps slot 2 and discards slots 1 and 3.
            VIBOR_TACTICK = CardB;

            if (CardA == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 10) { CardM1.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 11) { CardM2.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 12) { CardM3.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 13) { CardM4.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 14) { CardM5.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 15) { CardM6.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 16) { CardM7.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 17) { CardM8.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 18) { CardM9.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 19) { CardS1.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 20) { CardS2.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 21) { CardS3.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 22) { CardS4.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 23) { CardS5.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 24) { CardS6.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 25) { CardS7.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 26) { CardS8.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 27) { CardS9.GetComponent<Animator>().SetBool("END", true); }

            if (CardC == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 10) { CardM1.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 11) { CardM2.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 12) { CardM3.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 13) { CardM4.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 14) { CardM5.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 15) { CardM6.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 16) { CardM7.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 17) { CardM8.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 18) { CardM9.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 19) { CardS1.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 20) { CardS2.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 21) { CardS3.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 22) { CardS4.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 23) { CardS5.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 24) { CardS6.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 25) { CardS7.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 26) { CardS8.GetComponent<Animator>().SetBool("END", true); }
            if (CardC == 27) { CardS9.GetComponent<Animator>().SetBool("END", true); }
        }
        else if(ViborCard == 3)
        {
            // Keeps slot 3 and discards slots 1 and 2.
            VIBOR_TACTICK = CardC;

            if (CardA == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 10) { CardM1.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 11) { CardM2.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 12) { CardM3.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 13) { CardM4.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 14) { CardM5.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 15) { CardM6.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 16) { CardM7.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 17) { CardM8.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 18) { CardM9.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 19) { CardS1.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 20) { CardS2.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 21) { CardS3.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 22) { CardS4.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 23) { CardS5.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 24) { CardS6.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 25) { CardS7.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 26) { CardS8.GetComponent<Animator>().SetBool("END", true); }
            if (CardA == 27) { CardS9.GetComponent<Animator>().SetBool("END", true); }

            if (CardB == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 10) { CardM1.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 11) { CardM2.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 12) { CardM3.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 13) { CardM4.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 14) { CardM5.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 15) { CardM6.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 16) { CardM7.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 17) { CardM8.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 18) { CardM9.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 19) { CardS1.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 20) { CardS2.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 21) { CardS3.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 22) { CardS4.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 23) { CardS5.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 24) { CardS6.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 25) { CardS7.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 26) { CardS8.GetComponent<Animator>().SetBool("END", true); }
            if (CardB == 27) { CardS9.GetComponent<Animator>().SetBool("END", true); }
        }

        // One branch per card number. Every branch sets HERO to 0, marks its card with "VIBOR",
        // hides the start board and opens that card's first board. Cards 1–9 change stats for all
        // four heroes right here. Cards 10–16 and 19–27 change nothing here. Cards 17 and 18 only
        // lower PROCHNOST or FATE here.
        if (VIBOR_TACTICK == 1)
        {
            // Cards 1 and 2 open BOARD_L1; their two steps are CardL1_void and CardL1_void2.
            HERO = 0; CardL1.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL1.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L1.SetActive(true);
            // Team-wide changes are not clamped here; Update brings HP back into 0–6 on the next
            // frame, so a hero at 0 goes to −1 and is reset to 0.
            GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1;
            GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1;
            GlobalSet.HP_Med = GlobalSet.HP_Med - 1;
            GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1;

            // The first time this card is ever chosen, the achievement call runs once and key
            // "TAC1k" is saved as 1. Load_Kollectoin later reads that key to reveal the card in
            // the collection. The same pattern repeats for "TAC2k" through "TAC27k".
            if (FBPP.GetInt("TAC1k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC1k", 1); }
        }
        else if (VIBOR_TACTICK == 2)
        {
            // Same board as card 1, but it lowers RAZ for every hero instead of HP.
            HERO = 0; CardL2.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL1.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L1.SetActive(true);
            GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1;
            GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1;
            GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1;
            GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1;

            if (FBPP.GetInt("TAC2k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC2k", 1); }
        }
        else if (VIBOR_TACTICK == 3)
        {
            // Cards 3 to 9 open BOARD_L3 with a single confirm, CardL3_void, because all their
            // effects are applied here.
            HERO = 0; CardL3.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1;
            GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1;
            GlobalSet.HP_Med = GlobalSet.HP_Med - 1;
            GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1;
            // PROCHNOST is capped at 100 in Update, so 90 plus 20 appears as 110 for one frame and
            // then as 100.
            GlobalSet.PROCHNOST = GlobalSet.PROCHNOST + 20;

            if (FBPP.GetInt("TAC3k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC3k", 1); }
        }
        else if (VIBOR_TACTICK == 4)
        {
            HERO = 0; CardL4.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1;
            GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1;
            GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1;
            GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1;
            GlobalSet.PROCHNOST = GlobalSet.PROCHNOST + 20;

            if (FBPP.GetInt("TAC4k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC4k", 1); }
        }
        else if (VIBOR_TACTICK == 5)
        {
            // Trade-off card: every hero loses 1 RAZ and gains 1 HP, each change clamped
            // separately by Update.
            HERO = 0; CardL5.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1;
            GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1;
            GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1;
            GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1;
            GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1;
            GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1;
            GlobalSet.HP_Med = GlobalSet.HP_Med + 1;
            GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1;

            if (FBPP.GetInt("TAC5k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC5k", 1); }
        }
        else if (VIBOR_TACTICK == 6)
        {
            // The reverse of card 5: every hero gains 1 RAZ and loses 1 HP.
            HERO = 0; CardL6.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1;
            GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1;
            GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1;
            GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1;
            GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1;
            GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1;
            GlobalSet.HP_Med = GlobalSet.HP_Med - 1;
            GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1;

            if (FBPP.GetInt("TAC6k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC6k", 1); }
        }
        else if (VIBOR_TACTICK == 7)
        {
            HERO = 0; CardL7.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1;
            GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1;
            GlobalSet.HP_Med = GlobalSet.HP_Med - 1;
            GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1;
            // FATE is clamped to the range 0–7 in Update, so 6 plus 3 settles at 7.
            GlobalSet.FATE = GlobalSet.FATE + 3;

            if (FBPP.GetInt("TAC7k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC7k", 1); }
        }
        else if (VIBOR_TACTICK == 8)
        {
            HERO = 0; CardL8.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1;
            GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1;
            GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1;
            GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1;
            GlobalSet.FATE = GlobalSet.FATE + 3;

            if (FBPP.GetInt("TAC8k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC8k", 1); }
        }
        else if (VIBOR_TACTICK == 9)
        {
            HERO = 0; CardL9.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butL3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_L3.SetActive(true);
            // FATE can go below zero here; Update resets it, so 2 minus 3 gives −1 and then 0.
            GlobalSet.FATE = GlobalSet.FATE - 3;
            GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1;
            GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1;
            GlobalSet.HP_Med = GlobalSet.HP_Med + 1;
            GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1;

            if (FBPP.GetInt("TAC9k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC9k", 1); }
        }
        else if (VIBOR_TACTICK == 10)
        {
            // Card 10 is the only card that opens BOARD_M1; its steps are CardL10_void and
            // CardL10_void2.
            HERO = 0; CardM1.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM1.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M1.SetActive(true);

            if (FBPP.GetInt("TAC10k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC10k", 1); }
        }
        else if (VIBOR_TACTICK == 11)
        {
            // Cards 11–16 and 19–27 share BOARD_M2 as their first screen. They differ only in
            // which button panel is shown, and that panel decides which step method the player
            // reaches.
            HERO = 0; CardM2.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM2.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC11k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC11k", 1); }
        }
        else if (VIBOR_TACTICK == 12)
        {
            HERO = 0; CardM3.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC12k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC12k", 1); }
        }
        else if (VIBOR_TACTICK == 13)
        {
            HERO = 0; CardM4.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM4.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC13k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC13k", 1); }
        }
        else if (VIBOR_TACTICK == 14)
        {
            HERO = 0; CardM5.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM5.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC14k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC14k", 1); }
        }
        else if (VIBOR_TACTICK == 15)
        {
            HERO = 0; CardM6.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM6.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC15k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC15k", 1); }
        }
        else if (VIBOR_TACTICK == 16)
        {
            HERO = 0; CardM7.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM7.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC16k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC16k", 1); }
        }
        else if (VIBOR_TACTICK == 17)
        {
            // Card 17's cost is paid when the card is chosen, before any hero is picked; its
            // screen is BOARD_otrPol.
            HERO = 0; GlobalSet.PROCHNOST = GlobalSet.PROCHNOST - 10; CardM8.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM8.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_otrPol.SetActive(true);

            if (FBPP.GetInt("TAC17k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC17k", 1); }
        }
        else if (VIBOR_TACTICK == 18)
        {
            // Card 18 shares BOARD_otrPol with card 17, but its cost is 3 FATE.
            HERO = 0; GlobalSet.FATE = GlobalSet.FATE - 3; CardM9.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butM9.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_otrPol.SetActive(true);

            if (FBPP.GetInt("TAC18k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC18k", 1); }
        }
        else if (VIBOR_TACTICK == 19)
        {
            // Cards 19–27 each reach their own S step method through their own panel on BOARD_M2.
            HERO = 0; CardS1.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS1.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC19k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC19k", 1); }
        }
        else if (VIBOR_TACTICK == 20)
        {
            HERO = 0; CardS2.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS2.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC20k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC20k", 1); }
        }
        else if (VIBOR_TACTICK == 21)
        {
            HERO = 0; CardS3.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS3.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC21k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC21k", 1); }
        }
        else if (VIBOR_TACTICK == 22)
        {
            HERO = 0; CardS4.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS4.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC22k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC22k", 1); }
        }
        else if (VIBOR_TACTICK == 23)
        {
            HERO = 0; CardS5.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS5.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC23k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC23k", 1); }
        }
        else if (VIBOR_TACTICK == 24)
        {
            HERO = 0; CardS6.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS6.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC24k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC24k", 1); }
        }
        else if (VIBOR_TACTICK == 25)
        {
            HERO = 0; CardS7.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS7.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC25k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC25k", 1); }
        }
        else if (VIBOR_TACTICK == 26)
        {
            HERO = 0; CardS8.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS8.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC26k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC26k", 1); }
        }
        else if(VIBOR_TACTICK == 27)
        {
            HERO = 0; CardS9.GetComponent<Animator>().SetBool("VIBOR", true);
            BOARD_butStart.SetActive(false);
            BOARD_butS9.SetActive(true);
            BOARD_start.SetActive(false);
            BOARD_M2.SetActive(true);

            if (FBPP.GetInt("TAC27k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("TAC27k", 1); }
        }
    }

    //Просчет карты L1-------------------------------------------------------------------------------------------

    public void CardL1_void()
    {
        // First step of cards 1 and 2. The picked hero gains 1 SILA and that hero's pick button is
        // disabled. Then BOARD_L1 is swapped for BOARD_L2 with the second-step panel. Without a
        // picked hero the whole step is skipped.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            // SILA above 5 is clamped by Update, so a hero at 5 stays at 5.
            if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil + 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_L1.SetActive(false);//было 2 экрана, стал 1 экран и не пули были использованы
            BOARD_L2.SetActive(true);
            BOARD_but2L1.SetActive(true);
            BOARD_butL1.SetActive(false);
        }
    }

    

    /// <summary>
    /// Second step of cards 1 and 2. It re-enables all pick buttons, gives the picked hero 1 SILA,
    /// returns to the start board, closes the card stored in VIBOR_TACTICK and lowers "RUB".
    /// </summary>
    public void CardL1_void2()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            // The buttons are re-enabled before the pick is applied, so this step's target stays
            // selectable, unlike the first step's target. Dead heroes are disabled again by Update
            // in the next frame.
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;



            if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap + 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing + 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med + 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil + 1; HERO = 0; }

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);

            // Only cards 1 and 2 open this panel, so only their objects get "END" here.
            if (VIBOR_TACTICK == 1) { CardL1.GetComponent<Animator>().SetBool("END", true); }
            else if (VIBOR_TACTICK == 2) { CardL2.GetComponent<Animator>().SetBool("END", true); }
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_but2L1.SetActive(false);
            BOARD_L2.SetActive(false);
        }
    }

    // PODIM

    public void CardL3_void()
    {
        // Single confirm for cards 3–9, whose effects TACTIKA_vibor already applied. It needs no
        // hero, so it has no HERO check; it closes the chosen card and goes back to the start
        // board.
        Press.GetComponent<AudioSource>().Play();

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);

        // The else-if chain finds the one card among 3–9 that was chosen.
        if (VIBOR_TACTICK == 3) { CardL3.GetComponent<Animator>().SetBool("END", true); }
        else if (VIBOR_TACTICK == 4) { CardL4.GetComponent<Animator>().SetBool("END", true); }
        else if (VIBOR_TACTICK == 5) { CardL5.GetComponent<Animator>().SetBool("END", true); }
        else if (VIBOR_TACTICK == 6) { CardL6.GetComponent<Animator>().SetBool("END", true); }
        else if (VIBOR_TACTICK == 7) { CardL7.GetComponent<Animator>().SetBool("END", true); }
        else if (VIBOR_TACTICK == 8) { CardL8.GetComponent<Animator>().SetBool("END", true); }
        else if (VIBOR_TACTICK == 9) { CardL9.GetComponent<Animator>().SetBool("END", true); }
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_butL3.SetActive(false);
        BOARD_L3.SetActive(false);
    }
    
    //Просчет карты L10-------------------------------------------------------------------------------------------

    public void CardL10_void()
    {
        // Card 10, step 1: the picked hero loses 1 HP and its button is locked, then BOARD_M1 is
        // replaced by BOARD2_M1 for the second pick.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_butM1.SetActive(false);
            BOARD_M1.SetActive(false);//было 2 экрана, стал 1 экран и не пули были использованы
            BOARD2_M1.SetActive(true);
            BOARD2_butM1.SetActive(true);
        }
    }

    
    /// <summary>
    /// Card 10, step 2: a second hero loses 1 HP and PROCHNOST gains 10 once, then the start board
    /// returns.
    /// </summary>
    public void CardL10_void2()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; HERO = 0; }
            // This sits inside the HERO > 0 check, so pressing without a pick adds nothing to
            // PROCHNOST.
            GlobalSet.PROCHNOST = GlobalSet.PROCHNOST + 10;

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM1.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);



            BOARD2_M1.SetActive(false);
            BOARD2_butM1.SetActive(false);
        }
    }

    //Просчет карты L02-------------------------------------------------------------------------------------------

    public void CardM2_void()
    {
        // Card 11 runs four steps across BOARD_M2, BOARD2_M1, BOARD2_M2 and BOARD_L2: two picked
        // heroes lose 1 RAZ each, then two picked heroes gain 1 HP each.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();

            // Step 1: the picked hero's RAZ drops by 1 and its button is locked.
            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_butM2.SetActive(false);
            BOARD_M2.SetActive(false);//было 2 экрана, стал 1 экран и не пули были использованы
            BOARD2_M1.SetActive(true);
            BOARD2_butM2.SetActive(true);
            
        }
    }
    
    /// <summary>
    /// Step 2 re-enables all buttons, takes 1 RAZ from the new pick and moves from BOARD2_M1 to
    /// BOARD2_M2 with BOARD3_butM2.
    /// </summary>
    public void CardM2_void2()//выбор цели
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; HERO = 0; }



            BOARD2_M1.SetActive(false);
            BOARD2_butM2.SetActive(false);

            BOARD2_M2.SetActive(true);
            BOARD3_butM2.SetActive(true);
        }
    }

    /// <summary>
    /// Step 3 gives the pick 1 HP, locks its button and opens BOARD_L2 with BOARD4_butM2. Because
    /// step 2 re-enabled every button, this pick can be the same hero as in step 1.
    /// </summary>
    public void CardM2_void3()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD2_M2.SetActive(false);
            BOARD3_butM2.SetActive(false);

            BOARD_L2.SetActive(true);//было 2 экрана, стал 1 экран и не пули были использованы
            BOARD4_butM2.SetActive(true);
        }
    }


    /// <summary>
    /// Step 4 re-enables the buttons, gives the pick 1 HP, closes CardM2 and returns to the start
    /// board.
    /// </summary>
    public void CardM2_void4()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; HERO = 0; }



            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM2.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_L2.SetActive(false);
            BOARD4_butM2.SetActive(false);

        }
    }




    //Просчет спецкарты M3-------------------------------------------------------------------------------------------

    public void CardM3_void()
    {
        // Card 12 follows card 11 with the stats swapped: two picks lose 1 HP each, then two picks
        // gain 1 RAZ each, over the same four screens with the M3 panels.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }//список кого выбрать
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_butM3.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD2_M1.SetActive(true);
            BOARD2_butM3.SetActive(true);
        }
    }

    /// <summary>
    /// Step 2 re-enables the buttons, takes 1 HP from the new pick and opens BOARD2_M2 with
    /// BOARD3_butM3.
    /// </summary>
    public void CardM3_void2()//выбор цели
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; HERO = 0; }



            BOARD2_M1.SetActive(false);
            BOARD2_butM3.SetActive(false);

            BOARD2_M2.SetActive(true);
            BOARD3_butM3.SetActive(true);
        }
    }

    /// <summary>
    /// Step 3 gives 1 RAZ to the pick, locks its button and opens BOARD_L2 with BOARD4_butM3.
    /// </summary>
    public void CardM3_void3()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD2_M2.SetActive(false);
            BOARD3_butM3.SetActive(false);

            BOARD_L2.SetActive(true);//было 2 экрана, стал 1 экран и не пули были использованы
            BOARD4_butM3.SetActive(true);
        }
    }

    /// <summary>
    /// Step 4 re-enables the buttons, gives 1 RAZ to the pick and closes CardM3.
    /// </summary>
    public void CardM3_void4()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; HERO = 0; }

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM3.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_L2.SetActive(false);
            BOARD4_butM3.SetActive(false);
        }
    }

    //Просчет спецкарты M4-------------------------------------------------------------------------------------------

    public void CardM4_void()
    {
        // Card 13 has three steps: two picks each lose 1 HP and 1 RAZ, then a third pick gains 2
        // SILA.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            // Both stats drop for the same hero. If HP reaches 0, Update also zeroes that hero's
            // RAZ and SILA.
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }



            BOARD_butM4.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD2_M1.SetActive(true);
            BOARD2_butM4.SetActive(true);
        }
    }

    /// <summary>
    /// Step 2 applies the same double loss to a second pick and moves to BOARD2_M2 with
    /// BOARD3_butM4.
    /// </summary>
    public void CardM4_void2()//выбор цели
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) {
                GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; HERO = 0;
            }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; HERO = 0; }

            BOARD2_M1.SetActive(false);
            BOARD2_butM4.SetActive(false);

            BOARD2_M2.SetActive(true);
            BOARD3_butM4.SetActive(true);
        }
    }

    /// <summary>
    /// Step 3 re-enables the buttons before applying 2 SILA. SILA is capped at 5, so 4 plus 2 shows
    /// as 6 for one frame and then 5.
    /// </summary>
    public void CardM4_void3()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap + 2; HERO = 0; }
            else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing + 2; HERO = 0; }
            else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med + 2; HERO = 0; }
            else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil + 2; HERO = 0; }

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM4.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD2_M2.SetActive(false);
            BOARD3_butM4.SetActive(false);
        }
    }

    //Просчет спецкарты M5-------------------------------------------------------------------------------------------

    public void CardM5_void()
    {
        // Card 14: two picks each lose 1 HP and 1 RAZ, FATE gains 2, and then a confirm that needs
        // no hero closes the card.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }



            BOARD_butM5.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD2_M1.SetActive(true);
            BOARD2_butM5.SetActive(true);
        }
    }

    

    public void CardM5_void2()//выбор цели
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            // This second step re-enables every button and then locks the new pick again;
            // CardM5_void3 unlocks them all.
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0;}
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0;}
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0;}
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }
            // Added once per confirmed step 2, whichever hero was picked, because it sits inside
            // the HERO > 0 check.
            GlobalSet.FATE = GlobalSet.FATE + 2;


            BOARD2_M1.SetActive(false);
            BOARD2_butM5.SetActive(false);

            // BOARD_L3 serves as the confirm screen here, with BOARD3_butM5.
            BOARD_L3.SetActive(true);
            BOARD3_butM5.SetActive(true);
        }
    }

    

    /// <summary>
    /// No HERO check: the final confirm needs no target, so it also runs with HERO at 0.
    /// </summary>
    public void CardM5_void3()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM5.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_L3.SetActive(false);
            BOARD3_butM5.SetActive(false);
    }

    //Просчет спецкарты M6-------------------------------------------------------------------------------------------

    

    public void CardM6_void()
    {
        // Card 15: two picks each lose 1 RAZ, PROCHNOST gains 10 in step 2, and then a confirm
        // that needs no hero closes the card.
        if (HERO > 0)
        {
            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }



            BOARD_butM6.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD2_M1.SetActive(true);
            BOARD2_butM6.SetActive(true);
        }
    }

    public void CardM6_void2()//выбор цели
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            // After the blanket re-enable, this relocks the second pick; CardM6_void3 unlocks all
            // four.
            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0;}
            // Plus 10 PROCHNOST, capped at 100 by Update.
            GlobalSet.PROCHNOST = GlobalSet.PROCHNOST + 10;


            BOARD2_M1.SetActive(false);
            BOARD2_butM6.SetActive(false);

            BOARD_L3.SetActive(true);
            BOARD3_butM6.SetActive(true);
        }
    }

    

    /// <summary>
    /// Final confirm for card 15. It needs no hero, and it unlocks the buttons locked in steps 1
    /// and 2.
    /// </summary>
    public void CardM6_void3()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;



        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardM6.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_L3.SetActive(false);
        BOARD3_butM6.SetActive(false);
    }

    //Просчет спецкарты M7-------------------------------------------------------------------------------------------

    public void CardM7_void()
    {
        // Card 16 has four steps: two picks each lose 1 SILA, then two picks each gain 2 HP and 2
        // RAZ.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            // SILA does not stay below 1 while the hero lives, because Update raises it again; for
            // example, 1 minus 1 gives 0, which becomes 1.
            if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap - 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing - 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med - 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil - 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }



            BOARD_butM7.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD2_M1.SetActive(true);
            BOARD2_butM7.SetActive(true);
        }
    }

    /// <summary>
    /// Step 2 re-enables the buttons, takes 1 SILA from the new pick and opens BOARD2_M2 with
    /// BOARD3_butM7.
    /// </summary>
    public void CardM7_void2()//выбор цели
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap - 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing - 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med - 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil - 1; HERO = 0; }

            BOARD2_M1.SetActive(false);
            BOARD2_butM7.SetActive(false);

            BOARD2_M2.SetActive(true);
            BOARD3_butM7.SetActive(true);
        }
    }

    public void CardM7_void3()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            // Both gains are capped at 6 by Update, so HP 5 plus 2 settles at 6.
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 2; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 2; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 2; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 2; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 2; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 2; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 2; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 2; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD2_M2.SetActive(false);
            BOARD3_butM7.SetActive(false);

            BOARD_L2.SetActive(true);
            BOARD4_butM7.SetActive(true);
        }
    }

    /// <summary>
    /// Step 4 re-enables the buttons, gives the pick 2 HP and 2 RAZ and closes CardM7.
    /// </summary>
    public void CardM7_void4()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 2; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 2; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 2; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 2; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 2; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 2; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 2; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 2; HERO = 0; }

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM7.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_L2.SetActive(false);
            BOARD4_butM7.SetActive(false);
        }
    }

    //Просчет спецкарты M8-------------------------------------------------------------------------------------------

    public void CardM8_void()
    {
        // Card 17, after its 10-point PROCHNOST cost: two picks each gain 1 HP and 1 RAZ, moving
        // from BOARD_otrPol to BOARD_L2.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_otrPol.SetActive(false);
            BOARD_butM8.SetActive(false);

            BOARD_L2.SetActive(true);
            BOARD2_butM8.SetActive(true);
        }
    }

    /// <summary>
    /// Step 2 of card 17 re-enables the buttons, gives the pick 1 HP and 1 RAZ, and closes CardM8.
    /// </summary>
    public void CardM8_void2()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;



            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; HERO = 0; }


            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM8.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_L2.SetActive(false);
            BOARD2_butM8.SetActive(false);
        }
    }

    //Просчет спецкарты M9-------------------------------------------------------------------------------------------

    public void CardM9_void()
    {
        // Card 18 runs the same two steps as card 17 with the M9 panels; its cost when chosen was
        // 3 FATE.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_otrPol.SetActive(false);
            BOARD_butM9.SetActive(false);

            BOARD_L2.SetActive(true);
            BOARD2_butM9.SetActive(true);
        }
    }

    /// <summary>
    /// Step 2 of card 18 re-enables the buttons, gives the pick 1 HP and 1 RAZ, and closes CardM9.
    /// </summary>
    public void CardM9_void2()
    {
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; HERO = 0; }

            BOARD_start.SetActive(true);

            BOARD_butStart.SetActive(true);
            EXIT.SetActive(true);
            CardM9.GetComponent<Animator>().SetBool("END", true);
            Rubashka.GetComponent<Animator>().SetBool("RUB", false);

            BOARD_L2.SetActive(false);
            BOARD2_butM9.SetActive(false);
        }
    }

    //Просчет спецкарты S1-------------------------------------------------------------------------------------------

    public void CardS1_void()
    {
        // Card 19: one pick loses 3 HP and PROCHNOST gains 20, then BOARD_L3 with BOARD2_butS1
        // waits for a confirm that needs no hero.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            // A hero with 3 HP or less falls to 0 after Update's clamp. The death handling runs
            // after the clamp in the same frame, so that hero is treated as dead immediately.
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 3; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 3; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 3; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 3; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }
            // Inside the HERO > 0 check, so the bonus is only granted together with a pick.
            GlobalSet.PROCHNOST = GlobalSet.PROCHNOST + 20;

            BOARD_butS1.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_L3.SetActive(true);
            BOARD2_butS1.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 19. It has no HERO check and re-enables the button locked in step 1.
    /// </summary>
    public void CardS1_void2()
    {
        Press.GetComponent<AudioSource>().Play();
            ViborBUT_CUP.GetComponent<Button>().enabled = true;
            ViborBUT_ING.GetComponent<Button>().enabled = true;
            ViborBUT_MED.GetComponent<Button>().enabled = true;
            ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS1.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_L3.SetActive(false);
        BOARD2_butS1.SetActive(false);
    }

    //Просчет спецкарты S2-------------------------------------------------------------------------------------------

    public void CardS2_void()
    {
        // Card 20: one pick loses 3 RAZ and PROCHNOST gains 20, then the confirm follows.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 3; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 3; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 3; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 3; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }
            GlobalSet.PROCHNOST = GlobalSet.PROCHNOST + 20;

            BOARD_butS2.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_L3.SetActive(true);
            BOARD2_butS2.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 20; it needs no hero, unlocks the buttons and returns to the start board.
    /// </summary>
    public void CardS2_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS2.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_L3.SetActive(false);
        BOARD2_butS2.SetActive(false);
    }

    //Просчет спецкарты S3-------------------------------------------------------------------------------------------

    public void CardS3_void()
    {
        // Card 21: one pick loses 2 HP and FATE gains 2, then the confirm follows.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 2; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 2; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 2; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 2; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }
            GlobalSet.FATE = GlobalSet.FATE + 2;

            BOARD_butS3.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_L3.SetActive(true);
            BOARD2_butS3.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 21; it needs no hero and closes CardS3.
    /// </summary>
    public void CardS3_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS3.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_L3.SetActive(false);
        BOARD2_butS3.SetActive(false);
    }

    //Просчет спецкарты S4-------------------------------------------------------------------------------------------

    public void CardS4_void()
    {
        // Card 22: one pick loses 2 RAZ and FATE gains 2, then the confirm follows.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 2; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 2; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 2; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 2; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }
            GlobalSet.FATE = GlobalSet.FATE + 2;
            BOARD_butS4.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_L3.SetActive(true);
            BOARD2_butS4.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 22; it needs no hero and closes CardS4.
    /// </summary>
    public void CardS4_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS4.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_L3.SetActive(false);
        BOARD2_butS4.SetActive(false);
    }

    //Просчет спецкарты S5-------------------------------------------------------------------------------------------

    public void CardS5_void()
    {
        // Card 23: the picked hero loses 3 HP and every other hero with HP above 0 gains 1, so
        // dead heroes stay at 0. BOARD_ostPol then waits for the confirm.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1)
            {
                GlobalSet.HP_Cap = GlobalSet.HP_Cap - 3;

                // Example: HERO 1 with HP Cap 4, Ing 0, Med 5 and Pil 6 gives Cap 1, Ing 0, Med 6
                // and Pil 7, and Update then clamps Pil to 6.
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 2)
            {
                GlobalSet.HP_Ing = GlobalSet.HP_Ing - 3;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 3)
            {
                GlobalSet.HP_Med = GlobalSet.HP_Med - 3;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 4)
            {
                GlobalSet.HP_Pil = GlobalSet.HP_Pil - 3;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }

                ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0;
            }

            BOARD_butS5.SetActive(false);
            BOARD_M2.SetActive(false);

            BOARD_ostPol.SetActive(true);
            BOARD2_butS5.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 23; it needs no hero, unlocks the buttons and hides BOARD_ostPol.
    /// </summary>
    public void CardS5_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS5.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_ostPol.SetActive(false);
        BOARD2_butS5.SetActive(false);
    }

    //Просчет спецкарты S6-------------------------------------------------------------------------------------------

    public void CardS6_void()
    {
        // Card 24: the picked hero loses 3 HP and the other three each gain 1 RAZ. Unlike card 23
        // there is no HP > 0 test, but Update zeroes RAZ for any hero at 0 HP.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 3; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 3; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med - 3; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 3; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_butS6.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_ostPol.SetActive(true);
            BOARD2_butS6.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 24; it needs no hero and closes CardS6.
    /// </summary>
    public void CardS6_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS6.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_ostPol.SetActive(false);
        BOARD2_butS6.SetActive(false);
    }

    //Просчет спецкарты S7-------------------------------------------------------------------------------------------

    public void CardS7_void()
    {
        // Card 25: the picked hero loses 2 SILA and every other hero with HP above 0 gains 1 HP.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1)
            {
                // With SILA 2 this gives 0, which Update raises back to 1 as long as the hero has
                // HP.
                GlobalSet.SILA_Cap = GlobalSet.SILA_Cap - 2;
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 2)
            {
                GlobalSet.SILA_Ing = GlobalSet.SILA_Ing - 2;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 3)
            {
                GlobalSet.SILA_Med = GlobalSet.SILA_Med - 2;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 4)
            {
                GlobalSet.SILA_Pil = GlobalSet.SILA_Pil - 2;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }

                ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0;
            }

            BOARD_butS7.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_ostPol.SetActive(true);
            BOARD2_butS7.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 25; it needs no hero and closes CardS7.
    /// </summary>
    public void CardS7_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS7.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_ostPol.SetActive(false);
        BOARD2_butS7.SetActive(false);
    }

    //Просчет спецкарты S8-------------------------------------------------------------------------------------------

    public void CardS8_void()
    {
        // Card 26: the picked hero loses 2 SILA and each of the other three gains 1 RAZ, with no
        // HP test on them.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap - 2;                                       GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing - 2; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1;                                       GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1; GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med - 2; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1;                                       GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 1; ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0; }
            else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil - 2; GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 1; GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 1; GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 1;                                       ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0; }

            BOARD_butS8.SetActive(false);
            BOARD_M2.SetActive(false);
            BOARD_ostPol.SetActive(true);
            BOARD2_butS8.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 26; it needs no hero and closes CardS8.
    /// </summary>
    public void CardS8_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS8.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_ostPol.SetActive(false);
        BOARD2_butS8.SetActive(false);
    }

    //Просчет спецкарты S9-------------------------------------------------------------------------------------------

    public void CardS9_void()
    {
        // Card 27: the picked hero loses 3 RAZ and every other hero with HP above 0 gains 1 HP.
        if (HERO > 0)
        {
            Press.GetComponent<AudioSource>().Play();
            if (HERO == 1)
            {
                // A hero with 3 RAZ or less ends at 0 after Update's clamp.
                GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 3;
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_CUP.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 2)
            {
                GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 3;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_ING.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 3)
            {
                GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 3;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Pil > 0) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 1; }

                ViborBUT_MED.GetComponent<Button>().enabled = false; HERO = 0;
            }
            else if (HERO == 4)
            {
                GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 3;
                if (GlobalSet.HP_Cap > 0) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 1; }
                if (GlobalSet.HP_Ing > 0) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 1; }
                if (GlobalSet.HP_Med > 0) { GlobalSet.HP_Med = GlobalSet.HP_Med + 1; }
                

                ViborBUT_PIL.GetComponent<Button>().enabled = false; HERO = 0;
            }

            BOARD_butS9.SetActive(false);
            BOARD_M2.SetActive(false);

            BOARD_ostPol.SetActive(true);
            BOARD2_butS9.SetActive(true);
        }
    }

    /// <summary>
    /// Confirm for card 27; it needs no hero, unlocks the buttons and hides BOARD_ostPol.
    /// </summary>
    public void CardS9_void2()
    {
        Press.GetComponent<AudioSource>().Play();
        ViborBUT_CUP.GetComponent<Button>().enabled = true;
        ViborBUT_ING.GetComponent<Button>().enabled = true;
        ViborBUT_MED.GetComponent<Button>().enabled = true;
        ViborBUT_PIL.GetComponent<Button>().enabled = true;

        BOARD_start.SetActive(true);

        BOARD_butStart.SetActive(true);
        EXIT.SetActive(true);
        CardS9.GetComponent<Animator>().SetBool("END", true);
        Rubashka.GetComponent<Animator>().SetBool("RUB", false);

        BOARD_ostPol.SetActive(false);
        BOARD2_butS9.SetActive(false);
    }

    /// <summary>
    /// Pick handlers set HERO to the hero's index, and the next guarded step applies to that hero.
    /// They do not check whether the hero is alive; Update disables dead heroes' buttons instead.
    /// </summary>
    public void Vibor_CAP()
    {
        HERO = 1;
    }

    public void Vibor_ING()
    {
        HERO = 2;
    }

    public void Vibor_MED()
    {
        HERO = 3;
    }

    public void Vibor_PIL()
    {
        HERO = 4;
    }

    /// <summary>
    /// Food use: the picked hero gains 3 SILA and one unit of EDA is spent. With HERO at 0, only
    /// the click sound plays.
    /// </summary>
    public void EDA_enabled()
    {
        Press.GetComponent<AudioSource>().Play();
        // SILA is capped at 5, so 3 plus 3 shows as 6 for one frame and then settles at 5. When
        // EDA reaches 0, Update dims But_Pr.
        if (HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap + 3; GlobalSet.EDA = GlobalSet.EDA - 1; }
        else if (HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing + 3; GlobalSet.EDA = GlobalSet.EDA - 1; }
        else if (HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med + 3; GlobalSet.EDA = GlobalSet.EDA - 1; }
        else if (HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil + 3; GlobalSet.EDA = GlobalSet.EDA - 1; }
    }

    /// <summary>
    /// Reveals the collection. For each of the 27 keys that TACTIKA_vibor has set to 1, it hides
    /// the card's placeholder and shows its entry. A key still at its default 0 leaves the
    /// placeholder in place.
    /// </summary>
    public void Load_Kollectoin()//коллекция
    {
        // "TAC1k" to "TAC9k" belong to the L cards 1–9.
        if (FBPP.GetInt("TAC1k", 0) == 1) { Vopros1L.SetActive(false); Vop_but1L.SetActive(true); }
        if (FBPP.GetInt("TAC2k", 0) == 1) { Vopros2L.SetActive(false); Vop_but2L.SetActive(true); }
        if (FBPP.GetInt("TAC3k", 0) == 1) { Vopros3L.SetActive(false); Vop_but3L.SetActive(true); }
        if (FBPP.GetInt("TAC4k", 0) == 1) { Vopros4L.SetActive(false); Vop_but4L.SetActive(true); }
        if (FBPP.GetInt("TAC5k", 0) == 1) { Vopros5L.SetActive(false); Vop_but5L.SetActive(true); }
        if (FBPP.GetInt("TAC6k", 0) == 1) { Vopros6L.SetActive(false); Vop_but6L.SetActive(true); }
        if (FBPP.GetInt("TAC7k", 0) == 1) { Vopros7L.SetActive(false); Vop_but7L.SetActive(true); }
        if (FBPP.GetInt("TAC8k", 0) == 1) { Vopros8L.SetActive(false); Vop_but8L.SetActive(true); }
        if (FBPP.GetInt("TAC9k", 0) == 1) { Vopros9L.SetActive(false); Vop_but9L.SetActive(true); }

        // "TAC10k" to "TAC18k" belong to the M cards, so key 10 reveals entry 1M.
        if (FBPP.GetInt("TAC10k", 0) == 1) { Vopros1M.SetActive(false); Vop_but1M.SetActive(true); }
        if (FBPP.GetInt("TAC11k", 0) == 1) { Vopros2M.SetActive(false); Vop_but2M.SetActive(true); }
        if (FBPP.GetInt("TAC12k", 0) == 1) { Vopros3M.SetActive(false); Vop_but3M.SetActive(true); }
        if (FBPP.GetInt("TAC13k", 0) == 1) { Vopros4M.SetActive(false); Vop_but4M.SetActive(true); }
        if (FBPP.GetInt("TAC14k", 0) == 1) { Vopros5M.SetActive(false); Vop_but5M.SetActive(true); }
        if (FBPP.GetInt("TAC15k", 0) == 1) { Vopros6M.SetActive(false); Vop_but6M.SetActive(true); }
        if (FBPP.GetInt("TAC16k", 0) == 1) { Vopros7M.SetActive(false); Vop_but7M.SetActive(true); }
        if (FBPP.GetInt("TAC17k", 0) == 1) { Vopros8M.SetActive(false); Vop_but8M.SetActive(true); }
        if (FBPP.GetInt("TAC18k", 0) == 1) { Vopros9M.SetActive(false); Vop_but9M.SetActive(true); }

        // "TAC19k" to "TAC27k" belong to the S cards, so key 19 reveals entry 1S.
        if (FBPP.GetInt("TAC19k", 0) == 1) { Vopros1S.SetActive(false); Vop_but1S.SetActive(true); }
        if (FBPP.GetInt("TAC20k", 0) == 1) { Vopros2S.SetActive(false); Vop_but2S.SetActive(true); }
        if (FBPP.GetInt("TAC21k", 0) == 1) { Vopros3S.SetActive(false); Vop_but3S.SetActive(true); }
        if (FBPP.GetInt("TAC22k", 0) == 1) { Vopros4S.SetActive(false); Vop_but4S.SetActive(true); }
        if (FBPP.GetInt("TAC23k", 0) == 1) { Vopros5S.SetActive(false); Vop_but5S.SetActive(true); }
        if (FBPP.GetInt("TAC24k", 0) == 1) { Vopros6S.SetActive(false); Vop_but6S.SetActive(true); }
        if (FBPP.GetInt("TAC25k", 0) == 1) { Vopros7S.SetActive(false); Vop_but7S.SetActive(true); }
        if (FBPP.GetInt("TAC26k", 0) == 1) { Vopros8S.SetActive(false); Vop_but8S.SetActive(true); }
        if (FBPP.GetInt("TAC27k", 0) == 1) { Vopros9S.SetActive(false); Vop_but9S.SetActive(true); }
    }

    

    /// <summary>
    /// Runs each time the object is switched on: enables input, writes the week texts, copies the
    /// captain position and, in round 2, schedules the info panel.
    /// </summary>
    public void OnEnable()
    {
        InputActions.Enable();

        // Week display: round 10 shows "0" and "1", round 11 shows "1" and "1", and any other
        // round shows its number and "0", so round 4 shows "4" and "0".
        if (GlobalSet.RAUND == 10)
        {
            nedelua.GetComponent<Text>().text = "0";
            nedelua2.GetComponent<Text>().text = "1";
        }
        else if (GlobalSet.RAUND == 11)
        {
            nedelua.GetComponent<Text>().text = "1";
            nedelua2.GetComponent<Text>().text = "1";
        }
        else
        {
            nedelua.GetComponent<Text>().text = GlobalSet.RAUND.ToString();
            nedelua2.GetComponent<Text>().text = "0";
        }
        // Cast to int and taken once per enable.
        cup_plase = (int)GlobalSet.CAP_Plase;

        // Only in round 2 does the info panel appear, five seconds after the screen opens.
        if (GlobalSet.RAUND == 2) { StartCoroutine(TACTIKA_info_IE()); }

    }

    /// <summary>
    /// After five seconds it disables But_Pr's But_uprav and shows info1; info_closed undoes both.
    /// </summary>
    private IEnumerator TACTIKA_info_IE()
    {
        yield return new WaitForSeconds(5.0f);
        But_Pr.GetComponent<But_uprav>().enabled = false;
        info1.SetActive(true);
        StopCoroutine(TACTIKA_info_IE());
    }

    /// <summary>
    /// Counterpart of TACTIKA_info_IE: it re-enables But_Pr's controls and hides info1.
    /// </summary>
    public void info_closed()
    {
        Press.GetComponent<AudioSource>().Play();
        But_Pr.GetComponent<But_uprav>().enabled = true;
        info1.SetActive(false);
    }

    /// <summary>
    /// Moves the food-screen selection right: 1→2→3→4→1, and any other value, such as 0 after a
    /// step, goes to 1. The new hero's food button gets "Selected" and the other three get
    /// "Normal".
    /// </summary>
    public void Smena_heroR()
    {
        if (HERO == 1) { HERO = 2; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 2) { HERO = 3; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 3) { HERO = 4; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); }
        else if (HERO == 4) { HERO = 1; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
        else { HERO = 1; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
    }

    /// <summary>
    /// Moves the selection left: 1→4→3→2→1, and any other value goes to 1.
    /// </summary>
    public void Smena_heroL()
    {
        if (HERO == 1) { HERO = 4; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); }
        else if (HERO == 4) { HERO = 3; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 3) { HERO = 2; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 2) { HERO = 1; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
        else { HERO = 1; ING_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); CUP_BUT_EDA.GetComponent<Animator>().SetTrigger("Selected"); MED_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); PIL_BUT_EDA.GetComponent<Animator>().SetTrigger("Normal"); }
    }

    /// <summary>
    /// Tactic-screen version of the rightward cycle. It changes the same HERO that the step methods
    /// read and shows the choice with the "Pressed" trigger on the pick buttons.
    /// </summary>
    public void Smena_heroR_t()
    {
        if (HERO == 1) { HERO = 2; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 2) { HERO = 3; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 3) { HERO = 4; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Pressed"); }
        else if (HERO == 4) { HERO = 1; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
        else { HERO = 1; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
    }

    /// <summary>
    /// Leftward tactic-screen cycle: 1→4→3→2→1, and any other value goes to 1 with Cap pressed.
    /// </summary>
    public void Smena_heroL_t()
    {
        if (HERO == 1) { HERO = 4; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Pressed"); }
        else if (HERO == 4) { HERO = 3; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 3) { HERO = 2; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (HERO == 2) { HERO = 1; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
        else { HERO = 1; ViborBUT_ING.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_CUP.GetComponent<Animator>().SetTrigger("Pressed"); ViborBUT_MED.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT_PIL.GetComponent<Animator>().SetTrigger("Normal"); }
    }

    /// <summary>
    /// Moves the card highlight right: 1→2→3→1, and any other value, such as the initial 0, goes to
    /// 1. The matching slot button gets "Selected", and TACTIKA_vibor reads the resulting
    /// ViborCard.
    /// </summary>
    public void Smena_card_R()
    {
        if (ViborCard == 1) { ViborCard = 2; ViborBUT1.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT2.GetComponent<Animator>().SetTrigger("Selected"); ViborBUT3.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (ViborCard == 2) { ViborCard = 3; ViborBUT1.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT2.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT3.GetComponent<Animator>().SetTrigger("Selected"); }
        else if (ViborCard == 3) { ViborCard = 1; ViborBUT1.GetComponent<Animator>().SetTrigger("Selected"); ViborBUT2.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT3.GetComponent<Animator>().SetTrigger("Normal"); }
        else { ViborCard = 1; ViborBUT1.GetComponent<Animator>().SetTrigger("Selected"); ViborBUT2.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT3.GetComponent<Animator>().SetTrigger("Normal"); }
    }

    /// <summary>
    /// Moves the card highlight left: 1→3→2→1, and any other value goes to 1.
    /// </summary>
    public void Smena_card_L()
    {
        if (ViborCard == 1) { ViborCard = 3; ViborBUT1.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT2.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT3.GetComponent<Animator>().SetTrigger("Selected"); }
        else if (ViborCard == 3) { ViborCard = 2; ViborBUT1.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT2.GetComponent<Animator>().SetTrigger("Selected"); ViborBUT3.GetComponent<Animator>().SetTrigger("Normal"); }
        else if (ViborCard == 2) { ViborCard = 1; ViborBUT1.GetComponent<Animator>().SetTrigger("Selected"); ViborBUT2.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT3.GetComponent<Animator>().SetTrigger("Normal"); }
        else { ViborCard = 1; ViborBUT1.GetComponent<Animator>().SetTrigger("Selected"); ViborBUT2.GetComponent<Animator>().SetTrigger("Normal"); ViborBUT3.GetComponent<Animator>().SetTrigger("Normal"); }
    }

    /// <summary>
    /// Routes SmenaR by Tactika's bool "1": the food screen cycles the food buttons and the tactic
    /// screen cycles the pick buttons, and both change the same HERO. The second test is the
    /// negation of the first, so exactly one branch runs.
    /// </summary>
    public void Vibor_upravleniyR()
    {
        if (Tactika.GetComponent<Animator>().GetBool("1"))
        {
            Smena_heroR();
        }
        else if (!Tactika.GetComponent<Animator>().GetBool("1"))
        {
            Smena_heroR_t();
        }
    }

    /// <summary>
    /// Leftward counterpart of Vibor_upravleniyR, with the same screen test.
    /// </summary>
    public void Vibor_upravleniyL()
    {
        if (Tactika.GetComponent<Animator>().GetBool("1"))
        {
            Smena_heroL();
        }
        else if (!Tactika.GetComponent<Animator>().GetBool("1"))
        {
            Smena_heroL_t();
        }
    }

    /// <summary>
    /// Opens the food screen. From then on, Update passes EDA to the Eda animator, and
    /// SmenaR/SmenaL cycle the food buttons.
    /// </summary>
    public void But_Provisiua()
    {
        Tactika.GetComponent<Animator>().SetBool("1", true);//экран тактик\еды
        Press.GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Back to the tactic screen; hero cycling returns to the pick buttons.
    /// </summary>
    public void But_Tactika()
    {
        Tactika.GetComponent<Animator>().SetBool("1", false);//экран тактик\еды
        Press.GetComponent<AudioSource>().Play();
    }
    
    

    /// <summary>
    /// The three slot pick buttons, shown by CardC_IE and hidden by TACTIKA_vibor; info1 is the
    /// round-2 info panel.
    /// </summary>
    public GameObject ViborBUT1, ViborBUT2, ViborBUT3, info1;//выбор экран1
    
    
    

    /// <summary>
    /// Its AVTOSAVE runs in TACTIKA_END before the draw list is cleared.
    /// </summary>
    public SAVE SAVE;//ССЫЛОЧКА НА SAVE

    /// <summary>
    /// Denominators printed after the HP/RAZ and SILA texts. The clamps and bar fills in Update use
    /// the literals 6 and 5, so changing these fields changes only the text.
    /// </summary>
    public float vivod_def_HP_RAZ = 6; public float vivod_def_SILA = 5;

    /// <summary>
    /// Closes the phase. It plays "END", autosaves, clears the draw list and starts the timed
    /// return to the game view.
    /// </summary>
    public void TACTIKA_END()
    {
        Press.GetComponent<AudioSource>().Play();
        Tactika.GetComponent<Animator>().SetBool("END", true);
       
        SAVE.AVTOSAVE();

        // Set before Main so that Insert takes the reset branch: with fewer than 27 entries,
        // myArray is emptied and nothing is inserted, and the next deal starts a fresh cycle.
        SBROS_TACK = true;
        Main();//это для очистки рандомайзера на тактиках

        StartCoroutine(TACTIKA_END_IE());
    }

    

    /// <summary>
    /// After five seconds this restores the game view and the controls that TACTIKA_act locked. It
    /// clears Tactika's "1" and "END" so the next open starts on the tactic screen, applies
    /// round-specific scene state, and hides CAM until OLDERS_IE runs.
    /// </summary>
    private IEnumerator TACTIKA_END_IE()
    {
        yield return new WaitForSeconds(5.0f);
        PANEL.SetActive(true);
        GAME.SetActive(true);
        BG_GAME.SetActive(true);
        Tactika.GetComponent<Animator>().SetBool("1", false);
        Tactika.GetComponent<Animator>().SetBool("END", false);
        EXIT.SetActive(false);

        But_random.GetComponent<Animator>().SetBool("Act", false);
        But_EDA.GetComponent<Button>().enabled = true;
        But_Tack.GetComponent<Button>().enabled = true;
        Ekran.GetComponent<But_uprav1>().enabled = true;



        // Round 7 only: sets "R7bez" on the background; this class never clears it.
        if (GlobalSet.RAUND == 7) { BG_GAME.GetComponent<Animator>().SetBool("R7bez", true); }


        // Dice_bez_go is shown after a round-10 phase and hidden after every other round.
        if (GlobalSet.RAUND == 10) { Dice_bez_go.SetActive(true); }
        else { Dice_bez_go.SetActive(false); }


        StartCoroutine(OLDERS_IE());

        CAM.SetActive(false);

        StopCoroutine(TACTIKA_END_IE());
    }

    /// <summary>
    /// Twelve seconds after the return, CAM is switched back on and Tactika is deactivated, so the
    /// whole close takes about 17 seconds from TACTIKA_END.
    /// </summary>
    private IEnumerator OLDERS_IE()
    {
        yield return new WaitForSeconds(12.0f);
        CAM.SetActive(true);
        Tacktita_exit();
    }

    /// <summary>
    /// Deactivates the Tactika object; OLDERS_IE calls it at the end of the closing sequence.
    /// </summary>
    public void Tacktita_exit()
    {
        StopCoroutine(OLDERS_IE());
        Tactika.SetActive(false);
    }

    
    //куда свайпаем
    public void Vibor1() { ViborCard = 1; }
    /// <summary>
    /// Slot pick handlers (Vibor1 to Vibor3) set ViborCard directly, without the highlight triggers
    /// that Smena_card_R and Smena_card_L send.
    /// </summary>
    public void Vibor2() { ViborCard = 2; }
    public void Vibor3() { ViborCard = 3; }


    /// <summary>
    /// Every frame it writes all texts and bars from GlobalSet, then clamps the values, applies
    /// death to any hero at 0 HP and checks for a loss. Display runs before clamping, so a value
    /// that a step pushed out of range is shown once as it is and corrected in the next frame.
    /// </summary>
    public void Update()
    {
        // The food animator is updated only while the food screen is open.
        if (Tactika.GetComponent<Animator>().GetBool("1"))
        {
            Eda.GetComponent<Animator>().SetInteger("Eda", GlobalSet.EDA);
        }
        //--------------------
        if (GlobalSet.EDA == 0) { But_Pr.GetComponent<Animator>().SetBool("ENOFF", true); }
        //выводим силу на шкалу
        SILA_Cap.fillAmount = GlobalSet.SILA_Cap / 5;
        // Same fill rule as Cap: SILA divided by its cap of 5.
        SILA_Ing.fillAmount = GlobalSet.SILA_Ing / 5;
        SILA_Med.fillAmount = GlobalSet.SILA_Med / 5;
        SILA_Pil.fillAmount = GlobalSet.SILA_Pil / 5;

        //«Просчёт  прочности города
        PROCHNOST.GetComponent<Text>().text = ((GlobalSet.PROCHNOST)).ToString() + "%";

        //Просчёт  удачи
        FATE.GetComponent<Text>().text = ((GlobalSet.FATE)).ToString();

        //жизни
        HP_CUP.GetComponent<Text>().text = ((GlobalSet.HP_Cap)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        // Texts read like "4/6", with the denominator taken from vivod_def_HP_RAZ.
        HP_ING.GetComponent<Text>().text = ((GlobalSet.HP_Ing)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        HP_MED.GetComponent<Text>().text = ((GlobalSet.HP_Med)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        HP_PIL.GetComponent<Text>().text = ((GlobalSet.HP_Pil)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        //раздражительность
        RAZ_CUP.GetComponent<Text>().text = ((GlobalSet.RAZ_Cap)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        RAZ_ING.GetComponent<Text>().text = ((GlobalSet.RAZ_Ing)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        RAZ_MED.GetComponent<Text>().text = ((GlobalSet.RAZ_Med)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        RAZ_PIL.GetComponent<Text>().text = ((GlobalSet.RAZ_Pil)).ToString() + "/" + vivod_def_HP_RAZ.ToString();
        //сила
        SILA_CUP.GetComponent<Text>().text = ((GlobalSet.SILA_Cap)).ToString() + "/" + vivod_def_SILA.ToString();
        // Strength texts read like "3/5", with the denominator taken from vivod_def_SILA.
        SILA_ING.GetComponent<Text>().text = ((GlobalSet.SILA_Ing)).ToString() + "/" + vivod_def_SILA.ToString();
        SILA_MED.GetComponent<Text>().text = ((GlobalSet.SILA_Med)).ToString() + "/" + vivod_def_SILA.ToString();
        SILA_PIL.GetComponent<Text>().text = ((GlobalSet.SILA_Pil)).ToString() + "/" + vivod_def_SILA.ToString();
        //сила для режима еды
        SILA_CUP_eda.GetComponent<Text>().text = ((GlobalSet.SILA_Cap)).ToString() + "/" + vivod_def_SILA.ToString();
        // The food screen shows the same SILA values in its own text objects.
        SILA_ING_eda.GetComponent<Text>().text = ((GlobalSet.SILA_Ing)).ToString() + "/" + vivod_def_SILA.ToString();
        SILA_MED_eda.GetComponent<Text>().text = ((GlobalSet.SILA_Med)).ToString() + "/" + vivod_def_SILA.ToString();
        SILA_PIL_eda.GetComponent<Text>().text = ((GlobalSet.SILA_Pil)).ToString() + "/" + vivod_def_SILA.ToString();

        //Жизни тактика
        HP_Cap_t.fillAmount = GlobalSet.HP_Cap / 6;
        // HP and RAZ bars divide by 6, their cap, so HP 6 fills a bar completely.
        HP_Ing_t.fillAmount = GlobalSet.HP_Ing / 6;
        HP_Med_t.fillAmount = GlobalSet.HP_Med / 6;
        HP_Pil_t.fillAmount = GlobalSet.HP_Pil / 6;
        //Раздражительность тактика
        RAZ_Cap_t.fillAmount = GlobalSet.RAZ_Cap / 6;
        RAZ_Ing_t.fillAmount = GlobalSet.RAZ_Ing / 6;
        RAZ_Med_t.fillAmount = GlobalSet.RAZ_Med / 6;
        RAZ_Pil_t.fillAmount = GlobalSet.RAZ_Pil / 6;
        //Сила тактика
        SILA_Cap_t.fillAmount = GlobalSet.SILA_Cap / 5;
        SILA_Ing_t.fillAmount = GlobalSet.SILA_Ing / 5;
        SILA_Med_t.fillAmount = GlobalSet.SILA_Med / 5;
        SILA_Pil_t.fillAmount = GlobalSet.SILA_Pil / 5;


        //структура
        if (GlobalSet.HP_Cap > 6) { GlobalSet.HP_Cap = 6; }
        // Clamp ranges: HP and RAZ 0–6, SILA at most 5, PROCHNOST 0–100 and FATE 0–7. The card
        // effects depend on these limits; for example, PROCHNOST 95 plus 20 becomes 100.
        if (GlobalSet.HP_Cap < 0) { GlobalSet.HP_Cap = 0; }
        if (GlobalSet.HP_Ing > 6) { GlobalSet.HP_Ing = 6; }
        if (GlobalSet.HP_Ing < 0) { GlobalSet.HP_Ing = 0; }
        if (GlobalSet.HP_Med > 6) { GlobalSet.HP_Med = 6; }
        if (GlobalSet.HP_Med < 0) { GlobalSet.HP_Med = 0; }
        if (GlobalSet.HP_Pil > 6) { GlobalSet.HP_Pil = 6; }
        if (GlobalSet.HP_Pil < 0) { GlobalSet.HP_Pil = 0; }

        // RAZ is clamped to 0–6, the same range as HP.
        if (GlobalSet.RAZ_Cap > 6) { GlobalSet.RAZ_Cap = 6; }
        if (GlobalSet.RAZ_Cap < 0) { GlobalSet.RAZ_Cap = 0; }
        if (GlobalSet.RAZ_Ing > 6) { GlobalSet.RAZ_Ing = 6; }
        if (GlobalSet.RAZ_Ing < 0) { GlobalSet.RAZ_Ing = 0; }
        if (GlobalSet.RAZ_Med > 6) { GlobalSet.RAZ_Med = 6; }
        if (GlobalSet.RAZ_Med < 0) { GlobalSet.RAZ_Med = 0; }
        if (GlobalSet.RAZ_Pil > 6) { GlobalSet.RAZ_Pil = 6; }
        if (GlobalSet.RAZ_Pil < 0) { GlobalSet.RAZ_Pil = 0; }

        if (GlobalSet.SILA_Cap > 5) { GlobalSet.SILA_Cap = 5; }
        // SILA has a floor of 1 only while the hero has HP. Without the HP test this floor would
        // clash with the death handling below, which sets SILA to 0 for a hero at 0 HP.
        if (GlobalSet.SILA_Cap < 1 && GlobalSet.HP_Cap > 0) { GlobalSet.SILA_Cap = 1; }
        if (GlobalSet.SILA_Ing > 5) { GlobalSet.SILA_Ing = 5; }
        if (GlobalSet.SILA_Ing < 1 && GlobalSet.HP_Ing > 0) { GlobalSet.SILA_Ing = 1; }
        if (GlobalSet.SILA_Med > 5) { GlobalSet.SILA_Med = 5; }
        if (GlobalSet.SILA_Med < 1 && GlobalSet.HP_Med > 0) { GlobalSet.SILA_Med = 1; }
        if (GlobalSet.SILA_Pil > 5) { GlobalSet.SILA_Pil = 5; }
        if (GlobalSet.SILA_Pil < 1 && GlobalSet.HP_Pil > 0) { GlobalSet.SILA_Pil = 1; }
        //Прочность
        if (GlobalSet.PROCHNOST > 100) { GlobalSet.PROCHNOST = 100; }
        // PROCHNOST at 0 after this clamp triggers the loss check below, so any step that pushes
        // it below zero ends the game.
        if (GlobalSet.PROCHNOST < 0) { GlobalSet.PROCHNOST = 0; }
        //Удача
        if (GlobalSet.FATE > 7) { GlobalSet.FATE = 7; }
        // FATE is kept within 0–7.
        if (GlobalSet.FATE < 0) { GlobalSet.FATE = 0; }

        //СМЕРТИ
        if (GlobalSet.HP_Cap == 0) { GlobalSet.RAZ_Cap = 0; GlobalSet.SILA_Cap = 0; CUP_AVA_Tact.GetComponent<Image>().sprite = DEAD; CUP_AVA_EDA.GetComponent<Image>().sprite = DEAD; ViborBUT_CUP.GetComponent<Button>().enabled = false; CUP_BUT_EDA.GetComponent<Button>().enabled = false; }
        // Death is checked after the clamp, so HP pushed below zero counts as 0 in the same frame.
        // A dead hero's RAZ and SILA are forced to 0, both avatars get a dead sprite and both of
        // its buttons are disabled. This repeats every frame while its HP is 0, so later
        // re-enables do not last.
        if (GlobalSet.HP_Ing == 0) { GlobalSet.RAZ_Ing = 0; GlobalSet.SILA_Ing = 0; ING_AVA_Tact.GetComponent<Image>().sprite = DEAD; ING_AVA_EDA.GetComponent<Image>().sprite = DEAD; ViborBUT_ING.GetComponent<Button>().enabled = false; ING_BUT_EDA.GetComponent<Button>().enabled = false; }
        // Med's food avatar uses DEAD2, while its tactic avatar uses DEAD.
        if (GlobalSet.HP_Med == 0) { GlobalSet.RAZ_Med = 0; GlobalSet.SILA_Med = 0; MED_AVA_Tact.GetComponent<Image>().sprite = DEAD; MED_AVA_EDA.GetComponent<Image>().sprite = DEAD2; ViborBUT_MED.GetComponent<Button>().enabled = false; MED_BUT_EDA.GetComponent<Button>().enabled = false; }
        // Both of Pil's avatars use DEAD2.
        if (GlobalSet.HP_Pil == 0) { GlobalSet.RAZ_Pil = 0; GlobalSet.SILA_Pil = 0; PIL_AVA_Tact.GetComponent<Image>().sprite = DEAD2; PIL_AVA_EDA.GetComponent<Image>().sprite = DEAD2; ViborBUT_PIL.GetComponent<Button>().enabled = false; PIL_BUT_EDA.GetComponent<Button>().enabled = false; }

        // && binds tighter than ||, so this is true either when all four HP values are 0 or less,
        // or when PROCHNOST alone is 0.
        if (GlobalSet.HP_Cap <= 0 && GlobalSet.HP_Ing <= 0 && GlobalSet.HP_Med <= 0 && GlobalSet.HP_Pil <= 0 || GlobalSet.PROCHNOST == 0)
        {
            // Stops every coroutine on this component, including pending deals and the
            // end-of-phase timers.
            StopAllCoroutines();

            // These statements run in every frame while the condition holds.
            GlobalSet.END1 = true;
            Steam_Achi.Achi_END1();
            FBPP.SetInt("END1", 1);

            // "Smert" is set back to false in any frame where the condition fails, so it follows
            // the current state.
            Tactika.GetComponent<Animator>().SetBool("Smert", true);
        }
        else { Tactika.GetComponent<Animator>().SetBool("Smert", false); }        
    }

    /// <summary>
    /// Its But_uprav1 component is disabled while cards are being dealt and re-enabled by
    /// TACTIKA_END_IE.
    /// </summary>
    public GameObject Ekran;
    /// <summary>
    /// Source of the click sound played by most button handlers.
    /// </summary>
    public GameObject Press;
    /// <summary>
    /// Plays once for each dealt card.
    /// </summary>
    public GameObject Cards_sound;
    /// <summary>
    /// Shown only after a round-10 phase ends.
    /// </summary>
    public GameObject Dice_bez_go;

    /// <summary>
    /// Receives Achi_TACSTAT the first time each card is chosen, and Achi_END1 on every frame that
    /// the loss state holds.
    /// </summary>
    public Steam_Achi Steam_Achi;
}
