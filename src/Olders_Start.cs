/*
 * Runs the round-start sequence each time this object is enabled. After 15 seconds it shows Olders
 * and sets the road, character-position and corridor animator parameters from GlobalSet's round
 * number and stored places. It calls Smert for each of CUP, ING, MED and PIL whose HP is 0, and it
 * restores the light and the storage objects. On new (not downloaded) games, rounds 2 and 6
 * re-place MED and PIL so that places are not shared. When both education flags are false, a
 * second coroutine runs 2 seconds later: it swaps the Open_* objects for the two decks, loads the
 * POD selection chosen by SAVE.Download and calls vibor_BED.Bedstvie.
 */
using Assets.SimpleLocalization;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Olders_Start : MonoBehaviour
{
    public GameObject ROAD;

    public GameObject Fish_CUP;

    public GameObject Fish_ING;

    public GameObject Fish_MED;

    public GameObject Fish_PIL;

    public GameObject Olders;

    public SAVE SAVE;

    public GameObject KOLODA_BED;

    public GameObject KOLODA_POD;

    public Vibor_POD Vibor_POD;

    public LocalizedText_dial_new LocalizedText_Dial_New;

    public GameObject R6_koridori;

    public Vibor_BED vibor_BED;

    /// <summary>
    /// Open_Bed and Open_Pod are visible only during the 2 seconds between the two coroutines,
    /// outside education mode.
    /// </summary>
    public GameObject Open_Bed;
    public GameObject Open_Pod;
    public GameObject Open_story;

    public GameObject Storadge;
    public GameObject Storadge_kor;

    public Smert Smert;
    public GameObject Glaz;
    public GameObject BG_GAME;

    private void OnEnable()
    {
        // Deactivating the GameObject stops this coroutine, and every enable starts a new
        // 15-second wait from the beginning.
        StartCoroutine(Olders_IE());
    }

    private IEnumerator Olders_IE()
    {
        yield return new WaitForSeconds(15);
        Olders.SetActive(true);
        
        // new_game_script.Proverka_Single leaves exactly one of these two flags true, so this
        // branch needs both of them to be false.
        if (!GlobalSet.education && !GlobalSet.NOT_education) // НЕ в образовательной программе 
        {
            Open_Pod.SetActive(true);
            Open_Bed.SetActive(true);
        }
        // Rounds 2 to 6 set put1 to their own number, rounds 7 to 11 set it to round minus 2 (so 7
        // gives 5 and 11 gives 9), and any other round leaves put1 unchanged.
        if (GlobalSet.RAUND == 2)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 2);
        }
        else if (GlobalSet.RAUND == 3)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 3);
        }
        else if (GlobalSet.RAUND == 4)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 4);
        }
        else if (GlobalSet.RAUND == 5)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 5);
        }
        else if (GlobalSet.RAUND == 6)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 6);
        }
        else if (GlobalSet.RAUND == 7)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 5);
        }
        else if (GlobalSet.RAUND == 8)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 6);
        }
        else if (GlobalSet.RAUND == 9)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 7);
        }
        else if (GlobalSet.RAUND == 10)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 8);
        }
        else if (GlobalSet.RAUND == 11)
        {
            ROAD.GetComponent<Animator>().SetInteger("put1", 9);
        }





        // The stored places are floats and are truncated to int for the animator, so 4.0 becomes
        // 4.
        Fish_CUP.GetComponent<Animator>().SetInteger("Dvij", (int)GlobalSet.CAP_Plase);
        Fish_ING.GetComponent<Animator>().SetInteger("Dvij", (int)GlobalSet.ING_Plase);
        // Only an HP of exactly 0 triggers the Smert call, and these calls come before the
        // round-specific re-placing below.
        if(GlobalSet.HP_Ing ==0)
        {
            Smert.Smert_ING_Creat();
        }
        if (GlobalSet.HP_Med == 0)
        {
            Smert.Smert_MED_Creat();
        }
        if (GlobalSet.HP_Pil == 0)
        {
            Smert.Smert_PIL_Creat();
        }
        if (GlobalSet.HP_Cap == 0)
        {
            Smert.Smert_CUP_Creat();
        }

        //костыль для раунда 2 - что бы не повторялись локации
        if (!GlobalSet.DOWNLOAD && GlobalSet.RAUND == 2 && GlobalSet.HP_Med > 0)
        {
            // Only new round-2 games with a living MED draw a fresh MED place, and that place
            // overrides the value stored in MED_Plase.
            Raund2_void();
        }
        else
        {
            Fish_MED.GetComponent<Animator>().SetInteger("Dvij", (int)GlobalSet.MED_Plase);
        }
        //костыль для раунда 2 - ---------------------------

        // костыль для Пилота что б нормально работал - - - 
        if (!GlobalSet.DOWNLOAD && GlobalSet.RAUND == 6 && GlobalSet.HP_Pil > 0)
        {
            // On new round-6 games with a living PIL, PIL is forced to place 1. Any other
            // character already at place 1 is moved to a fixed place (CUP to 4, ING to 7, MED to
            // 3), which overwrites the animator values set above.
            Fish_PIL.GetComponent<Animator>().SetInteger("Dvij", 1);
            GlobalSet.PIL_Plase = 1f;
            if (GlobalSet.CAP_Plase == 1)
            {
                Fish_CUP.GetComponent<Animator>().SetInteger("Dvij", 4);
                GlobalSet.CAP_Plase = 4f;
            }
            if (GlobalSet.ING_Plase == 1)
            {
                Fish_ING.GetComponent<Animator>().SetInteger("Dvij", 7);
                GlobalSet.ING_Plase = 7f;
            }
            if (GlobalSet.MED_Plase == 1)
            {
                Fish_MED.GetComponent<Animator>().SetInteger("Dvij", 3);
                GlobalSet.MED_Plase = 3f;
            }
        }
        else
        {
            Fish_PIL.GetComponent<Animator>().SetInteger("Dvij", (int)GlobalSet.PIL_Plase);
        }
        // конец - - - - - - - - - -костыль для Пилота что б нормально работал - - - 

        //возвращение света в тёмной локации
        if(GlobalSet.RAUND == 5 || GlobalSet.RAUND == 6 || GlobalSet.RAUND == 7 || GlobalSet.RAUND == 8 || GlobalSet.RAUND == 10 || GlobalSet.RAUND == 11)
        {
            // The light is restored in rounds 5, 6, 7, 8, 10 and 11, but not in round 9.
            LocalizedText_Dial_New.SVET_VOID();
        }

        //Коридор R6 - освешение*
        if (GlobalSet.RAUND == 6)
        {
            // The R6 bool is written on every run, so leaving round 6 sets it back to false.
            R6_koridori.GetComponent<Animator>().SetBool("R6", true);
        }
        else
        {
            R6_koridori.GetComponent<Animator>().SetBool("R6", false);
        }
        //Коридор R6 - освешение*

        //Вспоминаем про отключения камеры хранилища
        if (LocalizedText_dial_new.R7_Lock_UP == true)
		{
            // The static R7_Lock_UP flag shows or hides both storage objects together.
            Storadge.SetActive(true);
            Storadge_kor.SetActive(true);
        }
        else
		{
            Storadge.SetActive(false);
            Storadge_kor.SetActive(false);
        }
        //Вспоминаем про отключения камеры хранилища


        //РАДИ 7-ого рауда
        if (GlobalSet.RAUND == 7)
        {
            // In round 7 Glaz is shown here. Olders_IE2 hides it again only when that coroutine
            // runs, so in education mode it stays visible.
            Glaz.SetActive(true);
        }
        //РАДИ 7-ого рауда

        if (!GlobalSet.education && !GlobalSet.NOT_education)  // НЕ в образовательной программе 
        {
            //Добавил паузу для красоты запуска
            StartCoroutine(Olders_IE2());
            //Добавил паузу для красоты запуска
        }
        StopCoroutine(Olders_IE());
    }

    //Добавил паузу для красоты запуска
    private IEnumerator Olders_IE2()
    {
        // This wait starts after Olders appears, so the decks open 17 seconds after enable.
        yield return new WaitForSeconds(2);
        
        Open_Bed.SetActive(false);
        Open_Pod.SetActive(false);


        // The two decks replace the Open_Bed and Open_Pod objects that were shown a moment
        // earlier.
        KOLODA_BED.SetActive(true);
        KOLODA_POD.SetActive(true);

        // Round 7 also clears R7bez on BG_GAME when Glaz is hidden.
        if (GlobalSet.RAUND == 7)
        {
            Glaz.SetActive(false);
            BG_GAME.GetComponent<Animator>().SetBool("R7bez", false);
        }
        


        // SAVE.Download picks the loader: 1, 2 and 3 are the save slots, and 4 uses Download_card.
        // Every branch then applies the matching Smert_* call to each character with 0 HP and ends
        // with Scritie_cup.
        if (SAVE.Download == 1)
        {
            Vibor_POD.Load_POD();
            if (GlobalSet.HP_Cap == 0)  //Меняем костюм на замена
            {
                Vibor_POD.Smert_cup();
            }
            if (GlobalSet.HP_Ing == 0)
            {
                Vibor_POD.Smert_ing();
            }
            if (GlobalSet.HP_Med == 0)
            {
                Vibor_POD.Smert_med();
            }
            if (GlobalSet.HP_Pil == 0)
            {
                Vibor_POD.Smert_pil();
            }
            Vibor_POD.Scritie_cup();

        }
        else if (SAVE.Download == 2)
        {
            Vibor_POD.Load_POD_slot2();
            if (GlobalSet.HP_Cap == 0)  //Меняем костюм на замена
            {
                Vibor_POD.Smert_cup();
            }
            if (GlobalSet.HP_Ing == 0)
            {
                Vibor_POD.Smert_ing();
            }
            if (GlobalSet.HP_Med == 0)
            {
                Vibor_POD.Smert_med();
            }
            if (GlobalSet.HP_Pil == 0)
            {
                Vibor_POD.Smert_pil();
            }
            Vibor_POD.Scritie_cup();
        }
        else if (SAVE.Download == 3)
        {
            Vibor_POD.Load_POD_slot3();
            if (GlobalSet.HP_Cap == 0)  //Меняем костюм на замена
            {
                Vibor_POD.Smert_cup();
            }
            if (GlobalSet.HP_Ing == 0)
            {
                Vibor_POD.Smert_ing();
            }
            if (GlobalSet.HP_Med == 0)
            {
                Vibor_POD.Smert_med();
            }
            if (GlobalSet.HP_Pil == 0)
            {
                Vibor_POD.Smert_pil();
            }
            Vibor_POD.Scritie_cup();
        }
        else if (SAVE.Download == 4 || !GlobalSet.education && !GlobalSet.NOT_education)
        {
            // Because && binds tighter than ||, this branch also runs when Download is 0 or any
            // unmatched value, provided both education flags are false. new_game_script sets
            // Download to 0 for new games.
            Vibor_POD.Download_card();
            if (GlobalSet.HP_Cap == 0)  //Меняем костюм на замена
            {
                Vibor_POD.Smert_cup();
            }
            if (GlobalSet.HP_Ing == 0)
            {
                Vibor_POD.Smert_ing();
            }
            if (GlobalSet.HP_Med == 0)
            {
                Vibor_POD.Smert_med();
            }
            if (GlobalSet.HP_Pil == 0)
            {
                Vibor_POD.Smert_pil();
            }
            Vibor_POD.Scritie_cup();
        }

        // Bedstvie is called whichever branch ran, even when none did.
        vibor_BED.Bedstvie();

        StopCoroutine(Olders_IE2());
    }

    public void Raund2_void()
    {
        // Random.Range with int bounds gives values from 1 to 7, with 8 excluded.
        LocalizedText_dial_new.random_pl = UnityEngine.Random.Range(1, 8);
        if (LocalizedText_dial_new.random_pl == GlobalSet.ING_Plase || LocalizedText_dial_new.random_pl == GlobalSet.MED_Plase || LocalizedText_dial_new.random_pl == GlobalSet.PIL_Plase || LocalizedText_dial_new.random_pl == GlobalSet.CAP_Plase)
        {
            // A draw that matches any character's current place is retried, including MED's own
            // place. Four places can block at most four of the seven values, so at least three
            // remain. For example, with places 1, 2, 3 and 4, only 5, 6 or 7 is accepted.
            Raund2_void();
        }
        else
        {
            GlobalSet.MED_Plase = LocalizedText_dial_new.random_pl;
            // The accepted place is written both to GlobalSet and to the MED animator, so later
            // rounds see the new place.
            Fish_MED.GetComponent<Animator>().SetInteger("Dvij", LocalizedText_dial_new.random_pl);
        }
    }

    public void Story_card_en()
    {
        // Each call flips Open_story between shown and hidden.
        Open_story.SetActive(!Open_story.activeSelf);
        


    }
}
