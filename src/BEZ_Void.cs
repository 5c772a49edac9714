/*
 * Runs a repeating 30-second cycle of random disturbance effects for the currently selected hero.
 * Each pass first undoes every effect: it hides the objects involved, clears the BEZ and BEZ2
 * animator flags and restores the round's background. Then, if the selected hero's RAZ value is 0
 * and its HP is above 0, that hero's Bez method draws one of 13 effects. The resolution and
 * quality effects undo themselves after 10 seconds through their own coroutines, using the values
 * saved in width, height and Quality. GlobalSet supplies the hero number, the round and the
 * per-hero values.
 */
using System.Collections;
using UnityEngine;

public class BEZ_Void : MonoBehaviour
{




    /// <summary>
    /// Last effect number drawn for each hero, between 1 and 13, overwritten on every draw.
    /// </summary>
    public int bez_random_cup,bez_random_ing, bez_random_med, bez_random_pil;
    /// <summary>
    /// Screen size and quality level saved just before effects 2 and 3 change them, so that
    /// Random2_IE and Random3_IE can restore them.
    /// </summary>
    public int width, height, Quality;


    public GameObject Kubiki, bez_fishka_cup, bez_fishka_ing, bez_fishka_med, bez_fishka_pil;
    public GameObject bez_HERO_cup, bez_HERO_ing, bez_HERO_med, bez_HERO_pil;
    /// <summary>
    /// BG1 to BG10 are round backgrounds that Random_7_void and Random_7_void_def swap. BG10 is the
    /// one shown in place of the round's background during effect 7.
    /// </summary>
    public GameObject  Displey, Glaz, BG_GAME, BG1, BG2, BG3, BG4, BG5, BG6, BG7, BG8, BG9, BG10, CMD, fack_HERO, fack_planshet, Navik, RawRock;

    public GameObject Demon_hero,  Demon_planh, Karti;

    public GameObject Bez_void;
    public Steam_Achi Steam_Achi;

    // Start is called before the first frame update
    void Start()
    {


        Start_Corotine_void();

    }


    /// <summary>
    /// Each call starts an independent loop, so calling it again while a loop is running gives two
    /// overlapping 30-second cycles.
    /// </summary>
    public void Start_Corotine_void()
    {
        StartCoroutine(Proverka_bez());
    }


    IEnumerator Proverka_bez()
    {
        // The wait comes first, so no effect can appear earlier than 30 seconds after Start, and
        // any drawn effect stays until the next pass resets it.
        yield return new WaitForSeconds(30);

        // The reset runs whether or not a new effect follows, so the previous effect is still
        // cleared when the hero no longer qualifies.
        Random_1_void_def();

        Kubiki.SetActive(false);
        Displey.SetActive(false);
        Glaz.SetActive(false);
        // Both flags are cleared because effect 6 sets BEZ and effect 13 sets BEZ2.
        BG_GAME.GetComponent<Animator>().SetBool("BEZ", false);
        BG_GAME.GetComponent<Animator>().SetBool("BEZ2", false);
        
        // Also hides Glaz and BG10 and re-shows the current round's own background.
        Random_7_void_def();
        
        CMD.SetActive(false);
        fack_HERO.SetActive(false);
        fack_planshet.SetActive(false);
        Navik.GetComponent<Animator>().SetBool("BEZ", false);

        Demon_hero.SetActive(false);
        Demon_planh.SetActive(false);

        Karti.SetActive(false);

        // Example: HERO 2 with RAZ_Ing 0 and HP_Ing 5 calls Bez_ing_void. With RAZ_Ing 1 or HP_Ing
        // 0, nothing is drawn this pass. A HERO value outside 1 to 4 draws nothing.
        if (GlobalSet.HERO == 1)
        {
        if (GlobalSet.RAZ_Cap == 0)
        {
            if (GlobalSet.HP_Cap > 0)
            {
            Bez_cup_void();
            }
        }
        }

        else if (GlobalSet.HERO == 2)
        {
        if (GlobalSet.RAZ_Ing == 0)
        {
            if (GlobalSet.HP_Ing > 0)
            {
            Bez_ing_void();
            }
        }
        }

        else if (GlobalSet.HERO == 3)
        {
        if (GlobalSet.RAZ_Med == 0)
        {
            if (GlobalSet.HP_Med > 0)
            {
            Bez_med_void();
            }
        }
        }

        else if (GlobalSet.HERO == 4)
        {
        if (GlobalSet.RAZ_Pil == 0)
        {
            if (GlobalSet.HP_Pil > 0)
            {
            Bez_pil_void();
            }
        }
        }

        StopCoroutine(Proverka_bez());
        // Starting a fresh coroutine keeps the cycle going, and each new pass begins with its own
        // 30-second wait.
        Start_Corotine_void();

    }

    /// <summary>
    /// Draws one effect for hero 1. Before the draw, it calls Steam_Achi.Achi_RAZUM and plays the
    /// AudioSource on Bez_void.
    /// </summary>
    public void Bez_cup_void()

