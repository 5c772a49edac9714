/*
 * Moves a highlight cursor through five card slots for the active hero group, fires a selection
 * animation on the card under that cursor, and copies staged card-slot values into one of three
 * saved key sets. POD_vizovR reads GlobalSet.HERO to pick one of four parallel field sets (cup,
 * ing, med, pil). It then advances the shared cursor vibor in the cycle 1→2→3→4→5→1, moves the
 * Animator "hight" flag and the enabled Upravlen_F component from the old card to the new one, and
 * recurses past slots whose mesto flag is false. POD_vizov_En reads vibor without changing it, so
 * it acts on whatever card the last POD_vizovR call left selected. The three Save methods do not
 * touch the cursor; each copies twenty FBPP floats from the "_av" keys into its own key set.
 */
using Assets.SimpleLocalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
public partial class Vibor_POD : MonoBehaviour
{
    /// <summary>
    /// Advances the selection one slot, or several when slots are unavailable, within the group
    /// chosen by GlobalSet.HERO. Each call handles one step and, when the new slot's mesto flag is
    /// false, calls itself again for the next step. The mesto flags are only read here, so the walk
    /// stops at the first slot whose flag is true. If all five flags are false, POD_vizov_end runs
    /// instead. When HERO is not 1 to 4, only the karti flag below is set and the selection is left
    /// as it was.
    /// </summary>
    public void POD_vizovR()
    {
        // The whole method is gated on this flag, so while it is false a call changes nothing,
        // including karti. Each recursive step checks it again.
        if(POD_but_enable == true)
        {
            // This is set before the HERO branching and again on every recursive step. It is set
            // even when HERO matches no group and no card is moved.
            LocalizedText_dial_new.karti = true;
            // Hero group 1 works only on the _cup fields: Mesto_card1_cup to Mesto_card5_cup give
            // indices into Cards, and mesto1_cup to mesto5_cup mark which slots may keep the
            // cursor.
            if (GlobalSet.HERO == 1)
            {
                // The vibor ladder below is an explicit state machine. Each value names the card
                // that is currently lit, so the branch knows which card to switch off when it
                // moves to the next one.
                if (vibor == 1)
                {
                    // vibor is written before the cards are touched, so it already points to the
                    // new slot when the recursive call below reads it.
                    vibor = 2;
                    // The slot value is cast to int and used as an index into Cards. An index
                    // outside Cards throws before any later step runs, which leaves vibor advanced
                    // but the old card still lit.
                    Cards[(int)Mesto_card2_cup].GetComponent<Animator>().SetBool("hight", true);
                    Cards[(int)Mesto_card2_cup].GetComponent<Upravlen_F>().enabled = true;
                    // Switching off the previous slot's card keeps at most one card per group
                    // showing "hight" and accepting Upravlen_F input after this step.
                    Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetBool("hight", false);
                    Cards[(int)Mesto_card1_cup].GetComponent<Upravlen_F>().enabled = false;
                    // This check runs after the highlight moves, so when no slot is available the
                    // newly lit card stays lit while POD_vizov_end runs. The non-short-circuit &
                    // evaluates all five flags, which has no side effect for plain bool fields.
                    if (mesto1_cup == false & mesto2_cup == false & mesto3_cup == false & mesto4_cup == false & mesto5_cup == false)
                    {
                        // The return keeps control from reaching the skip-ahead check below.
                        // Without it, an all-false group would recurse through the slots
                        // endlessly.
                        POD_vizov_end();
                        return;
                    }
                    // This skips an unavailable slot by recursing. For example, with vibor 1,
                    // mesto2_cup false and mesto3_cup true: this step lights card 2, then the
                    // recursive call moves vibor to 3, lights card 3 and unlights card 2, and then
                    // stops.
                    if (mesto2_cup == false)
                    {
                        POD_vizovR();
                    }
                }
                else
                {
                    // Same step from slot 2 to slot 3. Only the indices and the mesto flag tested
                    // for the skip change.
                    if (vibor == 2)
                    {
                        // After this assignment the vibor == 3 branch can only be reached by a
                        // later call, because the else-if chain runs once per call.
                        vibor = 3;
                        Cards[(int)Mesto_card3_cup].GetComponent<Animator>().SetBool("hight", true);
                        Cards[(int)Mesto_card3_cup].GetComponent<Upravlen_F>().enabled = true;
                        Cards[(int)Mesto_card2_cup].GetComponent<Animator>().SetBool("hight", false);
                        Cards[(int)Mesto_card2_cup].GetComponent<Upravlen_F>().enabled = false;
                        // This repeats the all-unavailable test on every branch, so a step from
                        // any slot can hand off to POD_vizov_end.
                        if (mesto1_cup == false & mesto2_cup == false & mesto3_cup == false & mesto4_cup == false & mesto5_cup == false)
                        {
                            POD_vizov_end();
                            return;
                        }
                        // This recurses when slot 3 cannot keep the cursor. The next call enters
                        // the vibor == 3 branch and moves on to slot 4.
                        if (mesto3_cup == false)
                        {
                            POD_vizovR();
                        }
                    }
                    else
                    {
                        // Slot 3 to slot 4 for the cup group.
                        if (vibor == 3)
                        {
                            vibor = 4;
                            Cards[(int)Mesto_card4_cup].GetComponent<Animator>().SetBool("hight", true);
                            Cards[(int)Mesto_card4_cup].GetComponent<Upravlen_F>().enabled = true;
                            Cards[(int)Mesto_card3_cup].GetComponent<Animator>().SetBool("hight", false);
                            Cards[(int)Mesto_card3_cup].GetComponent<Upravlen_F>().enabled = false;
                            if (mesto1_cup == false & mesto2_cup == false & mesto3_cup == false & mesto4_cup == false & mesto5_cup == false)
                            {
                                POD_vizov_end();
                                return;
                            }
                            // When slot 4 is unavailable the walk continues to slot 5. From there
                            // it can wrap around to slot 1.
                            if (mesto4_cup == false)
                            {
                                POD_vizovR();
                            }
                        }
                        else
                        {
                            // Slot 4 to slot 5. The two Animator calls come before the two enable
                            // calls here, but the end state matches the other branches because
                            // each call acts on a different object or property.
                            if (vibor == 4)
                            {
                                vibor = 5;
                                Cards[(int)Mesto_card5_cup].GetComponent<Animator>().SetBool("hight", true);
                                Cards[(int)Mesto_card4_cup].GetComponent<Animator>().SetBool("hight", false);
                                Cards[(int)Mesto_card5_cup].GetComponent<Upravlen_F>().enabled = true;
                                Cards[(int)Mesto_card4_cup].GetComponent<Upravlen_F>().enabled = false;
                                if (mesto1_cup == false & mesto2_cup == false & mesto3_cup == false & mesto4_cup == false & mesto5_cup == false)
                                {
                                    POD_vizov_end();
                                    return;
                                }
                                // This recurses into the vibor == 5 branch, which wraps around to
                                // slot 1.
                                if (mesto5_cup == false)
                                {
                                    POD_vizovR();
                                }
                            }
                            else
                            {
                                // Slot 5 is the last one, so the cursor wraps back to slot 1. This
                                // lets repeated calls cycle through the group forever.
                                if (vibor == 5)
                                {
                                    vibor = 1;
                                    Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetBool("hight", true);
                                    Cards[(int)Mesto_card5_cup].GetComponent<Animator>().SetBool("hight", false);
                                    Cards[(int)Mesto_card1_cup].GetComponent<Upravlen_F>().enabled = true;
                                    Cards[(int)Mesto_card5_cup].GetComponent<Upravlen_F>().enabled = false;
                                    if (mesto1_cup == false & mesto2_cup == false & mesto3_cup == false & mesto4_cup == false & mesto5_cup == false)
                                    {
                                        POD_vizov_end();
                                        return;
                                    }
                                    // After wrapping, slot 1 is also skipped when its flag is
                                    // false. The walk then goes on to slot 2 in the next call.
                                    if (mesto1_cup == false)
                                    {
                                        POD_vizovR();
                                    }
                                }
                                else
                                {
                                    // This runs for any vibor outside 1 to 5, such as 0 or 6. It
                                    // starts the cursor at slot 1 and lights card 1, but it
                                    // switches no other card off, because no previous slot is
                                    // known.
                                    vibor = 1;
                                    Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetBool("hight", true);
                                    Cards[(int)Mesto_card1_cup].GetComponent<Upravlen_F>().enabled = true;
                                    // The all-unavailable check also runs for the starting
                                    // position, so an empty group goes straight to POD_vizov_end
                                    // after card 1 is lit.
                                    if (mesto1_cup == false & mesto2_cup == false & mesto3_cup == false & mesto4_cup == false & mesto5_cup == false)
                                    {
                                        POD_vizov_end();
                                        return;
                                    }
                                    // This recurses with vibor now 1, so the next call takes the
                                    // normal slot-1-to-slot-2 path.
                                    if (mesto1_cup == false)
                                    {
                                        POD_vizovR();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Hero group 2 follows the same walk as group 1, but uses the _ing card indices
                // and the mesto*_ing availability flags.
                if (GlobalSet.HERO == 2)
                {
                    // vibor is shared by all four groups. If HERO changes between calls, the next
                    // step starts from the slot number left by the other group, and the card lit
                    // in that group is not switched off.
                    if (vibor == 1)
                    {
                        vibor = 2;
                        Cards[(int)Mesto_card2_ing].GetComponent<Animator>().SetBool("hight", true);
                        Cards[(int)Mesto_card2_ing].GetComponent<Upravlen_F>().enabled = true;
                        Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetBool("hight", false);
                        Cards[(int)Mesto_card1_ing].GetComponent<Upravlen_F>().enabled = false;
                        // The same five-flag test, on the ing flags, decides whether group 2 has
                        // any slot left for the cursor.
                        if (mesto1_ing == false & mesto2_ing == false & mesto3_ing == false & mesto4_ing == false & mesto5_ing == false)
                        {
                            POD_vizov_end();
                            return;
                        }
                        // This skips slot 2 of group 2 when mesto2_ing is false, by stepping again
                        // from vibor 2.
                        if (mesto2_ing == false)
                        {
                            POD_vizovR();
                        }
                    }
                    else
                    {
                        // Slot 2 to slot 3 in group 2.
                        if (vibor == 2)
                        {
                            vibor = 3;
                            Cards[(int)Mesto_card3_ing].GetComponent<Animator>().SetBool("hight", true);
                            Cards[(int)Mesto_card3_ing].GetComponent<Upravlen_F>().enabled = true;
                            Cards[(int)Mesto_card2_ing].GetComponent<Animator>().SetBool("hight", false);
                            Cards[(int)Mesto_card2_ing].GetComponent<Upravlen_F>().enabled = false;
                            // If every ing slot is unavailable, the walk ends here without
                            // recursing.
                            if (mesto1_ing == false & mesto2_ing == false & mesto3_ing == false & mesto4_ing == false & mesto5_ing == false)
                            {
                                POD_vizov_end();
                                return;
                            }
                            // When slot 3 is unavailable, the next call moves on to slot 4 of
                            // group 2.
                            if (mesto3_ing == false)
                            {
                                POD_vizovR();
                            }
                        }
                        else
                        {
                            // Slot 3 to slot 4 in group 2.
                            if (vibor == 3)
                            {
                                vibor = 4;
                                Cards[(int)Mesto_card4_ing].GetComponent<Animator>().SetBool("hight", true);
                                Cards[(int)Mesto_card4_ing].GetComponent<Upravlen_F>().enabled = true;
                                Cards[(int)Mesto_card3_ing].GetComponent<Animator>().SetBool("hight", false);
                                Cards[(int)Mesto_card3_ing].GetComponent<Upravlen_F>().enabled = false;
                                if (mesto1_ing == false & mesto2_ing == false & mesto3_ing == false & mesto4_ing == false & mesto5_ing == false)
                                {
                                    POD_vizov_end();
                                    return;
                                }
                                // This recurses past an unavailable slot 4, toward slot 5.
                                if (mesto4_ing == false)
                                {
                                    POD_vizovR();
                                }
                            }
                            else
                            {
                                // Slot 4 to slot 5 in group 2. The calls are ordered as in the
                                // matching group 1 branch.
                                if (vibor == 4)
                                {
                                    vibor = 5;
                                    Cards[(int)Mesto_card5_ing].GetComponent<Animator>().SetBool("hight", true);
                                    Cards[(int)Mesto_card4_ing].GetComponent<Animator>().SetBool("hight", false);
                                    Cards[(int)Mesto_card5_ing].GetComponent<Upravlen_F>().enabled = true;
                                    Cards[(int)Mesto_card4_ing].GetComponent<Upravlen_F>().enabled = false;
                                    if (mesto1_ing == false & mesto2_ing == false & mesto3_ing == false & mesto4_ing == false & mesto5_ing == false)
                                    {
                                        POD_vizov_end();
                                        return;
                                    }
                                    // When slot 5 is unavailable, the next call wraps to slot 1.
                                    if (mesto5_ing == false)
                                    {
                                        POD_vizovR();
                                    }
                                }
                                else
                                {
                                    // Slot 5 wraps to slot 1 in group 2, switching card 5 off and
                                    // card 1 on.
                                    if (vibor == 5)
                                    {
                                        vibor = 1;
                                        Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetBool("hight", true);
                                        Cards[(int)Mesto_card5_ing].GetComponent<Animator>().SetBool("hight", false);
                                        Cards[(int)Mesto_card1_ing].GetComponent<Upravlen_F>().enabled = true;
                                        Cards[(int)Mesto_card5_ing].GetComponent<Upravlen_F>().enabled = false;
                                        if (mesto1_ing == false & mesto2_ing == false & mesto3_ing == false & mesto4_ing == false & mesto5_ing == false)
                                        {
                                            POD_vizov_end();
                                            return;
                                        }
                                        // A false mesto1_ing after the wrap sends the walk on to
                                        // slot 2.
                                        if (mesto1_ing == false)
                                        {
                                            POD_vizovR();
                                        }
                                    }
                                    else
                                    {
                                        // This is the starting case for group 2 when vibor holds
                                        // no slot number from 1 to 5. Only card 1 is changed.
                                        vibor = 1;
                                        Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetBool("hight", true);
                                        Cards[(int)Mesto_card1_ing].GetComponent<Upravlen_F>().enabled = true;
                                        if (mesto1_ing == false & mesto2_ing == false & mesto3_ing == false & mesto4_ing == false & mesto5_ing == false)
                                        {
                                            POD_vizov_end();
                                            return;
                                        }
                                        // This continues from slot 1 when it cannot keep the
                                        // cursor.
                                        if (mesto1_ing == false)
                                        {
                                            POD_vizovR();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Hero group 3 uses the _med card indices and the mesto*_med flags, with the
                    // same walk as groups 1 and 2.
                    if (GlobalSet.HERO == 3)
                    {
                        // Slot 1 to slot 2 in group 3.
                        if (vibor == 1)
                        {
                            vibor = 2;
                            Cards[(int)Mesto_card2_med].GetComponent<Animator>().SetBool("hight", true);
                            Cards[(int)Mesto_card2_med].GetComponent<Upravlen_F>().enabled = true;
                            Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetBool("hight", false);
                            Cards[(int)Mesto_card1_med].GetComponent<Upravlen_F>().enabled = false;
                            // The all-false test for group 3 reads only the med flags, so the
                            // availability of other groups has no effect here.
                            if (mesto1_med == false & mesto2_med == false & mesto3_med == false & mesto4_med == false & mesto5_med == false)
                            {
                                POD_vizov_end();
                                return;
                            }
                            // This recurses past an unavailable slot 2 of group 3.
                            if (mesto2_med == false)
                            {
                                POD_vizovR();
                            }
                        }
                        else
                        {
                            // Slot 2 to slot 3 in group 3.
                            if (vibor == 2)
                            {
                                vibor = 3;
                                Cards[(int)Mesto_card3_med].GetComponent<Animator>().SetBool("hight", true);
                                Cards[(int)Mesto_card3_med].GetComponent<Upravlen_F>().enabled = true;
                                Cards[(int)Mesto_card2_med].GetComponent<Animator>().SetBool("hight", false);
                                Cards[(int)Mesto_card2_med].GetComponent<Upravlen_F>().enabled = false;
                                if (mesto1_med == false & mesto2_med == false & mesto3_med == false & mesto4_med == false & mesto5_med == false)
                                {
                                    POD_vizov_end();
                                    return;
                                }
                                // When slot 3 is unavailable, the next call goes on to slot 4.
                                if (mesto3_med == false)
                                {
                                    POD_vizovR();
                                }
                            }
                            else
                            {
                                // Slot 3 to slot 4 in group 3.
                                if (vibor == 3)
                                {
                                    vibor = 4;
                                    Cards[(int)Mesto_card4_med].GetComponent<Animator>().SetBool("hight", true);
                                    Cards[(int)Mesto_card4_med].GetComponent<Upravlen_F>().enabled = true;
                                    Cards[(int)Mesto_card3_med].GetComponent<Animator>().SetBool("hight", false);
                                    Cards[(int)Mesto_card3_med].GetComponent<Upravlen_F>().enabled = false;
                                    if (mesto1_med == false & mesto2_med == false & mesto3_med == false & mesto4_med == false & mesto5_med == false)
                                    {
                                        POD_vizov_end();
                                        return;
                                    }
                                    // This recurses past an unavailable slot 4, toward slot 5.
                                    if (mesto4_med == false)
                                    {
                                        POD_vizovR();
                                    }
                                }
                                else
                                {
                                    // Slot 4 to slot 5 in group 3.
                                    if (vibor == 4)
                                    {
                                        vibor = 5;
                                        Cards[(int)Mesto_card5_med].GetComponent<Animator>().SetBool("hight", true);
                                        Cards[(int)Mesto_card4_med].GetComponent<Animator>().SetBool("hight", false);
                                        Cards[(int)Mesto_card5_med].GetComponent<Upravlen_F>().enabled = true;
                                        Cards[(int)Mesto_card4_med].GetComponent<Upravlen_F>().enabled = false;
                                        if (mesto1_med == false & mesto2_med == false & mesto3_med == false & mesto4_med == false & mesto5_med == false)
                                        {
                                            POD_vizov_end();
                                            return;
                                        }
                                        // When slot 5 is unavailable, the next call wraps to slot
                                        // 1.
                                        if (mesto5_med == false)
                                        {
                                            POD_vizovR();
                                        }
                                    }
                                    else
                                    {
                                        // Slot 5 wraps to slot 1 in group 3.
                                        if (vibor == 5)
                                        {
                                            vibor = 1;
                                            Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetBool("hight", true);
                                            Cards[(int)Mesto_card5_med].GetComponent<Animator>().SetBool("hight", false);
                                            Cards[(int)Mesto_card1_med].GetComponent<Upravlen_F>().enabled = true;
                                            Cards[(int)Mesto_card5_med].GetComponent<Upravlen_F>().enabled = false;
                                            if (mesto1_med == false & mesto2_med == false & mesto3_med == false & mesto4_med == false & mesto5_med == false)
                                            {
                                                POD_vizov_end();
                                                return;
                                            }
                                            // This continues past slot 1 after the wrap when
                                            // mesto1_med is false.
                                            if (mesto1_med == false)
                                            {
                                                POD_vizovR();
                                            }
                                        }
                                        else
                                        {
                                            // This is the starting case for group 3 when vibor is
                                            // outside 1 to 5. Card 1 is lit and nothing is
                                            // switched off.
                                            vibor = 1;
                                            Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetBool("hight", true);
                                            Cards[(int)Mesto_card1_med].GetComponent<Upravlen_F>().enabled = true;
                                            if (mesto1_med == false & mesto2_med == false & mesto3_med == false & mesto4_med == false & mesto5_med == false)
                                            {
                                                POD_vizov_end();
                                                return;
                                            }
                                            // This recurses from the starting slot when it is
                                            // unavailable.
                                            if (mesto1_med == false)
                                            {
                                                POD_vizovR();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Hero group 4 uses the _pil fields. It is the last group tested, so any
                        // HERO value other than 1 to 4 falls through every branch and moves no
                        // card.
                        if (GlobalSet.HERO == 4)
                        {
                            // Slot 1 to slot 2 in group 4.
                            if (vibor == 1)
                            {
                                vibor = 2;
                                Cards[(int)Mesto_card2_pil].GetComponent<Animator>().SetBool("hight", true);
                                Cards[(int)Mesto_card2_pil].GetComponent<Upravlen_F>().enabled = true;
                                Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetBool("hight", false);
                                Cards[(int)Mesto_card1_pil].GetComponent<Upravlen_F>().enabled = false;
                                // The all-false test for group 4 reads the five pil flags.
                                if (mesto1_pil == false & mesto2_pil == false & mesto3_pil == false & mesto4_pil == false & mesto5_pil == false)
                                {
                                    POD_vizov_end();
                                    return;
                                }
                                // This recurses past an unavailable slot 2 of group 4.
                                if (mesto2_pil == false)
                                {
                                    POD_vizovR();
                                }
                            }
                            else
                            {
                                // Slot 2 to slot 3 in group 4.
                                if (vibor == 2)
                                {
                                    vibor = 3;
                                    Cards[(int)Mesto_card3_pil].GetComponent<Animator>().SetBool("hight", true);
                                    Cards[(int)Mesto_card3_pil].GetComponent<Upravlen_F>().enabled = true;
                                    Cards[(int)Mesto_card2_pil].GetComponent<Animator>().SetBool("hight", false);
                                    Cards[(int)Mesto_card2_pil].GetComponent<Upravlen_F>().enabled = false;
                                    if (mesto1_pil == false & mesto2_pil == false & mesto3_pil == false & mesto4_pil == false & mesto5_pil == false)
                                    {
                                        POD_vizov_end();
                                        return;
                                    }
                                    // When slot 3 is unavailable, the next call goes on to slot 4.
                                    if (mesto3_pil == false)
                                    {
                                        POD_vizovR();
                                    }
                                }
                                else
                                {
                                    // Slot 3 to slot 4 in group 4.
                                    if (vibor == 3)
                                    {
                                        vibor = 4;
                                        Cards[(int)Mesto_card4_pil].GetComponent<Animator>().SetBool("hight", true);
                                        Cards[(int)Mesto_card4_pil].GetComponent<Upravlen_F>().enabled = true;
                                        Cards[(int)Mesto_card3_pil].GetComponent<Animator>().SetBool("hight", false);
                                        Cards[(int)Mesto_card3_pil].GetComponent<Upravlen_F>().enabled = false;
                                        if (mesto1_pil == false & mesto2_pil == false & mesto3_pil == false & mesto4_pil == false & mesto5_pil == false)
                                        {
                                            POD_vizov_end();
                                            return;
                                        }
                                        // This recurses past an unavailable slot 4, toward slot 5.
                                        if (mesto4_pil == false)
                                        {
                                            POD_vizovR();
                                        }
                                    }
                                    else
                                    {
                                        // Slot 4 to slot 5 in group 4.
                                        if (vibor == 4)
                                        {
                                            vibor = 5;
                                            Cards[(int)Mesto_card5_pil].GetComponent<Animator>().SetBool("hight", true);
                                            Cards[(int)Mesto_card4_pil].GetComponent<Animator>().SetBool("hight", false);
                                            Cards[(int)Mesto_card5_pil].GetComponent<Upravlen_F>().enabled = true;
                                            Cards[(int)Mesto_card4_pil].GetComponent<Upravlen_F>().enabled = false;
                                            if (mesto1_pil == false & mesto2_pil == false & mesto3_pil == false & mesto4_pil == false & mesto5_pil == false)
                                            {
                                                POD_vizov_end();
                                                return;
                                            }
                                            // When slot 5 is unavailable, the next call wraps to
                                            // slot 1.
                                            if (mesto5_pil == false)
                                            {
                                                POD_vizovR();
                                            }
                                        }
                                        else
                                        {
                                            // Slot 5 wraps to slot 1 in group 4.
                                            if (vibor == 5)
                                            {
                                                vibor = 1;
                                                Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetBool("hight", true);
                                                Cards[(int)Mesto_card5_pil].GetComponent<Animator>().SetBool("hight", false);
                                                Cards[(int)Mesto_card1_pil].GetComponent<Upravlen_F>().enabled = true;
                                                Cards[(int)Mesto_card5_pil].GetComponent<Upravlen_F>().enabled = false;
                                                if (mesto1_pil == false & mesto2_pil == false & mesto3_pil == false & mesto4_pil == false & mesto5_pil == false)
                                                {
                                                    POD_vizov_end();
                                                    return;
                                                }
                                                // This continues past slot 1 after the wrap when
                                                // mesto1_pil is false.
                                                if (mesto1_pil == false)
                                                {
                                                    POD_vizovR();
                                                }
                                            }
                                            else
                                            {
                                                // This is the starting case for group 4 when vibor
                                                // holds no slot number from 1 to 5. Only card 1 is
                                                // touched.
                                                vibor = 1;
                                                Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetBool("hight", true);
                                                Cards[(int)Mesto_card1_pil].GetComponent<Upravlen_F>().enabled = true;
                                                if (mesto1_pil == false & mesto2_pil == false & mesto3_pil == false & mesto4_pil == false & mesto5_pil == false)
                                                {
                                                    POD_vizov_end();
                                                    return;
                                                }
                                                // This recurses from the starting slot when it is
                                                // unavailable.
                                                if (mesto1_pil == false)
                                                {
                                                    POD_vizovR();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }



    /// <summary>
    /// Fires the "Selected" trigger on the Animator of the card that vibor points to, within the
    /// group chosen by GlobalSet.HERO. It does not read POD_but_enable or the mesto flags and does
    /// not change vibor. So if POD_vizovR has not yet set vibor, or left it outside 1 to 5, nothing
    /// fires. A trigger, unlike the "hight" bool, stays set until the Animator consumes it in a
    /// transition.
    /// </summary>
    public void POD_vizov_En()
    {
        // The four hero checks are separate ifs rather than an else-if chain. For a single HERO
        // value only one body matches, and a value outside 1 to 4 matches none.
        if(GlobalSet.HERO == 1)
        {
            if(vibor == 1)
            {
                // The Cards index comes from the same cup slot field that POD_vizovR lit for vibor
                // 1, so the trigger lands on the card that currently shows "hight".
                Cards[(int)Mesto_card1_cup].GetComponent<Animator>().SetTrigger("Selected");
            }
            else
            {
                if (vibor == 2)
                {
                    Cards[(int)Mesto_card2_cup].GetComponent<Animator>().SetTrigger("Selected");
                }
                else
                {
                    if (vibor == 3)
                    {
                        Cards[(int)Mesto_card3_cup].GetComponent<Animator>().SetTrigger("Selected");
                    }
                    else
                    {
                        if (vibor == 4)
                        {
                            Cards[(int)Mesto_card4_cup].GetComponent<Animator>().SetTrigger("Selected");
                        }
                        else
                        {
                            // The last rung also tests vibor == 5, so any value outside 1 to 5
                            // leaves the cup group without a trigger.
                            if (vibor == 5)
                            {
                                Cards[(int)Mesto_card5_cup].GetComponent<Animator>().SetTrigger("Selected");
                            }
                        }
                    }
                }
            }
        }
        // Group 2 maps vibor to the _ing card indices in the same way.
        if (GlobalSet.HERO == 2)
        {
            if (vibor == 1)
            {
                // This fires on the first ing card when the cursor is on slot 1.
                Cards[(int)Mesto_card1_ing].GetComponent<Animator>().SetTrigger("Selected");
            }
            else
            {
                if (vibor == 2)
                {
                    Cards[(int)Mesto_card2_ing].GetComponent<Animator>().SetTrigger("Selected");
                }
                else
                {
                    if (vibor == 3)
                    {
                        Cards[(int)Mesto_card3_ing].GetComponent<Animator>().SetTrigger("Selected");
                    }
                    else
                    {
                        if (vibor == 4)
                        {
                            Cards[(int)Mesto_card4_ing].GetComponent<Animator>().SetTrigger("Selected");
                        }
                        else
                        {
                            // Values above 5 or below 1 fire nothing in group 2.
                            if (vibor == 5)
                            {
                                Cards[(int)Mesto_card5_ing].GetComponent<Animator>().SetTrigger("Selected");
                            }
                        }
                    }
                }
            }
        }
        // Group 3 maps vibor to the _med card indices.
        if (GlobalSet.HERO == 3)
        {
            if (vibor == 1)
            {
                // This fires on the first med card when the cursor is on slot 1.
                Cards[(int)Mesto_card1_med].GetComponent<Animator>().SetTrigger("Selected");
            }
            else
            {
                if (vibor == 2)
                {
                    Cards[(int)Mesto_card2_med].GetComponent<Animator>().SetTrigger("Selected");
                }
                else
                {
                    if (vibor == 3)
                    {
                        Cards[(int)Mesto_card3_med].GetComponent<Animator>().SetTrigger("Selected");
                    }
                    else
                    {
                        if (vibor == 4)
                        {
                            Cards[(int)Mesto_card4_med].GetComponent<Animator>().SetTrigger("Selected");
                        }
                        else
                        {
                            // In group 3, only vibor 5 reaches this trigger. Other values outside
                            // the range fall through silently.
                            if (vibor == 5)
                            {
                                Cards[(int)Mesto_card5_med].GetComponent<Animator>().SetTrigger("Selected");
                            }
                        }
                    }
                }
            }
        }
        // Group 4 maps vibor to the _pil card indices.
        if (GlobalSet.HERO == 4)
        {
            if (vibor == 1)
            {
                // This fires on the first pil card when the cursor is on slot 1.
                Cards[(int)Mesto_card1_pil].GetComponent<Animator>().SetTrigger("Selected");
            }
            else
            {
                if (vibor == 2)
                {
                    Cards[(int)Mesto_card2_pil].GetComponent<Animator>().SetTrigger("Selected");
                }
                else
                {
                    if (vibor == 3)
                    {
                        Cards[(int)Mesto_card3_pil].GetComponent<Animator>().SetTrigger("Selected");
                    }
                    else
                    {
                        if (vibor == 4)
                        {
                            Cards[(int)Mesto_card4_pil].GetComponent<Animator>().SetTrigger("Selected");
                        }
                        else
                        {
                            // This is the last trigger in the method. When vibor is outside 1 to 5
                            // in group 4, the method ends without a trigger.
                            if (vibor == 5)
                            {
                                Cards[(int)Mesto_card5_pil].GetComponent<Animator>().SetTrigger("Selected");
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Copies all twenty staged card-slot values into the base keys: five slots for each of the
    /// four groups, read from the matching key with the "_av" suffix. It reads only FBPP, not the
    /// fields used by POD_vizovR, so values staged in FBPP are written whatever the current
    /// selection is. Each line is an independent read-then-write, so an exception partway through
    /// leaves the earlier keys written and the later ones unchanged.
    /// </summary>
    public void Save_POD()
    {
        // The key pattern is Mesto_card{slot}_{group} on the write side and the same name plus
        // "_av" on the read side. For example, slot 1 of the cup group reads Mesto_card1_cup_av
        // and writes Mesto_card1_cup.
        FBPP.SetFloat("Mesto_card1_cup", FBPP.GetFloat("Mesto_card1_cup_av"));
        FBPP.SetFloat("Mesto_card2_cup", FBPP.GetFloat("Mesto_card2_cup_av"));
        FBPP.SetFloat("Mesto_card3_cup", FBPP.GetFloat("Mesto_card3_cup_av"));
        FBPP.SetFloat("Mesto_card4_cup", FBPP.GetFloat("Mesto_card4_cup_av"));
        FBPP.SetFloat("Mesto_card5_cup", FBPP.GetFloat("Mesto_card5_cup_av"));
        // The ing group keys follow the same pattern, from slot 1 to slot 5.
        FBPP.SetFloat("Mesto_card1_ing", FBPP.GetFloat("Mesto_card1_ing_av"));
        FBPP.SetFloat("Mesto_card2_ing", FBPP.GetFloat("Mesto_card2_ing_av"));
        FBPP.SetFloat("Mesto_card3_ing", FBPP.GetFloat("Mesto_card3_ing_av"));
        FBPP.SetFloat("Mesto_card4_ing", FBPP.GetFloat("Mesto_card4_ing_av"));
        FBPP.SetFloat("Mesto_card5_ing", FBPP.GetFloat("Mesto_card5_ing_av"));
        // The med group keys follow the same pattern.
        FBPP.SetFloat("Mesto_card1_med", FBPP.GetFloat("Mesto_card1_med_av"));
        FBPP.SetFloat("Mesto_card2_med", FBPP.GetFloat("Mesto_card2_med_av"));
        FBPP.SetFloat("Mesto_card3_med", FBPP.GetFloat("Mesto_card3_med_av"));
        FBPP.SetFloat("Mesto_card4_med", FBPP.GetFloat("Mesto_card4_med_av"));
        FBPP.SetFloat("Mesto_card5_med", FBPP.GetFloat("Mesto_card5_med_av"));
        // The pil group keys finish the twenty copies.
        FBPP.SetFloat("Mesto_card1_pil", FBPP.GetFloat("Mesto_card1_pil_av"));
        FBPP.SetFloat("Mesto_card2_pil", FBPP.GetFloat("Mesto_card2_pil_av"));
        FBPP.SetFloat("Mesto_card3_pil", FBPP.GetFloat("Mesto_card3_pil_av"));
        FBPP.SetFloat("Mesto_card4_pil", FBPP.GetFloat("Mesto_card4_pil_av"));
        FBPP.SetFloat("Mesto_card5_pil", FBPP.GetFloat("Mesto_card5_pil_av"));
    }
    /// <summary>
    /// Copies the same twenty "_av" values as Save_POD, but into keys with the suffix "2" on the
    /// group name. Save slot 2 therefore holds its own copy, separate from the base keys. It reads
    /// the same source keys, so calling it right after Save_POD writes identical values to both
    /// sets.
    /// </summary>
    public void Save_POD_slot2()
    {
        // The slot-2 key adds "2" after the group name, for example Mesto_card1_cup2, while the
        // source stays Mesto_card1_cup_av.
        FBPP.SetFloat("Mesto_card1_cup2", FBPP.GetFloat("Mesto_card1_cup_av"));
        FBPP.SetFloat("Mesto_card2_cup2", FBPP.GetFloat("Mesto_card2_cup_av"));
        FBPP.SetFloat("Mesto_card3_cup2", FBPP.GetFloat("Mesto_card3_cup_av"));
        FBPP.SetFloat("Mesto_card4_cup2", FBPP.GetFloat("Mesto_card4_cup_av"));
        FBPP.SetFloat("Mesto_card5_cup2", FBPP.GetFloat("Mesto_card5_cup_av"));
        // ing group into the slot-2 keys.
        FBPP.SetFloat("Mesto_card1_ing2", FBPP.GetFloat("Mesto_card1_ing_av"));
        FBPP.SetFloat("Mesto_card2_ing2", FBPP.GetFloat("Mesto_card2_ing_av"));
        FBPP.SetFloat("Mesto_card3_ing2", FBPP.GetFloat("Mesto_card3_ing_av"));
        FBPP.SetFloat("Mesto_card4_ing2", FBPP.GetFloat("Mesto_card4_ing_av"));
        FBPP.SetFloat("Mesto_card5_ing2", FBPP.GetFloat("Mesto_card5_ing_av"));
        // med group into the slot-2 keys.
        FBPP.SetFloat("Mesto_card1_med2", FBPP.GetFloat("Mesto_card1_med_av"));
        FBPP.SetFloat("Mesto_card2_med2", FBPP.GetFloat("Mesto_card2_med_av"));
        FBPP.SetFloat("Mesto_card3_med2", FBPP.GetFloat("Mesto_card3_med_av"));
        FBPP.SetFloat("Mesto_card4_med2", FBPP.GetFloat("Mesto_card4_med_av"));
        FBPP.SetFloat("Mesto_card5_med2", FBPP.GetFloat("Mesto_card5_med_av"));
        // pil group into the slot-2 keys.
        FBPP.SetFloat("Mesto_card1_pil2", FBPP.GetFloat("Mesto_card1_pil_av"));
        FBPP.SetFloat("Mesto_card2_pil2", FBPP.GetFloat("Mesto_card2_pil_av"));
        FBPP.SetFloat("Mesto_card3_pil2", FBPP.GetFloat("Mesto_card3_pil_av"));
        FBPP.SetFloat("Mesto_card4_pil2", FBPP.GetFloat("Mesto_card4_pil_av"));
        FBPP.SetFloat("Mesto_card5_pil2", FBPP.GetFloat("Mesto_card5_pil_av"));
    }
    /// <summary>
    /// Copies the twenty "_av" values into keys with the suffix "3". This gives a third save set
    /// that none of the other Save methods write.
    /// </summary>
    public void Save_POD_slot3()
    {
        // The slot-3 key adds "3" after the group name, for example Mesto_card1_cup3.
        FBPP.SetFloat("Mesto_card1_cup3", FBPP.GetFloat("Mesto_card1_cup_av"));
        FBPP.SetFloat("Mesto_card2_cup3", FBPP.GetFloat("Mesto_card2_cup_av"));
        FBPP.SetFloat("Mesto_card3_cup3", FBPP.GetFloat("Mesto_card3_cup_av"));
        FBPP.SetFloat("Mesto_card4_cup3", FBPP.GetFloat("Mesto_card4_cup_av"));
        FBPP.SetFloat("Mesto_card5_cup3", FBPP.GetFloat("Mesto_card5_cup_av"));
        // ing group into the slot-3 keys.
        FBPP.SetFloat("Mesto_card1_ing3", FBPP.GetFloat("Mesto_card1_ing_av"));
        FBPP.SetFloat("Mesto_card2_ing3", FBPP.GetFloat("Mesto_card2_ing_av"));
        FBPP.SetFloat("Mesto_card3_ing3", FBPP.GetFloat("Mesto_card3_ing_av"));
        FBPP.SetFloat("Mesto_card4_ing3", FBPP.GetFloat("Mesto_card4_ing_av"));
        FBPP.SetFloat("Mesto_card5_ing3", FBPP.GetFloat("Mesto_card5_ing_av"));
        // med group into the slot-3 keys.
        FBPP.SetFloat("Mesto_card1_med3", FBPP.GetFloat("Mesto_card1_med_av"));
        FBPP.SetFloat("Mesto_card2_med3", FBPP.GetFloat("Mesto_card2_med_av"));
        FBPP.SetFloat("Mesto_card3_med3", FBPP.GetFloat("Mesto_card3_med_av"));
        FBPP.SetFloat("Mesto_card4_med3", FBPP.GetFloat("Mesto_card4_med_av"));
        FBPP.SetFloat("Mesto_card5_med3", FBPP.GetFloat("Mesto_card5_med_av"));
        // pil group into the slot-3 keys. This completes the twenty copies for save slot 3.
        FBPP.SetFloat("Mesto_card1_pil3", FBPP.GetFloat("Mesto_card1_pil_av"));
        FBPP.SetFloat("Mesto_card2_pil3", FBPP.GetFloat("Mesto_card2_pil_av"));
        FBPP.SetFloat("Mesto_card3_pil3", FBPP.GetFloat("Mesto_card3_pil_av"));
        FBPP.SetFloat("Mesto_card4_pil3", FBPP.GetFloat("Mesto_card4_pil_av"));
        FBPP.SetFloat("Mesto_card5_pil3", FBPP.GetFloat("Mesto_card5_pil_av"));
    }
}
