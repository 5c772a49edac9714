/*
 * Drives the confirm step after a dice roll of up to five dice. Each frame, Update shows the
 * current hero's BROSOK counter and waits until the first DICE.Kolvo check zones report a result.
 * Once they do, it enables the Podt button and, when FATE points and the hero's conditions allow,
 * the fate button; Proverka makes that setup happen once. Podtvergdenie then sends each settled
 * die to a Wait_ method on its check-zone script, chosen by face value, and resets the shared UI.
 * FIX_BAG starts a ten-second check that, if Znak's "nastr" still reads 1, calls Dis on every die,
 * adjusts the hero's counters and calls DICE.PlayDice.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.SimpleLocalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GETONY : MonoBehaviour
{
    public GameObject Podt, Znak;
    public Sprite no, yes;
    public GameObject Text_Podt, Otladka, FATE_Str;
    /// <summary>
    /// One check-zone component per die slot. Podtvergdenie calls a Wait_ method on each, and
    /// test_bag calls Dis on each.
    /// </summary>
    public DiceCheckZoneScript1 DICE1;
    public DiceCheckZoneScript2 DICE2;
    public DiceCheckZoneScript3 DICE3;
    public DiceCheckZoneScript4 DICE4;
    public DiceCheckZoneScript5 DICE5;
    public DICE DICE;
    /// <summary>
    /// Static, so it is shared by every GETONY instance. While it is false, Update re-checks each
    /// frame whether the rolled dice have settled. Update sets it to true once they have, and
    /// nothing in this class sets it back to false.
    /// </summary>
    public static bool Proverka;
    /// <summary>
    /// Fadebut1 to Fadebut5 are always hidden together: in Podtvergdenie, in test_bag, and in
    /// Update when FATE is not positive.
    /// </summary>
    public GameObject Fadebut1, Fadebut2, Fadebut3, Fadebut4, Fadebut5, Button_FATE;
    public static bool Podt_obyth;
    /// <summary>
    /// Each Jet object's Animator must have its "jet" bool true for Podtvergdenie to act on the
    /// matching die.
    /// </summary>
    public GameObject Jet1, Jet2, Jet3, Jet4, Jet5;


    /// <summary>
    /// The five if/else chains are independent, so each die goes through its own chain. A die is
    /// applied only when its zone's static act flag is set and its Jet animator has "jet" true. Its
    /// face value 1 to 6 then selects the Wait_ method, and a value outside 1 to 6 runs nothing for
    /// that die. Example: die 2 settled on 4 with "jet" true calls DICE2.Wait_RAZ, while a die with
    /// "jet" false is skipped.
    /// </summary>
    public void Podtvergdenie()
    {
        if (DiceCheckZoneScript1.GET1act && DiceCheckZoneScript1.GET1result == 1 && Jet1.GetComponent<Animator>().GetBool("jet") == true)
            DICE1.Wait_Rem();
        else if (DiceCheckZoneScript1.GET1act && DiceCheckZoneScript1.GET1result == 2 && Jet1.GetComponent<Animator>().GetBool("jet") == true)
            DICE1.Wait_POD();

        else if (DiceCheckZoneScript1.GET1act && DiceCheckZoneScript1.GET1result == 3 && Jet1.GetComponent<Animator>().GetBool("jet") == true)
            DICE1.Wait_HP();

        else if (DiceCheckZoneScript1.GET1act && DiceCheckZoneScript1.GET1result == 4 && Jet1.GetComponent<Animator>().GetBool("jet") == true)
            DICE1.Wait_RAZ();

        else if (DiceCheckZoneScript1.GET1act && DiceCheckZoneScript1.GET1result == 5 && Jet1.GetComponent<Animator>().GetBool("jet") == true)
            DICE1.Wait_Navik();
        else if (DiceCheckZoneScript1.GET1act && DiceCheckZoneScript1.GET1result == 6 && Jet1.GetComponent<Animator>().GetBool("jet") == true)
            DICE1.Wait_Pus();
        // Second die, same mapping: 1 Rem, 2 POD, 3 HP, 4 RAZ, 5 Navik, 6 Pus.
        if (DiceCheckZoneScript2.GET2act && DiceCheckZoneScript2.GET2result == 1 && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            DICE2.Wait_Rem();
        else if (DiceCheckZoneScript2.GET2act && DiceCheckZoneScript2.GET2result == 2 && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            DICE2.Wait_POD();

        else if (DiceCheckZoneScript2.GET2act && DiceCheckZoneScript2.GET2result == 3 && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            DICE2.Wait_HP();

        else if (DiceCheckZoneScript2.GET2act && DiceCheckZoneScript2.GET2result == 4 && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            DICE2.Wait_RAZ();

        else if (DiceCheckZoneScript2.GET2act && DiceCheckZoneScript2.GET2result == 5 && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            DICE2.Wait_Navik();
        else if (DiceCheckZoneScript2.GET2act && DiceCheckZoneScript2.GET2result == 6 && Jet2.GetComponent<Animator>().GetBool("jet") == true)
            DICE2.Wait_Pus();
        if (DiceCheckZoneScript3.GET3act && DiceCheckZoneScript3.GET3result == 1 && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            DICE3.Wait_Rem();
        else if (DiceCheckZoneScript3.GET3act && DiceCheckZoneScript3.GET3result == 2 && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            DICE3.Wait_POD();

        else if (DiceCheckZoneScript3.GET3act && DiceCheckZoneScript3.GET3result == 3 && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            DICE3.Wait_HP();

        else if (DiceCheckZoneScript3.GET3act && DiceCheckZoneScript3.GET3result == 4 && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            DICE3.Wait_RAZ();

        else if (DiceCheckZoneScript3.GET3act && DiceCheckZoneScript3.GET3result == 5 && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            DICE3.Wait_Navik();
        else if (DiceCheckZoneScript3.GET3act && DiceCheckZoneScript3.GET3result == 6 && Jet3.GetComponent<Animator>().GetBool("jet") == true)
            DICE3.Wait_Pus();
        if (DiceCheckZoneScript4.GET4act && DiceCheckZoneScript4.GET4result == 1 && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            DICE4.Wait_Rem();
        else if (DiceCheckZoneScript4.GET4act && DiceCheckZoneScript4.GET4result == 2 && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            DICE4.Wait_POD();

        else if (DiceCheckZoneScript4.GET4act && DiceCheckZoneScript4.GET4result == 3 && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            DICE4.Wait_HP();

        else if (DiceCheckZoneScript4.GET4act && DiceCheckZoneScript4.GET4result == 4 && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            DICE4.Wait_RAZ();

        else if (DiceCheckZoneScript4.GET4act && DiceCheckZoneScript4.GET4result == 5 && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            DICE4.Wait_Navik();
        else if (DiceCheckZoneScript4.GET4act && DiceCheckZoneScript4.GET4result == 6 && Jet4.GetComponent<Animator>().GetBool("jet") == true)
            DICE4.Wait_Pus();
        if (DiceCheckZoneScript5.GET5act && DiceCheckZoneScript5.GET5result == 1 && Jet5.GetComponent<Animator>().GetBool("jet") == true)
            DICE5.Wait_Rem();
        else if (DiceCheckZoneScript5.GET5act && DiceCheckZoneScript5.GET5result == 2 && Jet5.GetComponent<Animator>().GetBool("jet") == true)
            DICE5.Wait_POD();

        else if (DiceCheckZoneScript5.GET5act && DiceCheckZoneScript5.GET5result == 3 && Jet5.GetComponent<Animator>().GetBool("jet") == true)
            DICE5.Wait_HP();

        else if (DiceCheckZoneScript5.GET5act && DiceCheckZoneScript5.GET5result == 4 && Jet5.GetComponent<Animator>().GetBool("jet") == true)
            DICE5.Wait_RAZ();

        else if (DiceCheckZoneScript5.GET5act && DiceCheckZoneScript5.GET5result == 5 && Jet5.GetComponent<Animator>().GetBool("jet") == true)
            DICE5.Wait_Navik();
        else if (DiceCheckZoneScript5.GET5act && DiceCheckZoneScript5.GET5result == 6 && Jet5.GetComponent<Animator>().GetBool("jet") == true)
            DICE5.Wait_Pus();




        // These resets run after every die has been dispatched. The fate buttons are hidden, the
        // Otladka animator is switched off, Znak returns to state 0, and both the confirm and fate
        // inputs are disabled, so neither can fire again until something re-enables them.
        Fadebut1.SetActive(false);
        Fadebut2.SetActive(false);
        Fadebut3.SetActive(false);
        Fadebut4.SetActive(false);
        Fadebut5.SetActive(false);
        Otladka.GetComponent<Animator>().SetBool("OTAct", false);
        Znak.GetComponent<Animator>().SetInteger("nastr", 0);
        Podt.GetComponent<Button>().enabled = false;
        Podt.GetComponent<PressE1>().enabled = false;
        Button_FATE.GetComponent<Button>().enabled = false;
        Button_FATE.GetComponent<PressQ>().enabled = false;
        LocalizedText_dial_new.Spase = true;
        SILA_DICE.bros_slider = 0;
        DICE.Brosok = false;
    }

    /// <summary>
    /// Each call starts a separate ten-second coroutine, so several calls can each trigger a
    /// re-roll if Znak still reads 1 when they expire.
    /// </summary>
    public void FIX_BAG()
    {
        StartCoroutine(test_bag());
    }
    private IEnumerator test_bag()
    {
        // WaitForSeconds counts scaled game time.
        yield return new WaitForSeconds(10);
        // Update sets "nastr" to 2 when the dice settle, and Podtvergdenie and this coroutine set
        // it to 0. If it still reads 1 after the wait, the dice are discarded and rolled again.
        if (Znak.GetComponent<Animator>().GetInteger("nastr") == 1)
        {
            DICE1.Dis();
            DICE2.Dis();
            DICE3.Dis();
            DICE4.Dis();
            DICE5.Dis();

            Fadebut1.SetActive(false);
            Fadebut2.SetActive(false);
            Fadebut3.SetActive(false);
            Fadebut4.SetActive(false);
            Fadebut5.SetActive(false);
            Otladka.GetComponent<Animator>().SetBool("OTAct", false);
            Znak.GetComponent<Animator>().SetInteger("nastr", 0);
            // For HERO 1 to 4, that hero's BROSOK counter rises by one and its PUSTOTA value is
            // copied from its SILA value. Example: HERO 3 with BROSOK_MED at 2 leaves it at 3 and
            // sets PUSTOTA_MED to SILA_Med. For any other HERO value no counter changes, but
            // PlayDice still runs.
            if (GlobalSet.HERO == 1)
            {
                GlobalSet.BROSOK_CUP += 1;
                GlobalSet.PUSTOTA_CUP = GlobalSet.SILA_Cap;
            }
            else if (GlobalSet.HERO == 2)
            {
                GlobalSet.BROSOK_ING += 1;
                GlobalSet.PUSTOTA_INJ = GlobalSet.SILA_Ing;
            }
            else if (GlobalSet.HERO == 3)
            {
                GlobalSet.BROSOK_MED += 1;
                GlobalSet.PUSTOTA_MED = GlobalSet.SILA_Med;
            }
            else if (GlobalSet.HERO == 4)
            {
                GlobalSet.BROSOK_PIL += 1;
                GlobalSet.PUSTOTA_PIL = GlobalSet.SILA_Pil;
            }
            // Called after the reset, so the new roll starts with Znak at 0 and the fate buttons
            // hidden.
            DICE.PlayDice();
        }
        StopCoroutine(test_bag());
    }



    /// <summary>
    /// Podt_obeth and Podt_obeth2 switch Podt's Button and its PressE1 component together, so both
    /// inputs stay in the same state.
    /// </summary>
    public void Podt_obeth()
    {
        Podt.GetComponent<Button>().enabled = true;
        Podt.GetComponent<PressE1>().enabled = true;
    }

    public void Podt_obeth2()
    {
        Podt.GetComponent<Button>().enabled = false;
        Podt.GetComponent<PressE1>().enabled = false;
    }

    public void Update()
    {
        // Shows the current hero's BROSOK counter. For a HERO outside 1 to 4, the text keeps its
        // last value.
        if (GlobalSet.HERO == 1)
            FATE_Str.GetComponent<Text>().text = GlobalSet.BROSOK_CUP.ToString();
        else if (GlobalSet.HERO == 2)
           FATE_Str.GetComponent<Text>().text = GlobalSet.BROSOK_ING.ToString();
        else if (GlobalSet.HERO == 3)
            FATE_Str.GetComponent<Text>().text = GlobalSet.BROSOK_MED.ToString();
        else if (GlobalSet.HERO == 4)
            FATE_Str.GetComponent<Text>().text = GlobalSet.BROSOK_PIL.ToString();


        // With no FATE points left, the fate button and all Fadebut objects are forced off every
        // frame, whatever Proverka holds.
        if (GlobalSet.FATE == 0)
        {
            Button_FATE.GetComponent<Button>().enabled = false;
            Button_FATE.GetComponent<PressQ>().enabled = false;
            Otladka.GetComponent<Animator>().SetBool("OTAct", false);
            Fadebut1.SetActive(false);
            Fadebut2.SetActive(false);
            Fadebut3.SetActive(false);
            Fadebut4.SetActive(false);
            Fadebut5.SetActive(false);
        }
        if (!Proverka)
        {
            // Ready only when zones 1 through Kolvo are all active; zones above Kolvo are ignored.
            // Example: Kolvo 3 with zones 1 and 2 active but zone 3 not falls to the else branch.
            // A Kolvo outside 1 to 5 never matches, so both buttons stay disabled.
            if ((DICE.Kolvo == 1 && DiceCheckZoneScript1.GET1act == true) ||
                (DICE.Kolvo == 2 && DiceCheckZoneScript1.GET1act == true && DiceCheckZoneScript2.GET2act == true) ||
                (DICE.Kolvo == 3 && DiceCheckZoneScript1.GET1act == true && DiceCheckZoneScript2.GET2act == true && DiceCheckZoneScript3.GET3act == true) ||
                (DICE.Kolvo == 4 && DiceCheckZoneScript1.GET1act == true && DiceCheckZoneScript2.GET2act == true && DiceCheckZoneScript3.GET3act == true && DiceCheckZoneScript4.GET4act == true) ||
                (DICE.Kolvo == 5 && DiceCheckZoneScript1.GET1act == true && DiceCheckZoneScript2.GET2act == true && DiceCheckZoneScript3.GET3act == true && DiceCheckZoneScript4.GET4act == true && DiceCheckZoneScript5.GET5act == true))

            {
                // State 2 marks the dice as settled, and test_bag acts only on state 1.
                Znak.GetComponent<Animator>().SetInteger("nastr", 2);
                // Podt stays disabled while GlobalSet.education is true, though the fate button
                // can still be enabled below.
                if (GlobalSet.education == false)
                {
                    Podt.GetComponent<Button>().enabled = true;
                    Podt.GetComponent<PressE1>().enabled = true;
                }
                if (GlobalSet.FATE > 0)
                {
                    // The fate button is enabled only when the current hero's Vibor_BED nelogish
                    // flag is false and LocalizedText_dial_new.svet_plase differs from that hero's
                    // place value. If either check fails, or HERO is outside 1 to 4, the button
                    // keeps whatever state it had.
                    if (GlobalSet.HERO == 1)
                    {
                        if (Vibor_BED.nelogish_cup == false && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase != GlobalSet.CAP_Plase)
                        {
                            Button_FATE.GetComponent<Button>().enabled = true;
                            Button_FATE.GetComponent<PressQ>().enabled = true;
                        }
                    }
                    else if (GlobalSet.HERO == 2)
                    {
                        if (Vibor_BED.nelogish_ing == false && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase != GlobalSet.ING_Plase)
                        {
                            Button_FATE.GetComponent<Button>().enabled = true;
                            Button_FATE.GetComponent<PressQ>().enabled = true;
                        }
                    }
                    else if (GlobalSet.HERO == 3)
                    {
                        if (Vibor_BED.nelogish_med == false && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase != GlobalSet.MED_Plase)
                        {
                            Button_FATE.GetComponent<Button>().enabled = true;
                            Button_FATE.GetComponent<PressQ>().enabled = true;
                        }
                    }
                    else if (GlobalSet.HERO == 4)
                        if (Vibor_BED.nelogish_pil == false && Assets.SimpleLocalization.LocalizedText_dial_new.svet_plase != GlobalSet.PIL_Plase)
                        {
                            Button_FATE.GetComponent<Button>().enabled = true;
                            Button_FATE.GetComponent<PressQ>().enabled = true;
                        }
                }
                else
                {
                    // FATE is not positive here, so this repeats the shutdown from the FATE == 0
                    // block above and also covers negative values.
                    Button_FATE.GetComponent<Button>().enabled = false;
                    Button_FATE.GetComponent<PressQ>().enabled = false;
                    Otladka.GetComponent<Animator>().SetBool("OTAct", false);
                    Fadebut1.SetActive(false);
                    Fadebut2.SetActive(false);
                    Fadebut3.SetActive(false);
                    Fadebut4.SetActive(false);
                    Fadebut5.SetActive(false);
                }


                // Set only inside the ready branch. Until the dice settle, the else branch keeps
                // both buttons off on every frame; after that, these checks stop running.
                Proverka = true;
            }
            else
            {
                Podt.GetComponent<Button>().enabled = false;
                Podt.GetComponent<PressE1>().enabled = false;
                Button_FATE.GetComponent<Button>().enabled = false;
                Button_FATE.GetComponent<PressQ>().enabled = false;
            }
        }

    }

}