    {

        Steam_Achi.Achi_RAZUM();

        Bez_void.GetComponent<AudioSource>().Play();



        // With int bounds, Random.Range excludes the upper bound, so the draw is 1 to 13 with
        // equal odds, and each value matches exactly one block below.
        bez_random_cup = Random.Range(1, 14);

        // Effect 1 shows this hero's own pair of objects. Random_1_void_def hides the pairs of all
        // four heroes.
        if (bez_random_cup == 1)
        {
            bez_fishka_cup.SetActive(true);
            bez_HERO_cup.SetActive(true);
        }

        if (bez_random_cup == 2)
        {
            Random_2_void();
        }

        if (bez_random_cup == 3)
        {
            Random_3_void();
        }

        if (bez_random_cup == 4)
        {
            Kubiki.SetActive(true);

        }

        if (bez_random_cup == 5)
        {

            Displey.SetActive(true);
        }

        // Effects 6 and 13 both show Glaz but set different flags on BG_GAME's animator.
        if (bez_random_cup == 6)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_cup == 7)
        {

            Random_7_void();
        }

        if (bez_random_cup == 8)
        {
            CMD.SetActive(true);
        }

        if (bez_random_cup == 9)
        {
            fack_HERO.SetActive(true);
            fack_planshet.SetActive(true);
        }

        if (bez_random_cup == 10)
        {
            Navik.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_cup == 11)
        {
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
        }

        if (bez_random_cup == 12)
        {
            Karti.SetActive(true);
        }

