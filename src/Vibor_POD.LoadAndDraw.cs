/*
 * Keeps a record of up to five card slots for each of four heroes and runs a draw-and-confirm loop
 * that fills those slots one card at a time. The slots are twenty float fields named by slot
 * number and a hero suffix: cup, ing, med and pil, matching GlobalSet.HERO 1 to 4. These are
 * written to and read from FBPP under string keys, and three load variants choose which key suffix
 * to read. Poddergka draws and reveals a card, then Poddergka_Podt stores that Card in the first
 * free slot, tells the card's Animator the result, decrements Kolvo_POD and draws again while
 * draws remain. Poddergka has to run before Poddergka_Podt, because the latter reads the Card
 * value the former sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.SceneManagement;


public partial class Vibor_POD : MonoBehaviour
{
    /// <summary>
    /// Writes all twenty slot values to FBPP under keys ending in _av, one key per slot and hero.
    /// Only the numeric Mesto_card values are written; the mesto flags that Poddergka_Podt sets are
    /// not stored here.
    /// </summary>
    public void Save_POD_AV()
    {
        // Keys follow the pattern Mesto_card, slot number, hero suffix, then _av. For example,
        // slot 3 of hero 3 is stored as Mesto_card3_med_av.
        FBPP.SetFloat("Mesto_card1_cup_av", Mesto_card1_cup);
        FBPP.SetFloat("Mesto_card2_cup_av", Mesto_card2_cup);
        FBPP.SetFloat("Mesto_card3_cup_av", Mesto_card3_cup);
        FBPP.SetFloat("Mesto_card4_cup_av", Mesto_card4_cup);
        FBPP.SetFloat("Mesto_card5_cup_av", Mesto_card5_cup);

        FBPP.SetFloat("Mesto_card1_ing_av", Mesto_card1_ing);
        FBPP.SetFloat("Mesto_card2_ing_av", Mesto_card2_ing);
        FBPP.SetFloat("Mesto_card3_ing_av", Mesto_card3_ing);
        FBPP.SetFloat("Mesto_card4_ing_av", Mesto_card4_ing);
        FBPP.SetFloat("Mesto_card5_ing_av", Mesto_card5_ing);

        FBPP.SetFloat("Mesto_card1_med_av", Mesto_card1_med);
        FBPP.SetFloat("Mesto_card2_med_av", Mesto_card2_med);
        FBPP.SetFloat("Mesto_card3_med_av", Mesto_card3_med);
        FBPP.SetFloat("Mesto_card4_med_av", Mesto_card4_med);
        FBPP.SetFloat("Mesto_card5_med_av", Mesto_card5_med);

        FBPP.SetFloat("Mesto_card1_pil_av", Mesto_card1_pil);
        FBPP.SetFloat("Mesto_card2_pil_av", Mesto_card2_pil);
        FBPP.SetFloat("Mesto_card3_pil_av", Mesto_card3_pil);
        FBPP.SetFloat("Mesto_card4_pil_av", Mesto_card4_pil);
        FBPP.SetFloat("Mesto_card5_pil_av", Mesto_card5_pil);
    }


    /// <summary>
    /// Restores the twenty slot values from the keys with no suffix, passing 0 as the fallback for
    /// each read. Every field is assigned before Download_card_mesto runs, so that call works on
    /// the complete loaded set and not a mix of old and new values. The mesto flags are not touched
    /// here, so they keep whatever values they had before the load.
    /// </summary>
    public void Load_POD()
    {
        Mesto_card1_cup = FBPP.GetFloat("Mesto_card1_cup", 0);
        Mesto_card2_cup = FBPP.GetFloat("Mesto_card2_cup", 0);
        Mesto_card3_cup = FBPP.GetFloat("Mesto_card3_cup", 0);
        Mesto_card4_cup = FBPP.GetFloat("Mesto_card4_cup", 0);
        Mesto_card5_cup = FBPP.GetFloat("Mesto_card5_cup", 0);

        Mesto_card1_ing = FBPP.GetFloat("Mesto_card1_ing", 0);
        Mesto_card2_ing = FBPP.GetFloat("Mesto_card2_ing", 0);
        Mesto_card3_ing = FBPP.GetFloat("Mesto_card3_ing", 0);
        Mesto_card4_ing = FBPP.GetFloat("Mesto_card4_ing", 0);
        Mesto_card5_ing = FBPP.GetFloat("Mesto_card5_ing", 0);

        Mesto_card1_med = FBPP.GetFloat("Mesto_card1_med", 0);
        Mesto_card2_med = FBPP.GetFloat("Mesto_card2_med", 0);
        Mesto_card3_med = FBPP.GetFloat("Mesto_card3_med", 0);
        Mesto_card4_med = FBPP.GetFloat("Mesto_card4_med", 0);
        Mesto_card5_med = FBPP.GetFloat("Mesto_card5_med", 0);

        Mesto_card1_pil = FBPP.GetFloat("Mesto_card1_pil", 0);
        Mesto_card2_pil = FBPP.GetFloat("Mesto_card2_pil", 0);
        Mesto_card3_pil = FBPP.GetFloat("Mesto_card3_pil", 0);
        Mesto_card4_pil = FBPP.GetFloat("Mesto_card4_pil", 0);
        Mesto_card5_pil = FBPP.GetFloat("Mesto_card5_pil", 0);

        Download_card_mesto();
    }
    /// <summary>
    /// Works like Load_POD but reads keys with 2 added after the hero part, for example
    /// Mesto_card3_med2, so this slot keeps its own twenty values apart from the unsuffixed ones.
    /// </summary>
    public void Load_POD_slot2()
    {
        Mesto_card1_cup = FBPP.GetFloat("Mesto_card1_cup2", 0);
        Mesto_card2_cup = FBPP.GetFloat("Mesto_card2_cup2", 0);
        Mesto_card3_cup = FBPP.GetFloat("Mesto_card3_cup2", 0);
        Mesto_card4_cup = FBPP.GetFloat("Mesto_card4_cup2", 0);
        Mesto_card5_cup = FBPP.GetFloat("Mesto_card5_cup2", 0);

        Mesto_card1_ing = FBPP.GetFloat("Mesto_card1_ing2", 0);
        Mesto_card2_ing = FBPP.GetFloat("Mesto_card2_ing2", 0);
        Mesto_card3_ing = FBPP.GetFloat("Mesto_card3_ing2", 0);
        Mesto_card4_ing = FBPP.GetFloat("Mesto_card4_ing2", 0);
        Mesto_card5_ing = FBPP.GetFloat("Mesto_card5_ing2", 0);

        Mesto_card1_med = FBPP.GetFloat("Mesto_card1_med2", 0);
        Mesto_card2_med = FBPP.GetFloat("Mesto_card2_med2", 0);
        Mesto_card3_med = FBPP.GetFloat("Mesto_card3_med2", 0);
        Mesto_card4_med = FBPP.GetFloat("Mesto_card4_med2", 0);
        Mesto_card5_med = FBPP.GetFloat("Mesto_card5_med2", 0);

        Mesto_card1_pil = FBPP.GetFloat("Mesto_card1_pil2", 0);
        Mesto_card2_pil = FBPP.GetFloat("Mesto_card2_pil2", 0);
        Mesto_card3_pil = FBPP.GetFloat("Mesto_card3_pil2", 0);
        Mesto_card4_pil = FBPP.GetFloat("Mesto_card4_pil2", 0);
        Mesto_card5_pil = FBPP.GetFloat("Mesto_card5_pil2", 0);

        Download_card_mesto();
    }
    /// <summary>
    /// Third variant: the keys end in 3, for example Mesto_card1_cup3. The fields, the 0 fallback
    /// and the closing Download_card_mesto call are the same as in Load_POD.
    /// </summary>
    public void Load_POD_slot3()
    {
        Mesto_card1_cup = FBPP.GetFloat("Mesto_card1_cup3", 0);
        Mesto_card2_cup = FBPP.GetFloat("Mesto_card2_cup3", 0);
        Mesto_card3_cup = FBPP.GetFloat("Mesto_card3_cup3", 0);
        Mesto_card4_cup = FBPP.GetFloat("Mesto_card4_cup3", 0);
        Mesto_card5_cup = FBPP.GetFloat("Mesto_card5_cup3", 0);

        Mesto_card1_ing = FBPP.GetFloat("Mesto_card1_ing3", 0);
        Mesto_card2_ing = FBPP.GetFloat("Mesto_card2_ing3", 0);
        Mesto_card3_ing = FBPP.GetFloat("Mesto_card3_ing3", 0);
        Mesto_card4_ing = FBPP.GetFloat("Mesto_card4_ing3", 0);
        Mesto_card5_ing = FBPP.GetFloat("Mesto_card5_ing3", 0);

        Mesto_card1_med = FBPP.GetFloat("Mesto_card1_med3", 0);
        Mesto_card2_med = FBPP.GetFloat("Mesto_card2_med3", 0);
        Mesto_card3_med = FBPP.GetFloat("Mesto_card3_med3", 0);
        Mesto_card4_med = FBPP.GetFloat("Mesto_card4_med3", 0);
        Mesto_card5_med = FBPP.GetFloat("Mesto_card5_med3", 0);

        Mesto_card1_pil = FBPP.GetFloat("Mesto_card1_pil3", 0);
        Mesto_card2_pil = FBPP.GetFloat("Mesto_card2_pil3", 0);
        Mesto_card3_pil = FBPP.GetFloat("Mesto_card3_pil3", 0);
        Mesto_card4_pil = FBPP.GetFloat("Mesto_card4_pil3", 0);
        Mesto_card5_pil = FBPP.GetFloat("Mesto_card5_pil3", 0);

        Download_card_mesto();
    }
    /// <summary>
    /// Starts one draw. It pulses the rumble, stops without drawing when the current hero has no
    /// free slot, and otherwise picks a card with Random_vibor and reveals it. The revealed number
    /// stays in Card so that Poddergka_Podt can store it later.
    /// </summary>
    public void Poddergka()
    {
        // The rumble runs before the full-slots check, so it also plays when no card is drawn.
        Rumble.instance.RumblePulse(0.5f, 0.5f, 1f);

        // Each hero number checks only its own five flags. If HERO is outside 1 to 4, none of
        // these blocks match and the method goes on to draw.
        if (GlobalSet.HERO == 1)
        {
            // The & operator evaluates all five flags, but the result matches && here: it is true
            // only when every slot is taken. In that case idi_nahuy is set and the method returns
            // before Random_vibor, so Card keeps its previous value.
            if (mesto1_cup & mesto2_cup & mesto3_cup & mesto4_cup & mesto5_cup)
            {
                idi_nahuy = true;
                return;
            }
        }

        if (GlobalSet.HERO == 2)
        {
            if (mesto1_ing & mesto2_ing & mesto3_ing & mesto4_ing & mesto5_ing)
            {
                idi_nahuy = true;
                return;
            }
        }

        if (GlobalSet.HERO == 3)
        {
            if (mesto1_med & mesto2_med & mesto3_med & mesto4_med & mesto5_med)
            {
                idi_nahuy = true;
                return;
            }
        }

        if (GlobalSet.HERO == 4)
        {
            if (mesto1_pil & mesto2_pil & mesto3_pil & mesto4_pil & mesto5_pil)
            {
                idi_nahuy = true;
                return;
            }
        }

        // Only the first element of myArray is read after Random_vibor runs, so that element alone
        // decides which card is revealed.
        Random_vibor();

        Card = myArray[0];

        // This chain maps Card values 1 to 27 onto the matching POD face object and karta
        // Animator. The ifs are separate, but only one of them can match a given value. For
        // example, Card = 12 activates POD12_lico and sets vibor true on karta12. A value outside
        // 1 to 27 reveals nothing and leaves every Animator unchanged.
        if (Card == 1)
        {
            POD1_lico.SetActive(true);
            karta1.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 2)
        {
            POD2_lico.SetActive(true);
            karta2.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 3)
        {
            POD3_lico.SetActive(true);
            karta3.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 4)
        {
            POD4_lico.SetActive(true);
            karta4.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 5)
        {
            POD5_lico.SetActive(true);
            karta5.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 6)
        {
            POD6_lico.SetActive(true);
            karta6.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 7)
        {
            POD7_lico.SetActive(true);
            karta7.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 8)
        {
            POD8_lico.SetActive(true);
            karta8.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 9)
        {
            POD9_lico.SetActive(true);
            karta9.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 10)
        {
            POD10_lico.SetActive(true);
            karta10.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 11)
        {
            POD11_lico.SetActive(true);
            karta11.GetComponent<Animator>().SetBool("vibor", true);
        }
        if (Card == 12)
        {
            POD12_lico.SetActive(true);
            karta12.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 13)
        {
            POD13_lico.SetActive(true);
            karta13.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 14)
        {
            POD14_lico.SetActive(true);
            karta14.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 15)
        {
            POD15_lico.SetActive(true);
            karta15.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 16)
        {
            POD16_lico.SetActive(true);
            karta16.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 17)
        {
            POD17_lico.SetActive(true);
            karta17.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 18)
        {
            POD18_lico.SetActive(true);
            karta18.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 19)
        {
            POD19_lico.SetActive(true);
            karta19.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 20)
        {
            POD20_lico.SetActive(true);
            karta20.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 21)
        {
            POD21_lico.SetActive(true);
            karta21.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 22)
        {
            POD22_lico.SetActive(true);
            karta22.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 23)
        {
            POD23_lico.SetActive(true);
            karta23.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 24)
        {
            POD24_lico.SetActive(true);
            karta24.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 25)
        {
            POD25_lico.SetActive(true);
            karta25.GetComponent<Animator>().SetBool("vibor", true);
        }
        if (Card == 26)
        {
            POD26_lico.SetActive(true);
            karta26.GetComponent<Animator>().SetBool("vibor", true);
        }

        if (Card == 27)
        {
            POD27_lico.SetActive(true);
            karta27.GetComponent<Animator>().SetBool("vibor", true);
        }
    }

    /// <summary>
    /// Stores the drawn Card in the current hero's first free slot and reports the slot number
    /// through yes. yes is 1 to 5 for the slot used. It is 0 when all five slots are taken or HERO
    /// is not 1 to 4, and in that case nothing is stored.
    /// </summary>
    public void Poddergka_Podt()
    {
        if (GlobalSet.HERO == 1)
        {
            // Slots are tried in order from 1 to 5, and the else-if chain stops at the first free
            // one, so at most one slot is filled per call. Example: if cup slots 1 and 2 are
            // taken, Mesto_card3_cup receives Card, mesto3_cup becomes true and yes is 3.
            if (mesto1_cup == false)
            {
                yes = 1;
                mesto1_cup = true;
                Mesto_card1_cup = Card;
            }
            else if (mesto2_cup == false)
            {
                yes = 2;
                mesto2_cup = true;
                Mesto_card2_cup = Card;

            }
            else if (mesto3_cup == false)
            {
                yes = 3;
                mesto3_cup = true;
                Mesto_card3_cup = Card;

            }
            else if (mesto4_cup == false)
            {
                yes = 4;
                mesto4_cup = true;
                Mesto_card4_cup = Card;

            }
            else if (mesto5_cup == false)
            {
                yes = 5;
                mesto5_cup = true;
                Mesto_card5_cup = Card;

            }
            else
            {
                // All five cup slots are already taken, so Card is discarded and no flag changes.
                // The ing, med and pil branches below end the same way.
                yes = 0;
            }
        }

        else if (GlobalSet.HERO == 2)
        {
            if (mesto1_ing == false)
            {
                yes = 1;
                mesto1_ing = true;
                Mesto_card1_ing = Card;
            }
            else if (mesto2_ing == false)
            {
                yes = 2;
                mesto2_ing = true;
                Mesto_card2_ing = Card;

            }
            else if (mesto3_ing == false)
            {
                yes = 3;
                mesto3_ing = true;
                Mesto_card3_ing = Card;

            }
            else if (mesto4_ing == false)
            {
                yes = 4;
                mesto4_ing = true;
                Mesto_card4_ing = Card;

            }
            else if (mesto5_ing == false)
            {
                yes = 5;
                mesto5_ing = true;
                Mesto_card5_ing = Card;

            }
            else
            {
                yes = 0;
            }
        }

        else if (GlobalSet.HERO == 3)
        {
            if (mesto1_med == false)
            {
                yes = 1;
                mesto1_med = true;
                Mesto_card1_med = Card;
            }
            else if (mesto2_med == false)
            {
                yes = 2;
                mesto2_med = true;
                Mesto_card2_med = Card;

            }
            else if (mesto3_med == false)
            {
                yes = 3;
                mesto3_med = true;
                Mesto_card3_med = Card;

            }
            else if (mesto4_med == false)
            {
                yes = 4;
                mesto4_med = true;
                Mesto_card4_med = Card;

            }
            else if (mesto5_med == false)
            {
                yes = 5;
                mesto5_med = true;
                Mesto_card5_med = Card;

            }
            else
            {
                yes = 0;
            }
        }

        else if (GlobalSet.HERO == 4)
        {
            if (mesto1_pil == false)
            {
                yes = 1;
                mesto1_pil = true;
                Mesto_card1_pil = Card;
            }
            else if (mesto2_pil == false)
            {
                yes = 2;
                mesto2_pil = true;
                Mesto_card2_pil = Card;

            }
            else if (mesto3_pil == false)
            {
                yes = 3;
                mesto3_pil = true;
                Mesto_card3_pil = Card;

            }
            else if (mesto4_pil == false)
            {
                yes = 4;
                mesto4_pil = true;
                Mesto_card4_pil = Card;

            }
            else if (mesto5_pil == false)
            {
                yes = 5;
                mesto5_pil = true;
                Mesto_card5_pil = Card;

            }
            else
            {
                yes = 0;
            }
        }
        else
        {
            // A HERO value outside 1 to 4 has no slot fields, so nothing is recorded and yes is 0.
            yes = 0;
        }

        // Uses the same 1 to 27 mapping as Poddergka to send yes and clear the HERO bool on the
        // drawn card's Animator. A yes of 0 is sent too, so the Animator also receives the no-slot
        // case. If Card is outside 1 to 27, no Animator is updated.
        if (Card == 1)
        {
            karta1.GetComponent<Animator>().SetInteger("yes", yes);
            karta1.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 2)
        {
            karta2.GetComponent<Animator>().SetInteger("yes", yes);
            karta2.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 3)
        {
            karta3.GetComponent<Animator>().SetInteger("yes", yes);
            karta3.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 4)
        {
            karta4.GetComponent<Animator>().SetInteger("yes", yes);
            karta4.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 5)
        {
            karta5.GetComponent<Animator>().SetInteger("yes", yes);
            karta5.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 6)
        {
            karta6.GetComponent<Animator>().SetInteger("yes", yes);
            karta6.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 7)
        {
            karta7.GetComponent<Animator>().SetInteger("yes", yes);
            karta7.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 8)
        {
            karta8.GetComponent<Animator>().SetInteger("yes", yes);
            karta8.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 9)
        {
            karta9.GetComponent<Animator>().SetInteger("yes", yes);
            karta9.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 10)
        {
            karta10.GetComponent<Animator>().SetInteger("yes", yes);
            karta10.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 11)
        {
            karta11.GetComponent<Animator>().SetInteger("yes", yes);
            karta11.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 12)
        {
            karta12.GetComponent<Animator>().SetInteger("yes", yes);
            karta12.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 13)
        {
            karta13.GetComponent<Animator>().SetInteger("yes", yes);
            karta13.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 14)
        {
            karta14.GetComponent<Animator>().SetInteger("yes", yes);
            karta14.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 15)
        {
            karta15.GetComponent<Animator>().SetInteger("yes", yes);
            karta15.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 16)
        {
            karta16.GetComponent<Animator>().SetInteger("yes", yes);
            karta16.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 17)
        {
            karta17.GetComponent<Animator>().SetInteger("yes", yes);
            karta17.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 18)
        {
            karta18.GetComponent<Animator>().SetInteger("yes", yes);
            karta18.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 19)
        {
            karta19.GetComponent<Animator>().SetInteger("yes", yes);
            karta19.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 20)
        {
            karta20.GetComponent<Animator>().SetInteger("yes", yes);
            karta20.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 21)
        {
            karta21.GetComponent<Animator>().SetInteger("yes", yes);
            karta21.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 22)
        {
            karta22.GetComponent<Animator>().SetInteger("yes", yes);
            karta22.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 23)
        {
            karta23.GetComponent<Animator>().SetInteger("yes", yes);
            karta23.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 24)
        {
            karta24.GetComponent<Animator>().SetInteger("yes", yes);
            karta24.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 25)
        {
            karta25.GetComponent<Animator>().SetInteger("yes", yes);
            karta25.GetComponent<Animator>().SetBool("HERO", false);
        }
        if (Card == 26)
        {
            karta26.GetComponent<Animator>().SetInteger("yes", yes);
            karta26.GetComponent<Animator>().SetBool("HERO", false);
        }

        if (Card == 27)
        {
            karta27.GetComponent<Animator>().SetInteger("yes", yes);
            karta27.GetComponent<Animator>().SetBool("HERO", false);
        }

        // Kolvo_POD counts the draws left. It is decremented only after the slot is stored, so the
        // next Poddergka call already sees the updated mesto flags. Example: starting from 3, the
        // first confirmation leaves 2 and draws again, the second leaves 1 and draws again, and
        // the third leaves 0 and sets Spase.
        Kolvo_POD--;
        // Values of 2 and 1 both start another draw. A count still above 2 after the decrement
        // starts nothing, and the method waits for the next outside call.
        if (Kolvo_POD == 2)
        {
            Poddergka();
        }
        if (Kolvo_POD == 1)
        {
            Poddergka();
        }
        // Spase is set only when the count reaches exactly 0. If Kolvo_POD was already 0 or below
        // on entry, it goes negative, and neither a new draw nor Spase follows.
        if (Kolvo_POD == 0)
        {
            // Spase is reached through the LocalizedText_dial_new type name, so the flag is static
            // and shared by every object that reads it.
            Assets.SimpleLocalization.LocalizedText_dial_new.Spase = true;
        }
    }
    /// <summary>
    /// Coroutine form of the countdown at the end of Poddergka_Podt. After a two-second wait it
    /// decrements Kolvo_POD and applies the same rules: it draws again at 2 or 1 and sets Spase at
    /// 0, but it stores no card. Like any Unity iterator coroutine, it runs only when passed to
    /// StartCoroutine.
    /// </summary>
    IEnumerator Kolvo_POD_IE()
    {
        // WaitForSeconds counts scaled time, so the delay stretches with Time.timeScale and does
        // not finish while timeScale is 0.
        yield return new WaitForSeconds(2);
        // The decrement happens after the wait, so anything reading Kolvo_POD during those two
        // seconds still sees the old count.
        Kolvo_POD--;

        if (Kolvo_POD == 2)
        {
            Poddergka();
        }

        if (Kolvo_POD == 1)
        {
            Poddergka();
        }

        if (Kolvo_POD == 0)
        {
            Assets.SimpleLocalization.LocalizedText_dial_new.Spase = true;
        }



        StopCoroutine(Kolvo_POD_IE());
    }
}
