/*
 * Maps the position values of three five-card groups (the _med, _pil and _cup fields) onto 27 slot
 * objects, karta1 through karta27, by setting bool parameters on each slot's Animator. Scritie_med
 * and Scritie_pil each rebuild the "HERO" bool on every slot from scratch: false where one of that
 * group's five position values equals the slot number, true everywhere else. Smert_cup instead
 * raises the "smert" bool on the slots named by the _cup group and leaves every other slot as it
 * was. The two Scritie methods write the same parameter on the same 27 animators, so whichever of
 * them runs last decides every slot's HERO value, while Smert_cup's parameter is separate from
 * both. All input comes from fields of Vibor_POD; none of these methods returns a value or changes
 * those fields.
 */
using UnityEngine;

public partial class Vibor_POD : MonoBehaviour
{
    /// <summary>
    /// Recomputes "HERO" on all 27 slots from Mesto_card1_med through Mesto_card5_med. For slot N,
    /// the method compares N with each of the five values; one match is enough to set false, and no
    /// match sets true. For example, with card1 = 3, card2 = 3, card3 = 10 and cards 4 and 5 = 0,
    /// karta3 and karta10 get false and the other 25 slots get true. Because every slot is written
    /// on each call, the result does not depend on what any earlier call set.
    /// </summary>
    public void Scritie_med()
    {
        // Each pair of branches below repeats this test for one slot number, moving from 1 up to
        // 27. A position value of 0, a negative value or a value above 27 matches no slot, so that
        // card changes nothing. When two cards hold the same value, the shared slot still gets
        // false once, and no other slot is affected.
        if (Mesto_card1_med == 1 || Mesto_card2_med == 1 || Mesto_card3_med == 1 || Mesto_card4_med == 1 || Mesto_card5_med == 1)
            karta1.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta1.GetComponent<Animator>().SetBool("HERO", true);
        // The slot blocks do not depend on each other. Slot 2's result is decided only by whether
        // 2 appears among the five _med values, not by what slot 1 received. Reordering the blocks
        // would change only the order of the SetBool calls, not the final state.
        if (Mesto_card1_med == 2 || Mesto_card2_med == 2 || Mesto_card3_med == 2 || Mesto_card4_med == 2 || Mesto_card5_med == 2)
            karta2.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta2.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 3 || Mesto_card2_med == 3 || Mesto_card3_med == 3 || Mesto_card4_med == 3 || Mesto_card5_med == 3)
            karta3.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta3.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 4 || Mesto_card2_med == 4 || Mesto_card3_med == 4 || Mesto_card4_med == 4 || Mesto_card5_med == 4)
            karta4.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta4.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 5 || Mesto_card2_med == 5 || Mesto_card3_med == 5 || Mesto_card4_med == 5 || Mesto_card5_med == 5)
            karta5.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta5.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 6 || Mesto_card2_med == 6 || Mesto_card3_med == 6 || Mesto_card4_med == 6 || Mesto_card5_med == 6)
            karta6.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta6.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 7 || Mesto_card2_med == 7 || Mesto_card3_med == 7 || Mesto_card4_med == 7 || Mesto_card5_med == 7)
            karta7.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta7.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 8 || Mesto_card2_med == 8 || Mesto_card3_med == 8 || Mesto_card4_med == 8 || Mesto_card5_med == 8)
            karta8.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta8.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 9 || Mesto_card2_med == 9 || Mesto_card3_med == 9 || Mesto_card4_med == 9 || Mesto_card5_med == 9)
            karta9.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta9.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 10 || Mesto_card2_med == 10 || Mesto_card3_med == 10 || Mesto_card4_med == 10 || Mesto_card5_med == 10)
            karta10.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta10.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 11 || Mesto_card2_med == 11 || Mesto_card3_med == 11 || Mesto_card4_med == 11 || Mesto_card5_med == 11)
            karta11.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta11.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 12 || Mesto_card2_med == 12 || Mesto_card3_med == 12 || Mesto_card4_med == 12 || Mesto_card5_med == 12)
            karta12.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta12.GetComponent<Animator>().SetBool("HERO", true);
        // Every branch looks up the Animator again with GetComponent, so each kartaN field must be
        // assigned and carry an Animator. If a lookup returns null, SetBool throws and the method
        // stops there. The slots after the failing one then keep whatever HERO value they had
        // before the call.
        if (Mesto_card1_med == 13 || Mesto_card2_med == 13 || Mesto_card3_med == 13 || Mesto_card4_med == 13 || Mesto_card5_med == 13)
            karta13.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta13.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 14 || Mesto_card2_med == 14 || Mesto_card3_med == 14 || Mesto_card4_med == 14 || Mesto_card5_med == 14)
            karta14.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta14.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 15 || Mesto_card2_med == 15 || Mesto_card3_med == 15 || Mesto_card4_med == 15 || Mesto_card5_med == 15)
            karta15.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta15.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 16 || Mesto_card2_med == 16 || Mesto_card3_med == 16 || Mesto_card4_med == 16 || Mesto_card5_med == 16)
            karta16.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta16.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 17 || Mesto_card2_med == 17 || Mesto_card3_med == 17 || Mesto_card4_med == 17 || Mesto_card5_med == 17)
            karta17.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta17.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 18 || Mesto_card2_med == 18 || Mesto_card3_med == 18 || Mesto_card4_med == 18 || Mesto_card5_med == 18)
            karta18.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta18.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 19 || Mesto_card2_med == 19 || Mesto_card3_med == 19 || Mesto_card4_med == 19 || Mesto_card5_med == 19)
            karta19.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta19.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 20 || Mesto_card2_med == 20 || Mesto_card3_med == 20 || Mesto_card4_med == 20 || Mesto_card5_med == 20)
            karta20.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta20.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 21 || Mesto_card2_med == 21 || Mesto_card3_med == 21 || Mesto_card4_med == 21 || Mesto_card5_med == 21)
            karta21.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta21.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 22 || Mesto_card2_med == 22 || Mesto_card3_med == 22 || Mesto_card4_med == 22 || Mesto_card5_med == 22)
            karta22.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta22.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 23 || Mesto_card2_med == 23 || Mesto_card3_med == 23 || Mesto_card4_med == 23 || Mesto_card5_med == 23)
            karta23.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta23.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 24 || Mesto_card2_med == 24 || Mesto_card3_med == 24 || Mesto_card4_med == 24 || Mesto_card5_med == 24)
            karta24.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta24.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 25 || Mesto_card2_med == 25 || Mesto_card3_med == 25 || Mesto_card4_med == 25 || Mesto_card5_med == 25)
            karta25.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta25.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_med == 26 || Mesto_card2_med == 26 || Mesto_card3_med == 26 || Mesto_card4_med == 26 || Mesto_card5_med == 26)
            karta26.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta26.GetComponent<Animator>().SetBool("HERO", true);
        // Slot 27 is the highest number tested, so a _med value of 28 or more is ignored just like
        // 0.
        if (Mesto_card1_med == 27 || Mesto_card2_med == 27 || Mesto_card3_med == 27 || Mesto_card4_med == 27 || Mesto_card5_med == 27)
            karta27.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta27.GetComponent<Animator>().SetBool("HERO", true);
    }
    /// <summary>
    /// Scritie_pil repeats the Scritie_med mapping but reads the five _pil position fields instead.
    /// Both methods write "HERO" on the same 27 animators, so calling one after the other replaces
    /// every value the first one set. For example, if Scritie_med had marked slot 5 and Scritie_pil
    /// then runs with slot 9 as its only match, karta5 returns to true and karta9 becomes false.
    /// </summary>
    public void Scritie_pil()
    {
        // As in the _med version, the test is a plain equality check against the slot number, so
        // only values from 1 to 27 have any effect. If all five _pil values are outside that
        // range, all 27 slots end up with HERO set to true.
        if (Mesto_card1_pil == 1 || Mesto_card2_pil == 1 || Mesto_card3_pil == 1 || Mesto_card4_pil == 1 || Mesto_card5_pil == 1)
            karta1.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta1.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 2 || Mesto_card2_pil == 2 || Mesto_card3_pil == 2 || Mesto_card4_pil == 2 || Mesto_card5_pil == 2)
            karta2.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta2.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 3 || Mesto_card2_pil == 3 || Mesto_card3_pil == 3 || Mesto_card4_pil == 3 || Mesto_card5_pil == 3)
            karta3.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta3.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 4 || Mesto_card2_pil == 4 || Mesto_card3_pil == 4 || Mesto_card4_pil == 4 || Mesto_card5_pil == 4)
            karta4.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta4.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 5 || Mesto_card2_pil == 5 || Mesto_card3_pil == 5 || Mesto_card4_pil == 5 || Mesto_card5_pil == 5)
            karta5.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta5.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 6 || Mesto_card2_pil == 6 || Mesto_card3_pil == 6 || Mesto_card4_pil == 6 || Mesto_card5_pil == 6)
            karta6.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta6.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 7 || Mesto_card2_pil == 7 || Mesto_card3_pil == 7 || Mesto_card4_pil == 7 || Mesto_card5_pil == 7)
            karta7.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta7.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 8 || Mesto_card2_pil == 8 || Mesto_card3_pil == 8 || Mesto_card4_pil == 8 || Mesto_card5_pil == 8)
            karta8.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta8.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 9 || Mesto_card2_pil == 9 || Mesto_card3_pil == 9 || Mesto_card4_pil == 9 || Mesto_card5_pil == 9)
            karta9.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta9.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 10 || Mesto_card2_pil == 10 || Mesto_card3_pil == 10 || Mesto_card4_pil == 10 || Mesto_card5_pil == 10)
            karta10.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta10.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 11 || Mesto_card2_pil == 11 || Mesto_card3_pil == 11 || Mesto_card4_pil == 11 || Mesto_card5_pil == 11)
            karta11.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta11.GetComponent<Animator>().SetBool("HERO", true);
        // Slot 12 falls false whenever any one of the five _pil fields equals 12. The other four
        // values do not matter for this slot, and neither does which card field holds the 12.
        if (Mesto_card1_pil == 12 || Mesto_card2_pil == 12 || Mesto_card3_pil == 12 || Mesto_card4_pil == 12 || Mesto_card5_pil == 12)
            karta12.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta12.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 13 || Mesto_card2_pil == 13 || Mesto_card3_pil == 13 || Mesto_card4_pil == 13 || Mesto_card5_pil == 13)
            karta13.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta13.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 14 || Mesto_card2_pil == 14 || Mesto_card3_pil == 14 || Mesto_card4_pil == 14 || Mesto_card5_pil == 14)
            karta14.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta14.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 15 || Mesto_card2_pil == 15 || Mesto_card3_pil == 15 || Mesto_card4_pil == 15 || Mesto_card5_pil == 15)
            karta15.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta15.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 16 || Mesto_card2_pil == 16 || Mesto_card3_pil == 16 || Mesto_card4_pil == 16 || Mesto_card5_pil == 16)
            karta16.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta16.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 17 || Mesto_card2_pil == 17 || Mesto_card3_pil == 17 || Mesto_card4_pil == 17 || Mesto_card5_pil == 17)
            karta17.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta17.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 18 || Mesto_card2_pil == 18 || Mesto_card3_pil == 18 || Mesto_card4_pil == 18 || Mesto_card5_pil == 18)
            karta18.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta18.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 19 || Mesto_card2_pil == 19 || Mesto_card3_pil == 19 || Mesto_card4_pil == 19 || Mesto_card5_pil == 19)
            karta19.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta19.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 20 || Mesto_card2_pil == 20 || Mesto_card3_pil == 20 || Mesto_card4_pil == 20 || Mesto_card5_pil == 20)
            karta20.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta20.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 21 || Mesto_card2_pil == 21 || Mesto_card3_pil == 21 || Mesto_card4_pil == 21 || Mesto_card5_pil == 21)
            karta21.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta21.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 22 || Mesto_card2_pil == 22 || Mesto_card3_pil == 22 || Mesto_card4_pil == 22 || Mesto_card5_pil == 22)
            karta22.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta22.GetComponent<Animator>().SetBool("HERO", true);
        // The branches always come in pairs, so this slot gets an explicit true or false on every
        // call. Nothing from an earlier Scritie_med or Scritie_pil call survives for it.
        if (Mesto_card1_pil == 23 || Mesto_card2_pil == 23 || Mesto_card3_pil == 23 || Mesto_card4_pil == 23 || Mesto_card5_pil == 23)
            karta23.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta23.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 24 || Mesto_card2_pil == 24 || Mesto_card3_pil == 24 || Mesto_card4_pil == 24 || Mesto_card5_pil == 24)
            karta24.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta24.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 25 || Mesto_card2_pil == 25 || Mesto_card3_pil == 25 || Mesto_card4_pil == 25 || Mesto_card5_pil == 25)
            karta25.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta25.GetComponent<Animator>().SetBool("HERO", true);
        if (Mesto_card1_pil == 26 || Mesto_card2_pil == 26 || Mesto_card3_pil == 26 || Mesto_card4_pil == 26 || Mesto_card5_pil == 26)
            karta26.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta26.GetComponent<Animator>().SetBool("HERO", true);
        // Slot 27 ends the sweep. A missing Animator on any earlier slot would already have
        // stopped the method before this point, leaving this slot's HERO value unchanged from the
        // previous call.
        if (Mesto_card1_pil == 27 || Mesto_card2_pil == 27 || Mesto_card3_pil == 27 || Mesto_card4_pil == 27 || Mesto_card5_pil == 27)
            karta27.GetComponent<Animator>().SetBool("HERO", false);
        else
            karta27.GetComponent<Animator>().SetBool("HERO", true);
    }

    /// <summary>
    /// Smert_cup sets "smert" to true on every slot whose number equals one of Mesto_card1_cup
    /// through Mesto_card5_cup. Unlike the two Scritie methods, it has no else branch and never
    /// writes false. Slots that are not named keep their current "smert" value. Repeated calls
    /// therefore add up: running it once with _cup values 2 and 7, then again with 7 and 15, leaves
    /// slots 2, 7 and 15 raised.
    /// </summary>
    public void Smert_cup()
    {
        // The test uses the same equality rule as the HERO sweeps, applied to the _cup fields.
        // Values that are 0 or outside 1 to 27 raise nothing, and a slot named by two cards is set
        // only once.
        if (Mesto_card1_cup == 1 || Mesto_card2_cup == 1 || Mesto_card3_cup == 1 || Mesto_card4_cup == 1 || Mesto_card5_cup == 1)
            karta1.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 2 || Mesto_card2_cup == 2 || Mesto_card3_cup == 2 || Mesto_card4_cup == 2 || Mesto_card5_cup == 2)
            karta2.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 3 || Mesto_card2_cup == 3 || Mesto_card3_cup == 3 || Mesto_card4_cup == 3 || Mesto_card5_cup == 3)
            karta3.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 4 || Mesto_card2_cup == 4 || Mesto_card3_cup == 4 || Mesto_card4_cup == 4 || Mesto_card5_cup == 4)
            karta4.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 5 || Mesto_card2_cup == 5 || Mesto_card3_cup == 5 || Mesto_card4_cup == 5 || Mesto_card5_cup == 5)
            karta5.GetComponent<Animator>().SetBool("smert", true);
        // The test for slot 6 is independent of the one for slot 5. A card at position 5 and
        // another at position 6 therefore raise both karta5 and karta6 in the same call.
        if (Mesto_card1_cup == 6 || Mesto_card2_cup == 6 || Mesto_card3_cup == 6 || Mesto_card4_cup == 6 || Mesto_card5_cup == 6)
            karta6.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 7 || Mesto_card2_cup == 7 || Mesto_card3_cup == 7 || Mesto_card4_cup == 7 || Mesto_card5_cup == 7)
            karta7.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 8 || Mesto_card2_cup == 8 || Mesto_card3_cup == 8 || Mesto_card4_cup == 8 || Mesto_card5_cup == 8)
            karta8.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 9 || Mesto_card2_cup == 9 || Mesto_card3_cup == 9 || Mesto_card4_cup == 9 || Mesto_card5_cup == 9)
            karta9.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 10 || Mesto_card2_cup == 10 || Mesto_card3_cup == 10 || Mesto_card4_cup == 10 || Mesto_card5_cup == 10)
            karta10.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 11 || Mesto_card2_cup == 11 || Mesto_card3_cup == 11 || Mesto_card4_cup == 11 || Mesto_card5_cup == 11)
            karta11.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 12 || Mesto_card2_cup == 12 || Mesto_card3_cup == 12 || Mesto_card4_cup == 12 || Mesto_card5_cup == 12)
            karta12.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 13 || Mesto_card2_cup == 13 || Mesto_card3_cup == 13 || Mesto_card4_cup == 13 || Mesto_card5_cup == 13)
            karta13.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 14 || Mesto_card2_cup == 14 || Mesto_card3_cup == 14 || Mesto_card4_cup == 14 || Mesto_card5_cup == 14)
            karta14.GetComponent<Animator>().SetBool("smert", true);
        // Setting "smert" here does not touch the slot's "HERO" parameter. A slot can have smert
        // raised while a later Scritie call still sets its HERO to true or false.
        if (Mesto_card1_cup == 15 || Mesto_card2_cup == 15 || Mesto_card3_cup == 15 || Mesto_card4_cup == 15 || Mesto_card5_cup == 15)
            karta15.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 16 || Mesto_card2_cup == 16 || Mesto_card3_cup == 16 || Mesto_card4_cup == 16 || Mesto_card5_cup == 16)
            karta16.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 17 || Mesto_card2_cup == 17 || Mesto_card3_cup == 17 || Mesto_card4_cup == 17 || Mesto_card5_cup == 17)
            karta17.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 18 || Mesto_card2_cup == 18 || Mesto_card3_cup == 18 || Mesto_card4_cup == 18 || Mesto_card5_cup == 18)
            karta18.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 19 || Mesto_card2_cup == 19 || Mesto_card3_cup == 19 || Mesto_card4_cup == 19 || Mesto_card5_cup == 19)
            karta19.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 20 || Mesto_card2_cup == 20 || Mesto_card3_cup == 20 || Mesto_card4_cup == 20 || Mesto_card5_cup == 20)
            karta20.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 21 || Mesto_card2_cup == 21 || Mesto_card3_cup == 21 || Mesto_card4_cup == 21 || Mesto_card5_cup == 21)
            karta21.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 22 || Mesto_card2_cup == 22 || Mesto_card3_cup == 22 || Mesto_card4_cup == 22 || Mesto_card5_cup == 22)
            karta22.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 23 || Mesto_card2_cup == 23 || Mesto_card3_cup == 23 || Mesto_card4_cup == 23 || Mesto_card5_cup == 23)
            karta23.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 24 || Mesto_card2_cup == 24 || Mesto_card3_cup == 24 || Mesto_card4_cup == 24 || Mesto_card5_cup == 24)
            karta24.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 25 || Mesto_card2_cup == 25 || Mesto_card3_cup == 25 || Mesto_card4_cup == 25 || Mesto_card5_cup == 25)
            karta25.GetComponent<Animator>().SetBool("smert", true);
        if (Mesto_card1_cup == 26 || Mesto_card2_cup == 26 || Mesto_card3_cup == 26 || Mesto_card4_cup == 26 || Mesto_card5_cup == 26)
            karta26.GetComponent<Animator>().SetBool("smert", true);
        // Slot 27 is the last slot checked, so a _cup value of 28 or more raises nothing.
        if (Mesto_card1_cup == 27 || Mesto_card2_cup == 27 || Mesto_card3_cup == 27 || Mesto_card4_cup == 27 || Mesto_card5_cup == 27)
            karta27.GetComponent<Animator>().SetBool("smert", true);
    }
}