        if (bez_random_cup == 13)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ2", true);
        }
    }

    /// <summary>
    /// Uses the same 13-effect table as Bez_cup_void, with the ing pair for effect 1.
    /// </summary>
    public void Bez_ing_void()

    {

        Steam_Achi.Achi_RAZUM();

        // Draws 1 to 13, as in Bez_cup_void.
        bez_random_ing = Random.Range(1, 14);

        if (bez_random_ing == 1)
        {
            bez_fishka_ing.SetActive(true);
            bez_HERO_ing.SetActive(true);
        }

        if (bez_random_ing == 2)
        {
            Random_2_void();
        }

        if (bez_random_ing == 3)
        {
            Random_3_void();
        }

        if (bez_random_ing == 4)
        {
            Kubiki.SetActive(true);

        }

        if (bez_random_ing == 5)
        {

            Displey.SetActive(true);
        }

        if (bez_random_ing == 6)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_ing == 7)
        {

            Random_7_void();
        }

        if (bez_random_ing == 8)
        {
            CMD.SetActive(true);
        }

        if (bez_random_ing == 9)
        {
            fack_HERO.SetActive(true);
            fack_planshet.SetActive(true);
        }

        if (bez_random_ing == 10)
        {
            Navik.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_ing == 11)
        {
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
        }

        if (bez_random_ing == 12)
        {
            Karti.SetActive(true);
        }








        if (bez_random_ing == 13)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ2", true);
        }
    }

    /// <summary>
    /// Uses the same 13-effect table as Bez_cup_void, with the med pair for effect 1.
    /// </summary>
    public void Bez_med_void()

    {

        Steam_Achi.Achi_RAZUM();

        bez_random_med = Random.Range(1, 14);

        if (bez_random_med == 1)
        {
            bez_fishka_med.SetActive(true);
            bez_HERO_med.SetActive(true);
        }

        if (bez_random_med == 2)
        {
            Random_2_void();
        }

        if (bez_random_med == 3)
        {
            Random_3_void();
        }

        if (bez_random_med == 4)
        {
            Kubiki.SetActive(true);

        }

        if (bez_random_med == 5)
        {

            Displey.SetActive(true);
        }

        if (bez_random_med == 6)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_med == 7)
        {

            Random_7_void();
        }

        if (bez_random_med == 8)
        {
            CMD.SetActive(true);
        }

        if (bez_random_med == 9)
        {
            fack_HERO.SetActive(true);
            fack_planshet.SetActive(true);
        }

        if (bez_random_med == 10)
        {
            Navik.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_med == 11)
        {
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
        }

        if (bez_random_med == 12)
        {
            Karti.SetActive(true);
        }


        if (bez_random_med == 13)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ2", true);
        }
    }

    /// <summary>
    /// Uses the same 13-effect table as Bez_cup_void, with the pil pair for effect 1.
    /// </summary>
    public void Bez_pil_void()

    {

        Steam_Achi.Achi_RAZUM();

        bez_random_pil = Random.Range(1, 14);

        if (bez_random_pil == 1)
        {
            bez_fishka_pil.SetActive(true);
            bez_HERO_pil.SetActive(true);
        }

        if (bez_random_pil == 2)
        {
            Random_2_void();
        }

        if (bez_random_pil == 3)
        {
            Random_3_void();
        }

        if (bez_random_pil == 4)
        {
            Kubiki.SetActive(true);

        }

        if (bez_random_pil == 5)
        {

            Displey.SetActive(true);
        }

        if (bez_random_pil == 6)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_pil == 7)
        {

            Random_7_void();
        }

        if (bez_random_pil == 8)
        {
            CMD.SetActive(true);
        }

        if (bez_random_pil == 9)
        {
            fack_HERO.SetActive(true);
            fack_planshet.SetActive(true);
        }

        if (bez_random_pil == 10)
        {
            Navik.GetComponent<Animator>().SetBool("BEZ", true);
        }

        if (bez_random_pil == 11)
        {
            Demon_hero.SetActive(true);
            Demon_planh.SetActive(true);
        }

        if (bez_random_pil == 12)
        {
            Karti.SetActive(true);
        }
        
        if (bez_random_pil == 13)
        {

            Glaz.SetActive(true);
            BG_GAME.GetComponent<Animator>().SetBool("BEZ2", true);
        }
    }

    /// <summary>
    /// Undoes effect 1 for every hero at once, so the reset does not depend on which hero drew it.
    /// </summary>
    public void Random_1_void_def()
    {




        bez_fishka_cup.SetActive(false);
        bez_HERO_cup.SetActive(false);

        bez_fishka_ing.SetActive(false);
        bez_HERO_ing.SetActive(false);

        bez_fishka_med.SetActive(false);
        bez_HERO_med.SetActive(false);

        bez_fishka_pil.SetActive(false);
        bez_HERO_pil.SetActive(false);
    }

    /// <summary>
    /// Effect 2: shows Glaz and switches the display to 1280x720 fullscreen for 10 seconds.
    /// </summary>
    public void Random_2_void()
    {

        Glaz.SetActive(true);

        // Must be read before SetResolution. Otherwise the restore would bring back 1280x720
        // instead of the player's size.
        width = Screen.width;
        height = Screen.height;

        Screen.SetResolution(1280, 720, true);



        StartCoroutine(Random2_IE());
    }

    IEnumerator Random2_IE()
    {
        yield return new WaitForSeconds(10);
        // Restores the saved width and height, always in fullscreen mode.
        Screen.SetResolution(width, height, true);

        StopCoroutine(Random2_IE());
    }


    /// <summary>
    /// Effect 3: shows Glaz and drops the quality level to 1 for 10 seconds.
    /// </summary>
    public void Random_3_void()
    {

        Glaz.SetActive(true);

        // Saved before the change so Random3_IE can restore it. For example, level 4 becomes 1 and
        // returns to 4 after 10 seconds.
        Quality = QualitySettings.GetQualityLevel();


        QualitySettings.SetQualityLevel(1);


        StartCoroutine(Random3_IE());
    }

    IEnumerator Random3_IE()
    {
        yield return new WaitForSeconds(10);
        QualitySettings.SetQualityLevel(Quality);

        StopCoroutine(Random3_IE());
    }

    /// <summary>
    /// Effect 7: shows Glaz, hides the current round's background and shows BG10. Rounds 1 to 6 map
    /// to BG1 to BG6, round 7 to BG10, round 8 to BG6, and rounds 9 to 11 to BG7 to BG9. Any other
    /// round value only shows Glaz.
    /// </summary>
    public void Random_7_void()
    {

        Glaz.SetActive(true);

        // Example: RAUND 9 hides BG7 and shows BG10. The later reset hides BG10 and shows BG7
        // again.
        if (GlobalSet.RAUND == 1)
        {
            BG1.SetActive(false);
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 2)
        {
            BG2.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 3)
        {
            BG3.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 4)
        {
            BG4.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 5)
        {
            BG5.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 6)
        {
            BG6.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 7)
        {
            BG10.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 8)
        {
            BG6.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 9)
        {
            BG7.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 10)
        {
            BG8.SetActive(false); ;
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 11)
        {
            BG9.SetActive(false); ;
            BG10.SetActive(true);
        }
    }

    /// <summary>
    /// Reverses Random_7_void using the same round-to-background mapping. BG10 is hidden first so
    /// that only the round's own background remains, except in round 7, whose background is BG10
    /// itself.
    /// </summary>
    public void Random_7_void_def()
    {


        Glaz.SetActive(false);
        BG10.SetActive(false);

        if (GlobalSet.RAUND == 1)
        {
            BG1.SetActive(true);
        }

        if (GlobalSet.RAUND == 2)
        {
            BG2.SetActive(true);
        }

        if (GlobalSet.RAUND == 3)
        {
            BG3.SetActive(true);
        }

        if (GlobalSet.RAUND == 4)
        {
            BG4.SetActive(true);
        }

        if (GlobalSet.RAUND == 5)
        {
            BG5.SetActive(true);
        }

        if (GlobalSet.RAUND == 6)
        {
            BG6.SetActive(true);
        }

        if (GlobalSet.RAUND == 7)
        {
            BG10.SetActive(true);
        }

        if (GlobalSet.RAUND == 8)
        {
            BG6.SetActive(true);
        }

        if (GlobalSet.RAUND == 9)
        {
            BG7.SetActive(true);
        }

        if (GlobalSet.RAUND == 10)
        {
            BG8.SetActive(true);
        }

        if (GlobalSet.RAUND == 11)
        {
            BG9.SetActive(true);
        }
    }

}
