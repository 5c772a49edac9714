/*
 * Resets the card-slot state of the Vibor_POD component, starts the "smert" animation on the cards
 * placed in slots, and switches the card buttons on or off every frame. Status_def clears every
 * flag and slot number in all four sets, sets SBROS2 and then calls Main. Each of Smert_ing,
 * Smert_med and Smert_pil reads the five slot numbers of one set and drives the shared karta1 to
 * karta27 objects. The mesto1 to mesto5 behaviours write to the same slot fields as static
 * members. Update recomputes POD_but_enable each frame and calls the matching enable or disable
 * routine.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Vibor_POD : MonoBehaviour
{
    /// <summary>
    /// Starts true but is overwritten in every Update, so a value written from outside lasts at
    /// most until the next frame.
    /// </summary>
    public bool POD_but_enable = true;

    /// <summary>
    /// Returns all four sets (_cup, _ing, _med, _pil) and all five slots to the empty state at
    /// once. The mesto behaviours, by contrast, clear one slot of one set. Every field is cleared
    /// before Main runs, so Main never sees a value left over from the earlier state.
    /// </summary>
    public void Status_def()
    {
        // Clears the four NotTuday flags together with the NotToDay object they go with, so the
        // flags and the visible object do not disagree after a reset.
        NotTuday_cup = false;
        NotTuday_ing = false;
        NotTuday_med = false;
        NotTuday_pil = false;
        NotToDay.SetActive(false);
        // Marks all five slots as free in every set. The mesto behaviours clear the same flags one
        // slot at a time.
        mesto1_cup = false;
        mesto2_cup = false;
        mesto3_cup = false;
        mesto4_cup = false;
        mesto5_cup = false;
        mesto1_ing = false;
        mesto2_ing = false;
        mesto3_ing = false;
        mesto4_ing = false;
        mesto5_ing = false;
        mesto1_med = false;
        mesto2_med = false;
        mesto3_med = false;
        mesto4_med = false;
        mesto5_med = false;
        mesto1_pil = false;
        mesto2_pil = false;
        mesto3_pil = false;
        mesto4_pil = false;
        mesto5_pil = false;
        // Clears the overall POD_Act flag and the five per-slot active flags, so no slot stays
        // active after a reset.
        POD_Act = false;
        POD_Mesto1_Act = false;
        POD_Mesto2_Act = false;
        POD_Mesto3_Act = false;
        POD_Mesto4_Act = false;
        POD_Mesto5_Act = false;
        // Zero is the empty slot number. The Smert methods test only the values 1 to 27, so a slot
        // holding 0 never starts an animation.
        Mesto_card1_cup = 0;
        Mesto_card2_cup = 0;
        Mesto_card3_cup = 0;
        Mesto_card4_cup = 0;
        Mesto_card5_cup = 0;
        Mesto_card1_ing = 0;
        Mesto_card2_ing = 0;
        Mesto_card3_ing = 0;
        Mesto_card4_ing = 0;
        Mesto_card5_ing = 0;
        Mesto_card1_med = 0;
        Mesto_card2_med = 0;
        Mesto_card3_med = 0;
        Mesto_card4_med = 0;
        Mesto_card5_med = 0;
        Mesto_card1_pil = 0;
        Mesto_card2_pil = 0;
        Mesto_card3_pil = 0;
        Mesto_card4_pil = 0;
        Mesto_card5_pil = 0;
        // SBROS2 is set only after all the clearing above, so anything that reads it sees the
        // reset state already in place.
        SBROS2 = true;
        // Main is called last, after the full reset, so it runs on empty slots and cleared flags.
        Main();
    }
    /// <summary>
    /// Checks card numbers 1 to 27 in turn against the five _ing slots and sets the Animator bool
    /// "smert" to true on each matching karta object. Example: if Mesto_card2_ing is 7 and the
    /// other four slots are 0, only karta7 is set. If the same number sits in two slots, its card
    /// is simply set twice, with the same result. This method only ever sets "smert" to true and
    /// never clears it.
    /// </summary>
    public void Smert_ing()
    {
        // Each test asks whether any of the five slots holds this card number. The tests are
        // independent ifs, so several cards can be set in one call.
        if (Mesto_card1_ing == 1 || Mesto_card2_ing == 1 || Mesto_card3_ing == 1 || Mesto_card4_ing == 1 || Mesto_card5_ing == 1)
        {
            // Each karta object must carry an Animator component, because GetComponent is used
            // directly on it with no null check.
            karta1.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 2 || Mesto_card2_ing == 2 || Mesto_card3_ing == 2 || Mesto_card4_ing == 2 || Mesto_card5_ing == 2)
        {
            karta2.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 3 || Mesto_card2_ing == 3 || Mesto_card3_ing == 3 || Mesto_card4_ing == 3 || Mesto_card5_ing == 3)
        {
            karta3.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 4 || Mesto_card2_ing == 4 || Mesto_card3_ing == 4 || Mesto_card4_ing == 4 || Mesto_card5_ing == 4)
        {
            karta4.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 5 || Mesto_card2_ing == 5 || Mesto_card3_ing == 5 || Mesto_card4_ing == 5 || Mesto_card5_ing == 5)
        {
            karta5.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 6 || Mesto_card2_ing == 6 || Mesto_card3_ing == 6 || Mesto_card4_ing == 6 || Mesto_card5_ing == 6)
        {
            karta6.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 7 || Mesto_card2_ing == 7 || Mesto_card3_ing == 7 || Mesto_card4_ing == 7 || Mesto_card5_ing == 7)
        {
            karta7.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 8 || Mesto_card2_ing == 8 || Mesto_card3_ing == 8 || Mesto_card4_ing == 8 || Mesto_card5_ing == 8)
        {
            karta8.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 9 || Mesto_card2_ing == 9 || Mesto_card3_ing == 9 || Mesto_card4_ing == 9 || Mesto_card5_ing == 9)
        {
            karta9.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 10 || Mesto_card2_ing == 10 || Mesto_card3_ing == 10 || Mesto_card4_ing == 10 || Mesto_card5_ing == 10)
        {
            karta10.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 11 || Mesto_card2_ing == 11 || Mesto_card3_ing == 11 || Mesto_card4_ing == 11 || Mesto_card5_ing == 11)
        {
            karta11.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 12 || Mesto_card2_ing == 12 || Mesto_card3_ing == 12 || Mesto_card4_ing == 12 || Mesto_card5_ing == 12)
        {
            karta12.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 13 || Mesto_card2_ing == 13 || Mesto_card3_ing == 13 || Mesto_card4_ing == 13 || Mesto_card5_ing == 13)
        {
            karta13.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 14 || Mesto_card2_ing == 14 || Mesto_card3_ing == 14 || Mesto_card4_ing == 14 || Mesto_card5_ing == 14)
        {
            karta14.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 15 || Mesto_card2_ing == 15 || Mesto_card3_ing == 15 || Mesto_card4_ing == 15 || Mesto_card5_ing == 15)
        {
            karta15.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 16 || Mesto_card2_ing == 16 || Mesto_card3_ing == 16 || Mesto_card4_ing == 16 || Mesto_card5_ing == 16)
        {
            karta16.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 17 || Mesto_card2_ing == 17 || Mesto_card3_ing == 17 || Mesto_card4_ing == 17 || Mesto_card5_ing == 17)
        {
            karta17.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 18 || Mesto_card2_ing == 18 || Mesto_card3_ing == 18 || Mesto_card4_ing == 18 || Mesto_card5_ing == 18)
        {
            karta18.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 19 || Mesto_card2_ing == 19 || Mesto_card3_ing == 19 || Mesto_card4_ing == 19 || Mesto_card5_ing == 19)
        {
            karta19.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 20 || Mesto_card2_ing == 20 || Mesto_card3_ing == 20 || Mesto_card4_ing == 20 || Mesto_card5_ing == 20)
        {
            karta20.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 21 || Mesto_card2_ing == 21 || Mesto_card3_ing == 21 || Mesto_card4_ing == 21 || Mesto_card5_ing == 21)
        {
            karta21.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 22 || Mesto_card2_ing == 22 || Mesto_card3_ing == 22 || Mesto_card4_ing == 22 || Mesto_card5_ing == 22)
        {
            karta22.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 23 || Mesto_card2_ing == 23 || Mesto_card3_ing == 23 || Mesto_card4_ing == 23 || Mesto_card5_ing == 23)
        {
            karta23.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 24 || Mesto_card2_ing == 24 || Mesto_card3_ing == 24 || Mesto_card4_ing == 24 || Mesto_card5_ing == 24)
        {
            karta24.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 25 || Mesto_card2_ing == 25 || Mesto_card3_ing == 25 || Mesto_card4_ing == 25 || Mesto_card5_ing == 25)
        {
            karta25.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_ing == 26 || Mesto_card2_ing == 26 || Mesto_card3_ing == 26 || Mesto_card4_ing == 26 || Mesto_card5_ing == 26)
        {
            karta26.GetComponent<Animator>().SetBool("smert", true);
        }
        // Card number 27 is the last one tested, so any slot value above 27, and any negative
        // value, starts no animation.
        if (Mesto_card1_ing == 27 || Mesto_card2_ing == 27 || Mesto_card3_ing == 27 || Mesto_card4_ing == 27 || Mesto_card5_ing == 27)
        {
            karta27.GetComponent<Animator>().SetBool("smert", true);
        }

    }
    /// <summary>
    /// Does the same as Smert_ing but reads the five _med slots. It drives the same karta1 to
    /// karta27 objects, so a card set here keeps "smert" true even if another set has no slot
    /// holding it.
    /// </summary>
    public void Smert_med()
    {
        // A card is set if its number is in any of the five _med slots. Slots holding 0 match
        // nothing.
        if (Mesto_card1_med == 1 || Mesto_card2_med == 1 || Mesto_card3_med == 1 || Mesto_card4_med == 1 || Mesto_card5_med == 1)
        {
            karta1.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 2 || Mesto_card2_med == 2 || Mesto_card3_med == 2 || Mesto_card4_med == 2 || Mesto_card5_med == 2)
        {
            karta2.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 3 || Mesto_card2_med == 3 || Mesto_card3_med == 3 || Mesto_card4_med == 3 || Mesto_card5_med == 3)
        {
            karta3.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 4 || Mesto_card2_med == 4 || Mesto_card3_med == 4 || Mesto_card4_med == 4 || Mesto_card5_med == 4)
        {
            karta4.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 5 || Mesto_card2_med == 5 || Mesto_card3_med == 5 || Mesto_card4_med == 5 || Mesto_card5_med == 5)
        {
            karta5.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 6 || Mesto_card2_med == 6 || Mesto_card3_med == 6 || Mesto_card4_med == 6 || Mesto_card5_med == 6)
        {
            karta6.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 7 || Mesto_card2_med == 7 || Mesto_card3_med == 7 || Mesto_card4_med == 7 || Mesto_card5_med == 7)
        {
            karta7.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 8 || Mesto_card2_med == 8 || Mesto_card3_med == 8 || Mesto_card4_med == 8 || Mesto_card5_med == 8)
        {
            karta8.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 9 || Mesto_card2_med == 9 || Mesto_card3_med == 9 || Mesto_card4_med == 9 || Mesto_card5_med == 9)
        {
            karta9.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 10 || Mesto_card2_med == 10 || Mesto_card3_med == 10 || Mesto_card4_med == 10 || Mesto_card5_med == 10)
        {
            karta10.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 11 || Mesto_card2_med == 11 || Mesto_card3_med == 11 || Mesto_card4_med == 11 || Mesto_card5_med == 11)
        {
            karta11.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 12 || Mesto_card2_med == 12 || Mesto_card3_med == 12 || Mesto_card4_med == 12 || Mesto_card5_med == 12)
        {
            karta12.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 13 || Mesto_card2_med == 13 || Mesto_card3_med == 13 || Mesto_card4_med == 13 || Mesto_card5_med == 13)
        {
            karta13.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 14 || Mesto_card2_med == 14 || Mesto_card3_med == 14 || Mesto_card4_med == 14 || Mesto_card5_med == 14)
        {
            karta14.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 15 || Mesto_card2_med == 15 || Mesto_card3_med == 15 || Mesto_card4_med == 15 || Mesto_card5_med == 15)
        {
            karta15.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 16 || Mesto_card2_med == 16 || Mesto_card3_med == 16 || Mesto_card4_med == 16 || Mesto_card5_med == 16)
        {
            karta16.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 17 || Mesto_card2_med == 17 || Mesto_card3_med == 17 || Mesto_card4_med == 17 || Mesto_card5_med == 17)
        {
            karta17.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 18 || Mesto_card2_med == 18 || Mesto_card3_med == 18 || Mesto_card4_med == 18 || Mesto_card5_med == 18)
        {
            karta18.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 19 || Mesto_card2_med == 19 || Mesto_card3_med == 19 || Mesto_card4_med == 19 || Mesto_card5_med == 19)
        {
            karta19.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 20 || Mesto_card2_med == 20 || Mesto_card3_med == 20 || Mesto_card4_med == 20 || Mesto_card5_med == 20)
        {
            karta20.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 21 || Mesto_card2_med == 21 || Mesto_card3_med == 21 || Mesto_card4_med == 21 || Mesto_card5_med == 21)
        {
            karta21.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 22 || Mesto_card2_med == 22 || Mesto_card3_med == 22 || Mesto_card4_med == 22 || Mesto_card5_med == 22)
        {
            karta22.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 23 || Mesto_card2_med == 23 || Mesto_card3_med == 23 || Mesto_card4_med == 23 || Mesto_card5_med == 23)
        {
            karta23.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 24 || Mesto_card2_med == 24 || Mesto_card3_med == 24 || Mesto_card4_med == 24 || Mesto_card5_med == 24)
        {
            karta24.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 25 || Mesto_card2_med == 25 || Mesto_card3_med == 25 || Mesto_card4_med == 25 || Mesto_card5_med == 25)
        {
            karta25.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_med == 26 || Mesto_card2_med == 26 || Mesto_card3_med == 26 || Mesto_card4_med == 26 || Mesto_card5_med == 26)
        {
            karta26.GetComponent<Animator>().SetBool("smert", true);
        }
        // As in the other sets, only the numbers 1 to 27 are mapped to a karta object.
        if (Mesto_card1_med == 27 || Mesto_card2_med == 27 || Mesto_card3_med == 27 || Mesto_card4_med == 27 || Mesto_card5_med == 27)
        {
            karta27.GetComponent<Animator>().SetBool("smert", true);
        }
    }
    /// <summary>
    /// Does the same as Smert_ing for the five _pil slots and also sets "smert" on the shared
    /// karta1 to karta27 objects. Example: if Mesto_card1_pil is 3 and Mesto_card4_pil is 12,
    /// karta3 and karta12 are set and no other card is touched.
    /// </summary>
    public void Smert_pil()
    {
        // An OR across all five _pil slots, so the order of the slots makes no difference.
        if (Mesto_card1_pil == 1 || Mesto_card2_pil == 1 || Mesto_card3_pil == 1 || Mesto_card4_pil == 1 || Mesto_card5_pil == 1)
        {
            karta1.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 2 || Mesto_card2_pil == 2 || Mesto_card3_pil == 2 || Mesto_card4_pil == 2 || Mesto_card5_pil == 2)
        {
            karta2.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 3 || Mesto_card2_pil == 3 || Mesto_card3_pil == 3 || Mesto_card4_pil == 3 || Mesto_card5_pil == 3)
        {
            karta3.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 4 || Mesto_card2_pil == 4 || Mesto_card3_pil == 4 || Mesto_card4_pil == 4 || Mesto_card5_pil == 4)
        {
            karta4.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 5 || Mesto_card2_pil == 5 || Mesto_card3_pil == 5 || Mesto_card4_pil == 5 || Mesto_card5_pil == 5)
        {
            karta5.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 6 || Mesto_card2_pil == 6 || Mesto_card3_pil == 6 || Mesto_card4_pil == 6 || Mesto_card5_pil == 6)
        {
            karta6.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 7 || Mesto_card2_pil == 7 || Mesto_card3_pil == 7 || Mesto_card4_pil == 7 || Mesto_card5_pil == 7)
        {
            karta7.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 8 || Mesto_card2_pil == 8 || Mesto_card3_pil == 8 || Mesto_card4_pil == 8 || Mesto_card5_pil == 8)
        {
            karta8.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 9 || Mesto_card2_pil == 9 || Mesto_card3_pil == 9 || Mesto_card4_pil == 9 || Mesto_card5_pil == 9)
        {
            karta9.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 10 || Mesto_card2_pil == 10 || Mesto_card3_pil == 10 || Mesto_card4_pil == 10 || Mesto_card5_pil == 10)
        {
            karta10.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 11 || Mesto_card2_pil == 11 || Mesto_card3_pil == 11 || Mesto_card4_pil == 11 || Mesto_card5_pil == 11)
        {
            karta11.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 12 || Mesto_card2_pil == 12 || Mesto_card3_pil == 12 || Mesto_card4_pil == 12 || Mesto_card5_pil == 12)
        {
            karta12.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 13 || Mesto_card2_pil == 13 || Mesto_card3_pil == 13 || Mesto_card4_pil == 13 || Mesto_card5_pil == 13)
        {
            karta13.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 14 || Mesto_card2_pil == 14 || Mesto_card3_pil == 14 || Mesto_card4_pil == 14 || Mesto_card5_pil == 14)
        {
            karta14.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 15 || Mesto_card2_pil == 15 || Mesto_card3_pil == 15 || Mesto_card4_pil == 15 || Mesto_card5_pil == 15)
        {
            karta15.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 16 || Mesto_card2_pil == 16 || Mesto_card3_pil == 16 || Mesto_card4_pil == 16 || Mesto_card5_pil == 16)
        {
            karta16.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 17 || Mesto_card2_pil == 17 || Mesto_card3_pil == 17 || Mesto_card4_pil == 17 || Mesto_card5_pil == 17)
        {
            karta17.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 18 || Mesto_card2_pil == 18 || Mesto_card3_pil == 18 || Mesto_card4_pil == 18 || Mesto_card5_pil == 18)
        {
            karta18.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 19 || Mesto_card2_pil == 19 || Mesto_card3_pil == 19 || Mesto_card4_pil == 19 || Mesto_card5_pil == 19)
        {
            karta19.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 20 || Mesto_card2_pil == 20 || Mesto_card3_pil == 20 || Mesto_card4_pil == 20 || Mesto_card5_pil == 20)
        {
            karta20.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 21 || Mesto_card2_pil == 21 || Mesto_card3_pil == 21 || Mesto_card4_pil == 21 || Mesto_card5_pil == 21)
        {
            karta21.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 22 || Mesto_card2_pil == 22 || Mesto_card3_pil == 22 || Mesto_card4_pil == 22 || Mesto_card5_pil == 22)
        {
            karta22.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 23 || Mesto_card2_pil == 23 || Mesto_card3_pil == 23 || Mesto_card4_pil == 23 || Mesto_card5_pil == 23)
        {
            karta23.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 24 || Mesto_card2_pil == 24 || Mesto_card3_pil == 24 || Mesto_card4_pil == 24 || Mesto_card5_pil == 24)
        {
            karta24.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 25 || Mesto_card2_pil == 25 || Mesto_card3_pil == 25 || Mesto_card4_pil == 25 || Mesto_card5_pil == 25)
        {
            karta25.GetComponent<Animator>().SetBool("smert", true);
        }
        if (Mesto_card1_pil == 26 || Mesto_card2_pil == 26 || Mesto_card3_pil == 26 || Mesto_card4_pil == 26 || Mesto_card5_pil == 26)
        {
            karta26.GetComponent<Animator>().SetBool("smert", true);
        }
        // The last card tested. Values above 27 are ignored.
        if (Mesto_card1_pil == 27 || Mesto_card2_pil == 27 || Mesto_card3_pil == 27 || Mesto_card4_pil == 27 || Mesto_card5_pil == 27)
        {
            karta27.GetComponent<Animator>().SetBool("smert", true);
        }

    }

    /// <summary>
    /// Runs every frame. It works out whether the card buttons may be used and then calls
    /// POD_Enable_card_but or POD_Disable_card_but, so one of the two routines is called on every
    /// frame, not only when the state changes.
    /// </summary>
    public void Update()
    {
        // The buttons are blocked while the static history flag of LocalizedText_dial_new is true,
        // or while the "dvigatel" integer on the Camera's Animator is anything other than 0.
        // Camera must carry an Animator, because GetComponent is used directly on it.
        if (Assets.SimpleLocalization.LocalizedText_dial_new.history || Camera.GetComponent<Animator>().GetInteger("dvigatel") != 0)
        {
            // Either of the two blocking conditions is enough to turn the buttons off.
            POD_but_enable = false;
        }
        else
        {
            // Only when history is false and "dvigatel" equals 0 are the buttons allowed.
            POD_but_enable = true;
        }
        // Branches on the value just computed, so the routine called always matches this frame's
        // conditions.
        if (POD_but_enable)
            POD_Enable_card_but();
        else
            POD_Disable_card_but();
    }
}
