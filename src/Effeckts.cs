/*
 * Plays a timed damage effect and toggles four other effect objects. Uron_void sets a "DAM"
 * parameter on the shared damage animator and the tablet animator. It also sets it on one hero and
 * chip pair chosen by GlobalSet.HERO, then starts a coroutine that calls Uron_def two seconds
 * later to clear everything. Uron_def resets all four hero and chip pairs whichever hero was
 * chosen, so calling it directly at any time returns every animator to its idle value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Effeckts : MonoBehaviour
{

    public GameObject Uron;
    public GameObject Uron_planshet;

    public GameObject Uron_hero_cup;
    public GameObject Uron_hero_ing;
    public GameObject Uron_hero_med;
    public GameObject Uron_hero_pil;

    public GameObject fishka_cup;
    public GameObject fishka_ing;
    public GameObject fishka_med;
    public GameObject fishka_pil;

    public GameObject POD_effect;
    public GameObject REM_effect;
    public GameObject RAZ_effect;
    public GameObject NAV_effect;


    public void Uron_void()
    {
        // Random.Range with integer bounds excludes the upper bound, so the variant is 1, 2 or 3.
        // Uron_def uses 0 as the idle value.
        Uron.GetComponent<Animator>().SetInteger("DAM", Random.Range(1, 4));
        Uron_planshet.GetComponent<Animator>().SetBool("DAM", true);

        // A HERO value outside 1 to 4 animates only the shared damage and tablet objects.
        if (GlobalSet.HERO == 1)
        {
            Uron_hero_cup.GetComponent<Animator>().SetBool("DAM", true);
            fishka_cup.GetComponent<Animator>().SetBool("DAM", true);
        }
        else if (GlobalSet.HERO == 2)
        {
            Uron_hero_ing.GetComponent<Animator>().SetBool("DAM", true);
            fishka_ing.GetComponent<Animator>().SetBool("DAM", true);
        }
        else if (GlobalSet.HERO == 3)
        {
            Uron_hero_med.GetComponent<Animator>().SetBool("DAM", true);
            fishka_med.GetComponent<Animator>().SetBool("DAM", true);
        }
        else if (GlobalSet.HERO == 4)
        {
            Uron_hero_pil.GetComponent<Animator>().SetBool("DAM", true);
            fishka_pil.GetComponent<Animator>().SetBool("DAM", true);
        }


        // Each call starts its own timer. After two calls one second apart, the first timer clears
        // the flags set by the second call only one second after that call.
        StartCoroutine(Uron_effeckt_IE());
    }

    private IEnumerator Uron_effeckt_IE()
    {
        yield return new WaitForSeconds(2);
        Uron_def();
        StopCoroutine(Uron_effeckt_IE());
    }

    /// <summary>
    /// Resets every pair rather than only the active hero, so it needs no knowledge of which hero
    /// was animated.
    /// </summary>
    public void Uron_def()
    {
        Uron.GetComponent<Animator>().SetInteger("DAM", 0);
        Uron_planshet.GetComponent<Animator>().SetBool("DAM", false);

        Uron_hero_cup.GetComponent<Animator>().SetBool("DAM", false);
        fishka_cup.GetComponent<Animator>().SetBool("DAM", false);

        Uron_hero_ing.GetComponent<Animator>().SetBool("DAM", false);
        fishka_ing.GetComponent<Animator>().SetBool("DAM", false);

        Uron_hero_med.GetComponent<Animator>().SetBool("DAM", false);
        fishka_med.GetComponent<Animator>().SetBool("DAM", false);

        Uron_hero_pil.GetComponent<Animator>().SetBool("DAM", false);
        fishka_pil.GetComponent<Animator>().SetBool("DAM", false);
    }


    /// <summary>
    /// Each effect has a matching pair of methods that only activate or deactivate its object, with
    /// no timing of their own.
    /// </summary>
    public void POD_void()
    {
        POD_effect.SetActive(true);
    }
    public void POD_def()
    {
        POD_effect.SetActive(false);
    }

    public void REM_void()
    {
        REM_effect.SetActive(true);
    }
    public void REM_def()
    {
        REM_effect.SetActive(false);
    }

    public void RAZ_void()
    {
        RAZ_effect.SetActive(true);
    }
    public void RAZ_def()
    {
        RAZ_effect.SetActive(false);
    }

    public void NAV_void()
    {
        NAV_effect.SetActive(true);
    }
    public void NAV_def()
    {
        NAV_effect.SetActive(false);
    }






}
