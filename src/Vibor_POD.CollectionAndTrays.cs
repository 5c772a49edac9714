/*
 * Sets what the player sees for a numbered collection and for 27 cards, using stored flags and
 * five placement slots. Lollection_Load reads one saved integer per entry, and for each entry
 * whose flag is 1 it turns the matching Vopros object off and its Vop_but object on. Scritie_cup
 * and Scritie_ing each scan their own group of five slot fields. For every card they set the
 * Animator bool HERO to false if any slot holds that card's number, and to true if none does. Both
 * scan methods write the same parameter on the same 27 cards, so when both run, the one called
 * last decides each card's state.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Vibor_POD : MonoBehaviour
{
    /// <summary>
    /// Works through sixteen entries in fixed pairs. Entry n, for n from 1 to 13, is keyed by
    /// PODnk, and entries 14 to 16 are keyed by END1, END2 and END3. There is no else branch, so a
    /// flag that reads anything other than 1 leaves both objects of its pair as they already were.
    /// The method can only turn a Vopros off and a Vop_but on, and calling it a second time changes
    /// nothing further.
    /// </summary>
    public void Lollection_Load() //Проверка какие диалоги уже пройдены
    {
        // The comparison is exact, so a stored 2 or -1 is treated the same as 0. Example: with
        // POD1k equal to 1, Vopros1 is deactivated and then Vop_but1 is activated.
        if (FBPP.GetInt("POD1k") == 1)
        {
            Vopros1.SetActive(false);
            Vop_but1.SetActive(true);
        }
        // This check runs whatever POD1k held, because each entry is a separate if. No entry
        // depends on an earlier one being set.
        if (FBPP.GetInt("POD2k") == 1)
        {
            Vopros2.SetActive(false);
            Vop_but2.SetActive(true);
        }
        if (FBPP.GetInt("POD3k") == 1)
        {
            Vopros3.SetActive(false);
            Vop_but3.SetActive(true);
        }
        if (FBPP.GetInt("POD4k") == 1)
        {
            Vopros4.SetActive(false);
            Vop_but4.SetActive(true);
        }
        if (FBPP.GetInt("POD5k") == 1)
        {
            Vopros5.SetActive(false);
            Vop_but5.SetActive(true);
        }
        if (FBPP.GetInt("POD6k") == 1)
        {
            Vopros6.SetActive(false);
            Vop_but6.SetActive(true);
        }
        if (FBPP.GetInt("POD7k") == 1)
        {
            Vopros7.SetActive(false);
            Vop_but7.SetActive(true);
        }
        if (FBPP.GetInt("POD8k") == 1)
        {
            Vopros8.SetActive(false);
            Vop_but8.SetActive(true);
        }
        if (FBPP.GetInt("POD9k") == 1)
        {
            Vopros9.SetActive(false);
            Vop_but9.SetActive(true);
        }
        // Key numbers continue past single digits without padding, so entry 10 reads POD10k.
        if (FBPP.GetInt("POD10k") == 1)
        {
            Vopros10.SetActive(false);
            Vop_but10.SetActive(true);
        }
        if (FBPP.GetInt("POD11k") == 1)
        {
            Vopros11.SetActive(false);
            Vop_but11.SetActive(true);
        }
        if (FBPP.GetInt("POD12k") == 1)
        {
            Vopros12.SetActive(false);
            Vop_but12.SetActive(true);
        }
        if (FBPP.GetInt("POD13k") == 1)
        {
            Vopros13.SetActive(false);
            Vop_but13.SetActive(true);
        }
        // The key pattern changes here. Vopros14 and Vop_but14 follow END1, not a POD14k key, so a
        // fourteenth POD flag would need its own branch and its own pair of objects.
        if (FBPP.GetInt("END1") == 1)
        {
            Vopros14.SetActive(false);
            Vop_but14.SetActive(true);
        }
        if (FBPP.GetInt("END2") == 1)
        {
            Vopros15.SetActive(false);
            Vop_but15.SetActive(true);
        }
        // This is the last pair, and it depends only on END3, whatever END1 and END2 hold.
        if (FBPP.GetInt("END3") == 1)
        {
            Vopros16.SetActive(false);
            Vop_but16.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds the HERO parameter of all 27 cards from the five _cup slots. For each card number
    /// k, the card gets false if any of Mesto_card1_cup to Mesto_card5_cup equals k, and true
    /// otherwise. Every card is written on each call, so nothing from an earlier call survives,
    /// including a value set by Scritie_ing. Each karta object must carry an Animator component,
    /// because the result of GetComponent&lt;Animator&gt;() is used directly.
    /// </summary>
    public void Scritie_cup() //Скритие разыгранных карточек с разыгранного поддона
    {
        // Card numbers start at 1 and map straight to field names, so a slot value of 1 means
        // karta1. Example: with slots 3, 3, 0, 12 and 27, cards 3, 12 and 27 get false and the
        // other 24 get true. The repeated 3 has no extra effect, and 0 matches no card.
        if (Mesto_card1_cup == 1 || Mesto_card2_cup == 1 || Mesto_card3_cup == 1 || Mesto_card4_cup == 1 || Mesto_card5_cup == 1)
        {
            // GetComponent runs again for each card on every call. This method therefore does 27
            // lookups and 27 SetBool writes, however many slots are filled.
            karta1.GetComponent<Animator>().SetBool("HERO", false);
        }
        else 
        { karta1.GetComponent<Animator>().SetBool("HERO", true); }

        // This is the same test as for card 1, with k = 2. The || stops at the first slot that
        // matches, and that does not change the outcome.
        if (Mesto_card1_cup == 2 || Mesto_card2_cup == 2 || Mesto_card3_cup == 2 || Mesto_card4_cup == 2 || Mesto_card5_cup == 2)
        {
            karta2.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta2.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 3 || Mesto_card2_cup == 3 || Mesto_card3_cup == 3 || Mesto_card4_cup == 3 || Mesto_card5_cup == 3)
        {
            karta3.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta3.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 4 || Mesto_card2_cup == 4 || Mesto_card3_cup == 4 || Mesto_card4_cup == 4 || Mesto_card5_cup == 4)
        {
            karta4.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta4.GetComponent<Animator>().SetBool("HERO", true); }

        // Card 5 is tested against all five slots, like every other card. A slot's own number does
        // not tie it to a card, so Mesto_card5_cup may name any card from 1 to 27.
        if (Mesto_card1_cup == 5 || Mesto_card2_cup == 5 || Mesto_card3_cup == 5 || Mesto_card4_cup == 5 || Mesto_card5_cup == 5)
        {
            karta5.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta5.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 6 || Mesto_card2_cup == 6 || Mesto_card3_cup == 6 || Mesto_card4_cup == 6 || Mesto_card5_cup == 6)
        {
            karta6.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta6.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 7 || Mesto_card2_cup == 7 || Mesto_card3_cup == 7 || Mesto_card4_cup == 7 || Mesto_card5_cup == 7)
        {
            karta7.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta7.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 8 || Mesto_card2_cup == 8 || Mesto_card3_cup == 8 || Mesto_card4_cup == 8 || Mesto_card5_cup == 8)
        {
            karta8.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta8.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 9 || Mesto_card2_cup == 9 || Mesto_card3_cup == 9 || Mesto_card4_cup == 9 || Mesto_card5_cup == 9)
        {
            karta9.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta9.GetComponent<Animator>().SetBool("HERO", true); }

        // A slot value above 27 or below 1 matches none of these blocks, so it sets no card's HERO
        // to false.
        if (Mesto_card1_cup == 10 || Mesto_card2_cup == 10 || Mesto_card3_cup == 10 || Mesto_card4_cup == 10 || Mesto_card5_cup == 10)
        {
            karta10.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta10.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 11 || Mesto_card2_cup == 11 || Mesto_card3_cup == 11 || Mesto_card4_cup == 11 || Mesto_card5_cup == 11)
        {
            karta11.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta11.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 12 || Mesto_card2_cup == 12 || Mesto_card3_cup == 12 || Mesto_card4_cup == 12 || Mesto_card5_cup == 12)
        {
            karta12.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta12.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 13 || Mesto_card2_cup == 13 || Mesto_card3_cup == 13 || Mesto_card4_cup == 13 || Mesto_card5_cup == 13)
        {
            karta13.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta13.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 14 || Mesto_card2_cup == 14 || Mesto_card3_cup == 14 || Mesto_card4_cup == 14 || Mesto_card5_cup == 14)
        {
            karta14.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta14.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 15 || Mesto_card2_cup == 15 || Mesto_card3_cup == 15 || Mesto_card4_cup == 15 || Mesto_card5_cup == 15)
        {
            karta15.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta15.GetComponent<Animator>().SetBool("HERO", true); }

        // A card is false when at least one slot names it, and the code does not count how many
        // do. Two slots holding 16 leave karta16 exactly as one slot would.
        if (Mesto_card1_cup == 16 || Mesto_card2_cup == 16 || Mesto_card3_cup == 16 || Mesto_card4_cup == 16 || Mesto_card5_cup == 16)
        {
            karta16.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta16.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 17 || Mesto_card2_cup == 17 || Mesto_card3_cup == 17 || Mesto_card4_cup == 17 || Mesto_card5_cup == 17)
        {
            karta17.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta17.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 18 || Mesto_card2_cup == 18 || Mesto_card3_cup == 18 || Mesto_card4_cup == 18 || Mesto_card5_cup == 18)
        {
            karta18.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta18.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 19 || Mesto_card2_cup == 19 || Mesto_card3_cup == 19 || Mesto_card4_cup == 19 || Mesto_card5_cup == 19)
        {
            karta19.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta19.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 20 || Mesto_card2_cup == 20 || Mesto_card3_cup == 20 || Mesto_card4_cup == 20 || Mesto_card5_cup == 20)
        {
            karta20.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta20.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 21 || Mesto_card2_cup == 21 || Mesto_card3_cup == 21 || Mesto_card4_cup == 21 || Mesto_card5_cup == 21)
        {
            karta21.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta21.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 22 || Mesto_card2_cup == 22 || Mesto_card3_cup == 22 || Mesto_card4_cup == 22 || Mesto_card5_cup == 22)
        {
            karta22.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta22.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 23 || Mesto_card2_cup == 23 || Mesto_card3_cup == 23 || Mesto_card4_cup == 23 || Mesto_card5_cup == 23)
        {
            karta23.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta23.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 24 || Mesto_card2_cup == 24 || Mesto_card3_cup == 24 || Mesto_card4_cup == 24 || Mesto_card5_cup == 24)
        {
            karta24.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta24.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 25 || Mesto_card2_cup == 25 || Mesto_card3_cup == 25 || Mesto_card4_cup == 25 || Mesto_card5_cup == 25)
        {
            karta25.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta25.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_cup == 26 || Mesto_card2_cup == 26 || Mesto_card3_cup == 26 || Mesto_card4_cup == 26 || Mesto_card5_cup == 26)
        {
            karta26.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta26.GetComponent<Animator>().SetBool("HERO", true); }

        // Card 27 is the last one checked. The card count is written out rather than derived, so a
        // 28th card would need its own block here and in Scritie_ing.
        if (Mesto_card1_cup == 27 || Mesto_card2_cup == 27 || Mesto_card3_cup == 27 || Mesto_card4_cup == 27 || Mesto_card5_cup == 27)
        {
            karta27.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta27.GetComponent<Animator>().SetBool("HERO", true); }
    }
    /// <summary>
    /// Applies the same rule as Scritie_cup, but reads the five _ing slots instead of the _cup
    /// ones. It writes HERO on the same karta1 to karta27, so calling it after Scritie_cup replaces
    /// that method's result entirely, and the reverse also holds. The two groups of slots are never
    /// combined into one check.
    /// </summary>
    public void Scritie_ing() //Скритие разыгранных карточек с разыгранного инг
    {
        // Example: if Mesto_card2_ing is 1 and the other four _ing slots are 5, 9, 14 and 20, then
        // karta1, karta5, karta9, karta14 and karta20 get false. Five is the most any call can set
        // to false, since there are five slots.
        if (Mesto_card1_ing == 1 || Mesto_card2_ing == 1 || Mesto_card3_ing == 1 || Mesto_card4_ing == 1 || Mesto_card5_ing == 1)
        {
            // False marks a card that a slot holds. True goes to every card absent from all five
            // slots, so a card that leaves its slot becomes true again on the next call.
            karta1.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta1.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 2 || Mesto_card2_ing == 2 || Mesto_card3_ing == 2 || Mesto_card4_ing == 2 || Mesto_card5_ing == 2)
        {
            karta2.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta2.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 3 || Mesto_card2_ing == 3 || Mesto_card3_ing == 3 || Mesto_card4_ing == 3 || Mesto_card5_ing == 3)
        {
            karta3.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta3.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 4 || Mesto_card2_ing == 4 || Mesto_card3_ing == 4 || Mesto_card4_ing == 4 || Mesto_card5_ing == 4)
        {
            karta4.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta4.GetComponent<Animator>().SetBool("HERO", true); }

        // Example: with all five _ing slots at 0, no block matches, so karta1 to karta27 all get
        // true.
        if (Mesto_card1_ing == 5 || Mesto_card2_ing == 5 || Mesto_card3_ing == 5 || Mesto_card4_ing == 5 || Mesto_card5_ing == 5)
        {
            karta5.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta5.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 6 || Mesto_card2_ing == 6 || Mesto_card3_ing == 6 || Mesto_card4_ing == 6 || Mesto_card5_ing == 6)
        {
            karta6.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta6.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 7 || Mesto_card2_ing == 7 || Mesto_card3_ing == 7 || Mesto_card4_ing == 7 || Mesto_card5_ing == 7)
        {
            karta7.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta7.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 8 || Mesto_card2_ing == 8 || Mesto_card3_ing == 8 || Mesto_card4_ing == 8 || Mesto_card5_ing == 8)
        {
            karta8.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta8.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 9 || Mesto_card2_ing == 9 || Mesto_card3_ing == 9 || Mesto_card4_ing == 9 || Mesto_card5_ing == 9)
        {
            karta9.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta9.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 10 || Mesto_card2_ing == 10 || Mesto_card3_ing == 10 || Mesto_card4_ing == 10 || Mesto_card5_ing == 10)
        {
            karta10.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta10.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 11 || Mesto_card2_ing == 11 || Mesto_card3_ing == 11 || Mesto_card4_ing == 11 || Mesto_card5_ing == 11)
        {
            karta11.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta11.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 12 || Mesto_card2_ing == 12 || Mesto_card3_ing == 12 || Mesto_card4_ing == 12 || Mesto_card5_ing == 12)
        {
            karta12.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta12.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 13 || Mesto_card2_ing == 13 || Mesto_card3_ing == 13 || Mesto_card4_ing == 13 || Mesto_card5_ing == 13)
        {
            karta13.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta13.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 14 || Mesto_card2_ing == 14 || Mesto_card3_ing == 14 || Mesto_card4_ing == 14 || Mesto_card5_ing == 14)
        {
            karta14.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta14.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 15 || Mesto_card2_ing == 15 || Mesto_card3_ing == 15 || Mesto_card4_ing == 15 || Mesto_card5_ing == 15)
        {
            karta15.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta15.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 16 || Mesto_card2_ing == 16 || Mesto_card3_ing == 16 || Mesto_card4_ing == 16 || Mesto_card5_ing == 16)
        {
            karta16.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta16.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 17 || Mesto_card2_ing == 17 || Mesto_card3_ing == 17 || Mesto_card4_ing == 17 || Mesto_card5_ing == 17)
        {
            karta17.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta17.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 18 || Mesto_card2_ing == 18 || Mesto_card3_ing == 18 || Mesto_card4_ing == 18 || Mesto_card5_ing == 18)
        {
            karta18.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta18.GetComponent<Animator>().SetBool("HERO", true); }

        // The blocks run from card 1 upward. Each one writes only its own card, so their order
        // does not affect the final state.
        if (Mesto_card1_ing == 19 || Mesto_card2_ing == 19 || Mesto_card3_ing == 19 || Mesto_card4_ing == 19 || Mesto_card5_ing == 19)
        {
            karta19.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta19.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 20 || Mesto_card2_ing == 20 || Mesto_card3_ing == 20 || Mesto_card4_ing == 20 || Mesto_card5_ing == 20)
        {
            karta20.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta20.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 21 || Mesto_card2_ing == 21 || Mesto_card3_ing == 21 || Mesto_card4_ing == 21 || Mesto_card5_ing == 21)
        {
            karta21.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta21.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 22 || Mesto_card2_ing == 22 || Mesto_card3_ing == 22 || Mesto_card4_ing == 22 || Mesto_card5_ing == 22)
        {
            karta22.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta22.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 23 || Mesto_card2_ing == 23 || Mesto_card3_ing == 23 || Mesto_card4_ing == 23 || Mesto_card5_ing == 23)
        {
            karta23.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta23.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 24 || Mesto_card2_ing == 24 || Mesto_card3_ing == 24 || Mesto_card4_ing == 24 || Mesto_card5_ing == 24)
        {
            karta24.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta24.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 25 || Mesto_card2_ing == 25 || Mesto_card3_ing == 25 || Mesto_card4_ing == 25 || Mesto_card5_ing == 25)
        {
            karta25.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta25.GetComponent<Animator>().SetBool("HERO", true); }

        if (Mesto_card1_ing == 26 || Mesto_card2_ing == 26 || Mesto_card3_ing == 26 || Mesto_card4_ing == 26 || Mesto_card5_ing == 26)
        {
            karta26.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta26.GetComponent<Animator>().SetBool("HERO", true); }

        // This is the final card. After this block every one of the 27 cards has a HERO value
        // taken only from the _ing slots.
        if (Mesto_card1_ing == 27 || Mesto_card2_ing == 27 || Mesto_card3_ing == 27 || Mesto_card4_ing == 27 || Mesto_card5_ing == 27)
        {
            karta27.GetComponent<Animator>().SetBool("HERO", false);
        }
        else
        { karta27.GetComponent<Animator>().SetBool("HERO", true); }
    }

}
