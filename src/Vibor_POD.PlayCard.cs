/*
 * Applies the effect of one support card for the current hero. Poddergka_Act first turns the
 * active slot flag and GlobalSet.HERO into a card number stored in Card, then runs the one block
 * whose number matches. Each block appends a group code to a ten-entry history (His_pod_kol with
 * His_pod1 to His_pod10) and applies its effect to GlobalSet values, to fields of this object or
 * to another component. It then sets that card's Animator "epic" flag, hides the card's face
 * object, and reports progress once per card group through FBPP keys. Cards 1 to 3 form the first
 * group and every later pair shares one group, so 27 cards map to 13 codes and 13 keys.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;



public partial class Vibor_POD : MonoBehaviour
{
 






    /// <summary>
    /// Works only through side effects on this object, on GlobalSet and on the referenced
    /// components, and returns nothing. It reads Card from the per-hero slot fields, so the caller
    /// must set those fields and one POD_MestoN_Act flag beforehand. If several flags are set, the
    /// later test wins.
    /// </summary>
    public void Poddergka_Act()
    {

  
         // HERO 1 reads the _cup slot fields, 2 the _ing, 3 the _med and 4 the _pil. All twenty
         // tests are independent ifs, so with several slot flags true the highest-numbered slot
         // overwrites the others. If no test matches, for example with HERO 5 or no flag set, Card
         // keeps the value left by the previous call, and that card's block runs again.
         if (GlobalSet.HERO == 1 && POD_Mesto1_Act == true) {Card = Mesto_card1_cup;}
        if (GlobalSet.HERO == 1 && POD_Mesto2_Act == true) {Card = Mesto_card2_cup;}
        if (GlobalSet.HERO == 1 && POD_Mesto3_Act == true) {Card = Mesto_card3_cup;}
        if (GlobalSet.HERO == 1 && POD_Mesto4_Act == true) {Card = Mesto_card4_cup;}
        if (GlobalSet.HERO == 1 && POD_Mesto5_Act == true) {Card = Mesto_card5_cup;}


        // For example, HERO 2 with POD_Mesto3_Act true sets Card to Mesto_card3_ing, and the HERO
        // 1 lines above leave Card untouched.
        if (GlobalSet.HERO == 2 && POD_Mesto1_Act == true) {Card = Mesto_card1_ing;}
        if (GlobalSet.HERO == 2 && POD_Mesto2_Act == true) {Card = Mesto_card2_ing;}
        if (GlobalSet.HERO == 2 && POD_Mesto3_Act == true) {Card = Mesto_card3_ing;}
        if (GlobalSet.HERO == 2 && POD_Mesto4_Act == true) {Card = Mesto_card4_ing;}
        if (GlobalSet.HERO == 2 && POD_Mesto5_Act == true) {Card = Mesto_card5_ing;}


        // Same five-slot lookup for HERO 3, reading the _med fields.
        if (GlobalSet.HERO == 3 && POD_Mesto1_Act == true) {Card = Mesto_card1_med;}
        if (GlobalSet.HERO == 3 && POD_Mesto2_Act == true) {Card = Mesto_card2_med;}
        if (GlobalSet.HERO == 3 && POD_Mesto3_Act == true) {Card = Mesto_card3_med;}
        if (GlobalSet.HERO == 3 && POD_Mesto4_Act == true) {Card = Mesto_card4_med;}
        if (GlobalSet.HERO == 3 && POD_Mesto5_Act == true) {Card = Mesto_card5_med;}


        // Last lookup, for HERO 4. After this line Card holds the number that decides which single
        // block below runs.
        if (GlobalSet.HERO == 4 && POD_Mesto1_Act == true) {Card = Mesto_card1_pil;}
        if (GlobalSet.HERO == 4 && POD_Mesto2_Act == true) {Card = Mesto_card2_pil;}
        if (GlobalSet.HERO == 4 && POD_Mesto3_Act == true) {Card = Mesto_card3_pil;}
        if (GlobalSet.HERO == 4 && POD_Mesto4_Act == true) {Card = Mesto_card4_pil;}
        if (GlobalSet.HERO == 4 && POD_Mesto5_Act == true) {Card = Mesto_card5_pil;}


        // Each value from 1 to 27 has its own if, and the tests check equality on the same field,
        // so at most one block runs per call. Any other value skips everything, including the
        // history counter.
        if (Card == 1)
        {
            // The counter rises before the slot chain, so the first card played goes into His_pod1
            // (count 0 becomes 1). Past 10 the count keeps growing but the chain writes nothing,
            // so the history keeps only the first ten cards.
            His_pod_kol = His_pod_kol + 1;
            // History code 1 marks cards 1 to 3. Each later pair writes the next code, so cards 4
            // and 5 write 2, and cards 26 and 27 write 13.
            if (His_pod_kol == 1) { His_pod1 = 1; } else if (His_pod_kol == 2) { His_pod2 = 1; }
            else if (His_pod_kol == 3) { His_pod3 = 1; } else if (His_pod_kol == 4) { His_pod4 = 1; }
            else if (His_pod_kol == 5) { His_pod5 = 1; } else if (His_pod_kol == 6) { His_pod6 = 1; }
            else if (His_pod_kol == 7) { His_pod7 = 1; } else if (His_pod_kol == 8) { His_pod8 = 1; }
            else if (His_pod_kol == 9) { His_pod9 = 1; } else if (His_pod_kol == 10) { His_pod10 = 1; }

            // The whole effect of this group is handed to the avtoremont component. No GlobalSet
            // value changes here.
            avtoremont.Avtoremont_void();
            // Each karta object matches its card number. This method only sets "epic" to true and
            // never resets it.
            karta1.GetComponent<Animator>().SetBool("epic", true);
            // Hides the face object with the same number as the card, after the effect and
            // animation are started.
            POD1_lico.SetActive(false);
            // GetInt falls back to 0 when the key is absent. The first play of any of cards 1 to 3
            // reports progress, and the 1 written below stops later plays of the group from
            // reporting again.
            if (FBPP.GetInt("POD1k", 0) == 0)
            {
                // The report comes before the key is stored. Only that stored value prevents a
                // repeat, so removing the SetInt would report on every play.
                Steam_Achi.Achi_PODSTAT();
                // Marks group 1 as reported. Cards 2 and 3 read this same key.
                FBPP.SetInt("POD1k", 1);

            }

        }





        // Card 2 matches card 1 step for step, apart from its own karta2 and POD2_lico objects.
        if (Card == 2)
        {
            // Same history step as card 1. With His_pod_kol at 4 before this line, code 1 goes
            // into His_pod5.
            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 1; } else if (His_pod_kol == 2) { His_pod2 = 1; }
            else if (His_pod_kol == 3) { His_pod3 = 1; } else if (His_pod_kol == 4) { His_pod4 = 1; }
            else if (His_pod_kol == 5) { His_pod5 = 1; } else if (His_pod_kol == 6) { His_pod6 = 1; }
            else if (His_pod_kol == 7) { His_pod7 = 1; } else if (His_pod_kol == 8) { His_pod8 = 1; }
            else if (His_pod_kol == 9) { His_pod9 = 1; } else if (His_pod_kol == 10) { His_pod10 = 1; }
            // Card 2 triggers the same avtoremont effect as cards 1 and 3.
            avtoremont.Avtoremont_void();
            karta2.GetComponent<Animator>().SetBool("epic", true);
            POD2_lico.SetActive(false);
            // Shares key POD1k with cards 1 and 3, so whichever of the three is played first sends
            // the only report.
            if (FBPP.GetInt("POD1k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD1k", 1);

            }

        }


        // Card 3 closes the first group. It differs from cards 1 and 2 only in the karta3 and
        // POD3_lico objects it touches.
        if (Card == 3)
        {
            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 1; } else if (His_pod_kol == 2) { His_pod2 = 1; }
            else if (His_pod_kol == 3) { His_pod3 = 1; } else if (His_pod_kol == 4) { His_pod4 = 1; }
            else if (His_pod_kol == 5) { His_pod5 = 1; } else if (His_pod_kol == 6) { His_pod6 = 1; }
            else if (His_pod_kol == 7) { His_pod7 = 1; } else if (His_pod_kol == 8) { His_pod8 = 1; }
            else if (His_pod_kol == 9) { His_pod9 = 1; } else if (His_pod_kol == 10) { His_pod10 = 1; }
            // Same avtoremont effect as the two cards above.
            avtoremont.Avtoremont_void();
            karta3.GetComponent<Animator>().SetBool("epic", true);
            POD3_lico.SetActive(false);
            if (FBPP.GetInt("POD1k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD1k", 1);

            }

        }





        // Cards 4 and 5 form group 2, the first pair. They raise the global FATE value.
        if (Card == 4)
        {
            His_pod_kol = His_pod_kol + 1;

            // Group 2 writes code 2 into the history slot picked by the updated count.
            if (His_pod_kol == 1) { His_pod1 = 2; } else if (His_pod_kol == 2) { His_pod2 = 2; }
            else if (His_pod_kol == 3) { His_pod3 = 2; } else if (His_pod_kol == 4) { His_pod4 = 2; }
            else if (His_pod_kol == 5) { His_pod5 = 2; } else if (His_pod_kol == 6) { His_pod6 = 2; }
            else if (His_pod_kol == 7) { His_pod7 = 2; } else if (His_pod_kol == 8) { His_pod8 = 2; }
            else if (His_pod_kol == 9) { His_pod9 = 2; } else if (His_pod_kol == 10) { His_pod10 = 2; }
            // The Povezlo sound is shared with cards 24 and 25.
            Povezlo.GetComponent<AudioSource>().Play();
            // FATE is global, not per hero, and grows by 2 per play. For example, a FATE of 3
            // becomes 5, and playing both cards of the pair adds 4 in total.
            GlobalSet.FATE = GlobalSet.FATE + 2;
            karta4.GetComponent<Animator>().SetBool("epic", true);
            POD4_lico.SetActive(false);
            // Group 2 has its own key, so a report for group 1 does not block this one.
            if (FBPP.GetInt("POD2k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD2k", 1);

            }


        }





        // Card 5 repeats card 4 exactly, including the +2 to FATE, with karta5 and POD5_lico as
        // its objects.
        if (Card == 5)
        {
            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 2; } else if (His_pod_kol == 2) { His_pod2 = 2; }
            else if (His_pod_kol == 3) { His_pod3 = 2; } else if (His_pod_kol == 4) { His_pod4 = 2; }
            else if (His_pod_kol == 5) { His_pod5 = 2; } else if (His_pod_kol == 6) { His_pod6 = 2; }
            else if (His_pod_kol == 7) { His_pod7 = 2; } else if (His_pod_kol == 8) { His_pod8 = 2; }
            else if (His_pod_kol == 9) { His_pod9 = 2; } else if (His_pod_kol == 10) { His_pod10 = 2; }
            Povezlo.GetComponent<AudioSource>().Play();
            GlobalSet.FATE = GlobalSet.FATE + 2;
            karta5.GetComponent<Animator>().SetBool("epic", true);
            POD5_lico.SetActive(false);
            // Shares key POD2k with card 4.
            if (FBPP.GetInt("POD2k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD2k", 1);

            }

        }





        // Cards 6 and 7 form group 3, history code 3. They raise the RAZ value of the current
        // hero.
        if (Card == 6)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 3; } else if (His_pod_kol == 2) { His_pod2 = 3; }
            else if (His_pod_kol == 3) { His_pod3 = 3; } else if (His_pod_kol == 4) { His_pod4 = 3; }
            else if (His_pod_kol == 5) { His_pod5 = 3; } else if (His_pod_kol == 6) { His_pod6 = 3; }
            else if (His_pod_kol == 7) { His_pod7 = 3; } else if (His_pod_kol == 8) { His_pod8 = 3; }
            else if (His_pod_kol == 9) { His_pod9 = 3; } else if (His_pod_kol == 10) { His_pod10 = 3; }
            // The Razum sound is also used by cards 8 and 9.
            Razum.GetComponent<AudioSource>().Play();

            // Only the stat of the hero chosen by HERO rises by 3. For example, HERO 3 with
            // RAZ_Med 2 ends with 5. With HERO outside 1 to 4, the sound, history and animation
            // still happen, but no stat changes.
            if (GlobalSet.HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 3; }

            if (GlobalSet.HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 3; }

            if (GlobalSet.HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 3; }

            if (GlobalSet.HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 3; }

            karta6.GetComponent<Animator>().SetBool("epic", true);
            POD6_lico.SetActive(false);
            // Group 3 uses key POD3k.
            if (FBPP.GetInt("POD3k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD3k", 1);

            }


        }





        // Card 7 gives the same +3 RAZ to the current hero as card 6.
        if (Card == 7)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 3; } else if (His_pod_kol == 2) { His_pod2 = 3; }
            else if (His_pod_kol == 3) { His_pod3 = 3; } else if (His_pod_kol == 4) { His_pod4 = 3; }
            else if (His_pod_kol == 5) { His_pod5 = 3; } else if (His_pod_kol == 6) { His_pod6 = 3; }
            else if (His_pod_kol == 7) { His_pod7 = 3; } else if (His_pod_kol == 8) { His_pod8 = 3; }
            else if (His_pod_kol == 9) { His_pod9 = 3; } else if (His_pod_kol == 10) { His_pod10 = 3; }
            Razum.GetComponent<AudioSource>().Play();
            if (GlobalSet.HERO == 1) { GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap + 3; }

            if (GlobalSet.HERO == 2) { GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing + 3; }

            if (GlobalSet.HERO == 3) { GlobalSet.RAZ_Med = GlobalSet.RAZ_Med + 3; }

            if (GlobalSet.HERO == 4) { GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil + 3; }

            karta7.GetComponent<Animator>().SetBool("epic", true);
            POD7_lico.SetActive(false);
            // Shares key POD3k with card 6.
            if (FBPP.GetInt("POD3k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD3k", 1);

            }


        }





        // Cards 8 and 9 form group 4, code 4. They play the Razum sound but leave their effect to
        // Moral.Moral_Act.
        if (Card == 8)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 4; } else if (His_pod_kol == 2) { His_pod2 = 4; }
            else if (His_pod_kol == 3) { His_pod3 = 4; } else if (His_pod_kol == 4) { His_pod4 = 4; }
            else if (His_pod_kol == 5) { His_pod5 = 4; } else if (His_pod_kol == 6) { His_pod6 = 4; }
            else if (His_pod_kol == 7) { His_pod7 = 4; } else if (His_pod_kol == 8) { His_pod8 = 4; }
            else if (His_pod_kol == 9) { His_pod9 = 4; } else if (His_pod_kol == 10) { His_pod10 = 4; }
            Razum.GetComponent<AudioSource>().Play();
            // The call takes no arguments, and this block changes no GlobalSet value itself.
            Moral.Moral_Act();
            karta8.GetComponent<Animator>().SetBool("epic", true);
            POD8_lico.SetActive(false);
            // Group 4 uses key POD4k.
            if (FBPP.GetInt("POD4k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD4k", 1);

            }


        }





        // Card 9 repeats card 8, with karta9 and POD9_lico as its objects.
        if (Card == 9)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 4; } else if (His_pod_kol == 2) { His_pod2 = 4; }
            else if (His_pod_kol == 3) { His_pod3 = 4; } else if (His_pod_kol == 4) { His_pod4 = 4; }
            else if (His_pod_kol == 5) { His_pod5 = 4; } else if (His_pod_kol == 6) { His_pod6 = 4; }
            else if (His_pod_kol == 7) { His_pod7 = 4; } else if (His_pod_kol == 8) { His_pod8 = 4; }
            else if (His_pod_kol == 9) { His_pod9 = 4; } else if (His_pod_kol == 10) { His_pod10 = 4; }
            Razum.GetComponent<AudioSource>().Play();
            Moral.Moral_Act();
            karta9.GetComponent<Animator>().SetBool("epic", true);
            POD9_lico.SetActive(false);
            if (FBPP.GetInt("POD4k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD4k", 1);

            }


        }





        // Cards 10 and 11 form group 5, code 5. They raise the SILA value of the current hero by
        // 2.
        if (Card == 10)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 5; } else if (His_pod_kol == 2) { His_pod2 = 5; }
            else if (His_pod_kol == 3) { His_pod3 = 5; } else if (His_pod_kol == 4) { His_pod4 = 5; }
            else if (His_pod_kol == 5) { His_pod5 = 5; } else if (His_pod_kol == 6) { His_pod6 = 5; }
            else if (His_pod_kol == 7) { His_pod7 = 5; } else if (His_pod_kol == 8) { His_pod8 = 5; }
            else if (His_pod_kol == 9) { His_pod9 = 5; } else if (His_pod_kol == 10) { His_pod10 = 5; }
            Sila.GetComponent<AudioSource>().Play();

            // PUSTOTA is overwritten with the new SILA, not raised by 2. With SILA_Cap 4 and
            // PUSTOTA_CUP 1, the result is SILA_Cap 6 and PUSTOTA_CUP 6. The add has to come
            // first, or PUSTOTA would get the old value.
            if (GlobalSet.HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap + 2; GlobalSet.PUSTOTA_CUP = GlobalSet.SILA_Cap; ; }

            // The same add-then-copy order applies for HERO 2, using SILA_Ing and PUSTOTA_INJ.
            if (GlobalSet.HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing + 2; GlobalSet.PUSTOTA_INJ = GlobalSet.SILA_Ing; }

            if (GlobalSet.HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med + 2; GlobalSet.PUSTOTA_MED = GlobalSet.SILA_Med; }

            if (GlobalSet.HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil + 2; GlobalSet.PUSTOTA_PIL = GlobalSet.SILA_Pil; }

            karta10.GetComponent<Animator>().SetBool("epic", true);
            POD10_lico.SetActive(false);
            // Group 5 uses key POD5k.
            if (FBPP.GetInt("POD5k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD5k", 1);

            }


        }





        // Card 11 matches card 10, including the copy of SILA into PUSTOTA.
        if (Card == 11)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 5; } else if (His_pod_kol == 2) { His_pod2 = 5; }
            else if (His_pod_kol == 3) { His_pod3 = 5; } else if (His_pod_kol == 4) { His_pod4 = 5; }
            else if (His_pod_kol == 5) { His_pod5 = 5; } else if (His_pod_kol == 6) { His_pod6 = 5; }
            else if (His_pod_kol == 7) { His_pod7 = 5; } else if (His_pod_kol == 8) { His_pod8 = 5; }
            else if (His_pod_kol == 9) { His_pod9 = 5; } else if (His_pod_kol == 10) { His_pod10 = 5; }
            Sila.GetComponent<AudioSource>().Play();

            // Same +2 and copy as card 10 for each hero.
            if (GlobalSet.HERO == 1) { GlobalSet.SILA_Cap = GlobalSet.SILA_Cap + 2; GlobalSet.PUSTOTA_CUP = GlobalSet.SILA_Cap; ; }

            if (GlobalSet.HERO == 2) { GlobalSet.SILA_Ing = GlobalSet.SILA_Ing + 2; GlobalSet.PUSTOTA_INJ = GlobalSet.SILA_Ing; }

            if (GlobalSet.HERO == 3) { GlobalSet.SILA_Med = GlobalSet.SILA_Med + 2; GlobalSet.PUSTOTA_MED = GlobalSet.SILA_Med; }

            if (GlobalSet.HERO == 4) { GlobalSet.SILA_Pil = GlobalSet.SILA_Pil + 2; GlobalSet.PUSTOTA_PIL = GlobalSet.SILA_Pil; }

            karta11.GetComponent<Animator>().SetBool("epic", true);
            POD11_lico.SetActive(false);
            if (FBPP.GetInt("POD5k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD5k", 1);

            }


        }





        // Cards 12 and 13 form group 6, code 6. They share the Sila sound with cards 10 and 11 but
        // leave their effect to Voodush.Voodush_Act.
        if (Card == 12)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 6; } else if (His_pod_kol == 2) { His_pod2 = 6; }
            else if (His_pod_kol == 3) { His_pod3 = 6; } else if (His_pod_kol == 4) { His_pod4 = 6; }
            else if (His_pod_kol == 5) { His_pod5 = 6; } else if (His_pod_kol == 6) { His_pod6 = 6; }
            else if (His_pod_kol == 7) { His_pod7 = 6; } else if (His_pod_kol == 8) { His_pod8 = 6; }
            else if (His_pod_kol == 9) { His_pod9 = 6; } else if (His_pod_kol == 10) { His_pod10 = 6; }
            Sila.GetComponent<AudioSource>().Play();
            Voodush.Voodush_Act();
            karta12.GetComponent<Animator>().SetBool("epic", true);
            POD12_lico.SetActive(false);
            // Group 6 uses key POD6k.
            if (FBPP.GetInt("POD6k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD6k", 1);

            }


        }





        // Card 13 repeats card 12, with karta13 and POD13_lico as its objects.
        if (Card == 13)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 6; } else if (His_pod_kol == 2) { His_pod2 = 6; }
            else if (His_pod_kol == 3) { His_pod3 = 6; } else if (His_pod_kol == 4) { His_pod4 = 6; }
            else if (His_pod_kol == 5) { His_pod5 = 6; } else if (His_pod_kol == 6) { His_pod6 = 6; }
            else if (His_pod_kol == 7) { His_pod7 = 6; } else if (His_pod_kol == 8) { His_pod8 = 6; }
            else if (His_pod_kol == 9) { His_pod9 = 6; } else if (His_pod_kol == 10) { His_pod10 = 6; }
            Sila.GetComponent<AudioSource>().Play();
            Voodush.Voodush_Act();
            karta13.GetComponent<Animator>().SetBool("epic", true);
            POD13_lico.SetActive(false);
            if (FBPP.GetInt("POD6k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD6k", 1);

            }


        }





        // Cards 14 and 15 form group 7, code 7. They raise the HP of the current hero by 3.
        if (Card == 14)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 7; } else if (His_pod_kol == 2) { His_pod2 = 7; }
            else if (His_pod_kol == 3) { His_pod3 = 7; } else if (His_pod_kol == 4) { His_pod4 = 7; }
            else if (His_pod_kol == 5) { His_pod5 = 7; } else if (His_pod_kol == 6) { His_pod6 = 7; }
            else if (His_pod_kol == 7) { His_pod7 = 7; } else if (His_pod_kol == 8) { His_pod8 = 7; }
            else if (His_pod_kol == 9) { His_pod9 = 7; } else if (His_pod_kol == 10) { His_pod10 = 7; }
            HP.GetComponent<AudioSource>().Play();

            // For example, HERO 1 with HP_Cap 7 ends with 10. This method applies no upper limit.
            if (GlobalSet.HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 3; }

            if (GlobalSet.HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 3; }

            if (GlobalSet.HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 3; }

            if (GlobalSet.HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 3; }

            karta14.GetComponent<Animator>().SetBool("epic", true);
            POD14_lico.SetActive(false);
            // Group 7 uses key POD7k.
            if (FBPP.GetInt("POD7k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD7k", 1);

            }


        }





        // Card 15 gives the same +3 HP as card 14.
        if (Card == 15)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 7; } else if (His_pod_kol == 2) { His_pod2 = 7; }
            else if (His_pod_kol == 3) { His_pod3 = 7; } else if (His_pod_kol == 4) { His_pod4 = 7; }
            else if (His_pod_kol == 5) { His_pod5 = 7; } else if (His_pod_kol == 6) { His_pod6 = 7; }
            else if (His_pod_kol == 7) { His_pod7 = 7; } else if (His_pod_kol == 8) { His_pod8 = 7; }
            else if (His_pod_kol == 9) { His_pod9 = 7; } else if (His_pod_kol == 10) { His_pod10 = 7; }
            HP.GetComponent<AudioSource>().Play();

            if (GlobalSet.HERO == 1) { GlobalSet.HP_Cap = GlobalSet.HP_Cap + 3; }

            if (GlobalSet.HERO == 2) { GlobalSet.HP_Ing = GlobalSet.HP_Ing + 3; }

            if (GlobalSet.HERO == 3) { GlobalSet.HP_Med = GlobalSet.HP_Med + 3; }

            if (GlobalSet.HERO == 4) { GlobalSet.HP_Pil = GlobalSet.HP_Pil + 3; }
            karta15.GetComponent<Animator>().SetBool("epic", true);
            POD15_lico.SetActive(false);
            if (FBPP.GetInt("POD7k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD7k", 1);

            }

        }





        // Cards 16 and 17 form group 8, code 8. They play the HP sound, but their effect is
        // Pomoch.Pomoch_Act rather than a stat change here.
        if (Card == 16)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 8; } else if (His_pod_kol == 2) { His_pod2 = 8; }
            else if (His_pod_kol == 3) { His_pod3 = 8; } else if (His_pod_kol == 4) { His_pod4 = 8; }
            else if (His_pod_kol == 5) { His_pod5 = 8; } else if (His_pod_kol == 6) { His_pod6 = 8; }
            else if (His_pod_kol == 7) { His_pod7 = 8; } else if (His_pod_kol == 8) { His_pod8 = 8; }
            else if (His_pod_kol == 9) { His_pod9 = 8; } else if (His_pod_kol == 10) { His_pod10 = 8; }
            HP.GetComponent<AudioSource>().Play();
            Pomoch.Pomoch_Act();
            karta16.GetComponent<Animator>().SetBool("epic", true);
            POD16_lico.SetActive(false);
            // Group 8 uses key POD8k.
            if (FBPP.GetInt("POD8k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD8k", 1);

            }


        }





        // Card 17 repeats card 16, with karta17 and POD17_lico as its objects.
        if (Card == 17)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 8; } else if (His_pod_kol == 2) { His_pod2 = 8; }
            else if (His_pod_kol == 3) { His_pod3 = 8; } else if (His_pod_kol == 4) { His_pod4 = 8; }
            else if (His_pod_kol == 5) { His_pod5 = 8; } else if (His_pod_kol == 6) { His_pod6 = 8; }
            else if (His_pod_kol == 7) { His_pod7 = 8; } else if (His_pod_kol == 8) { His_pod8 = 8; }
            else if (His_pod_kol == 9) { His_pod9 = 8; } else if (His_pod_kol == 10) { His_pod10 = 8; }
            HP.GetComponent<AudioSource>().Play();
            Pomoch.Pomoch_Act();
            karta17.GetComponent<Animator>().SetBool("epic", true);
            POD17_lico.SetActive(false);
            if (FBPP.GetInt("POD8k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD8k", 1);

            }


        }





        // Cards 18 and 19 form group 9, code 9. They add one to GlobalSet.EDA, a single shared
        // value that does not depend on HERO.
        if (Card == 18)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 9; } else if (His_pod_kol == 2) { His_pod2 = 9; }
            else if (His_pod_kol == 3) { His_pod3 = 9; } else if (His_pod_kol == 4) { His_pod4 = 9; }
            else if (His_pod_kol == 5) { His_pod5 = 9; } else if (His_pod_kol == 6) { His_pod6 = 9; }
            else if (His_pod_kol == 7) { His_pod7 = 9; } else if (His_pod_kol == 8) { His_pod8 = 9; }
            else if (His_pod_kol == 9) { His_pod9 = 9; } else if (His_pod_kol == 10) { His_pod10 = 9; }
            EDA.GetComponent<AudioSource>().Play();
            // For example, EDA 2 becomes 3. The same +1 happens whichever hero is active.
            GlobalSet.EDA = GlobalSet.EDA + 1;
            karta18.GetComponent<Animator>().SetBool("epic", true);
            POD18_lico.SetActive(false);
            if (FBPP.GetInt("POD9k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD9k", 1);

            }


        }





        // Card 19 matches card 18.
        if (Card == 19)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 9; } else if (His_pod_kol == 2) { His_pod2 = 9; }
            else if (His_pod_kol == 3) { His_pod3 = 9; } else if (His_pod_kol == 4) { His_pod4 = 9; }
            else if (His_pod_kol == 5) { His_pod5 = 9; } else if (His_pod_kol == 6) { His_pod6 = 9; }
            else if (His_pod_kol == 7) { His_pod7 = 9; } else if (His_pod_kol == 8) { His_pod8 = 9; }
            else if (His_pod_kol == 9) { His_pod9 = 9; } else if (His_pod_kol == 10) { His_pod10 = 9; }
            EDA.GetComponent<AudioSource>().Play();
            GlobalSet.EDA = GlobalSet.EDA + 1;
            karta19.GetComponent<Animator>().SetBool("epic", true);
            POD19_lico.SetActive(false);
            if (FBPP.GetInt("POD9k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD9k", 1);

            }


        }





        // Cards 20 and 21 form group 10, code 10. Their only effect is Reanimatsiiua.Reanim_ACT.
        // Unlike most groups, this block plays no sound of its own.
        if (Card == 20)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 10; } else if (His_pod_kol == 2) { His_pod2 = 10; }
            else if (His_pod_kol == 3) { His_pod3 = 10; } else if (His_pod_kol == 4) { His_pod4 = 10; }
            else if (His_pod_kol == 5) { His_pod5 = 10; } else if (His_pod_kol == 6) { His_pod6 = 10; }
            else if (His_pod_kol == 7) { His_pod7 = 10; } else if (His_pod_kol == 8) { His_pod8 = 10; }
            else if (His_pod_kol == 9) { His_pod9 = 10; } else if (His_pod_kol == 10) { His_pod10 = 10; }
            Reanimatsiiua.Reanim_ACT();
            karta20.GetComponent<Animator>().SetBool("epic", true);
            POD20_lico.SetActive(false);
            // Group 10 uses key POD10k. The key number follows the group, not the card, so the
            // keys stop at 13 although the cards go up to 27.
            if (FBPP.GetInt("POD10k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD10k", 1);

            }


        }





        // Card 21 repeats card 20.
        if (Card == 21)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 10; } else if (His_pod_kol == 2) { His_pod2 = 10; }
            else if (His_pod_kol == 3) { His_pod3 = 10; } else if (His_pod_kol == 4) { His_pod4 = 10; }
            else if (His_pod_kol == 5) { His_pod5 = 10; } else if (His_pod_kol == 6) { His_pod6 = 10; }
            else if (His_pod_kol == 7) { His_pod7 = 10; } else if (His_pod_kol == 8) { His_pod8 = 10; }
            else if (His_pod_kol == 9) { His_pod9 = 10; } else if (His_pod_kol == 10) { His_pod10 = 10; }
            Reanimatsiiua.Reanim_ACT();
            karta21.GetComponent<Animator>().SetBool("epic", true);
            POD21_lico.SetActive(false);
            if (FBPP.GetInt("POD10k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD10k", 1);

            }


        }





        // Cards 22 and 23 form group 11, code 11. They change the turn-related HOD and Prijok
        // flags of the current hero.
        if (Card == 22)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 11; } else if (His_pod_kol == 2) { His_pod2 = 11; }
            else if (His_pod_kol == 3) { His_pod3 = 11; } else if (His_pod_kol == 4) { His_pod4 = 11; }
            else if (His_pod_kol == 5) { His_pod5 = 11; } else if (His_pod_kol == 6) { His_pod6 = 11; }
            else if (His_pod_kol == 7) { His_pod7 = 11; } else if (His_pod_kol == 8) { His_pod8 = 11; }
            else if (His_pod_kol == 9) { His_pod9 = 11; } else if (His_pod_kol == 10) { His_pod10 = 11; }

            // The hero's HOD flag is cleared and its Prijok flag is set. Because this is an
            // else-if chain, only one hero's pair is touched when HERO is 1 to 4, and none
            // otherwise.
            if (GlobalSet.HERO == 1) { GlobalSet.HOD_CUP = false; GlobalSet.Prijok_CUP = true; }

            else if (GlobalSet.HERO == 2) { GlobalSet.HOD_ING = false; GlobalSet.Prijok_ING = true; }

            else if (GlobalSet.HERO == 3) { GlobalSet.HOD_MED = false; GlobalSet.Prijok_MED = true; }

            else if (GlobalSet.HERO == 4) { GlobalSet.HOD_PIL = false; GlobalSet.Prijok_PIL = true; }

            karta22.GetComponent<Animator>().SetBool("epic", true);
            POD22_lico.SetActive(false);
            if (FBPP.GetInt("POD11k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD11k", 1);

            }


        }





        // Card 23 repeats card 22, with karta23 and POD23_lico as its objects.
        if (Card == 23)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 11; } else if (His_pod_kol == 2) { His_pod2 = 11; }
            else if (His_pod_kol == 3) { His_pod3 = 11; } else if (His_pod_kol == 4) { His_pod4 = 11; }
            else if (His_pod_kol == 5) { His_pod5 = 11; } else if (His_pod_kol == 6) { His_pod6 = 11; }
            else if (His_pod_kol == 7) { His_pod7 = 11; } else if (His_pod_kol == 8) { His_pod8 = 11; }
            else if (His_pod_kol == 9) { His_pod9 = 11; } else if (His_pod_kol == 10) { His_pod10 = 11; }

            if (GlobalSet.HERO == 1) { GlobalSet.HOD_CUP = false; GlobalSet.Prijok_CUP = true; }

            else if (GlobalSet.HERO == 2) { GlobalSet.HOD_ING = false; GlobalSet.Prijok_ING = true; }

            else if (GlobalSet.HERO == 3) { GlobalSet.HOD_MED = false; GlobalSet.Prijok_MED = true; }

            else if (GlobalSet.HERO == 4) { GlobalSet.HOD_PIL = false; GlobalSet.Prijok_PIL = true; }

            karta23.GetComponent<Animator>().SetBool("epic", true);
            POD23_lico.SetActive(false);
            if (FBPP.GetInt("POD11k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD11k", 1);

            }


        }





        // Cards 24 and 25 form group 12, code 12. They show the NotToDay object and mark the
        // current hero in this object's NotTuday fields, not in GlobalSet.
        if (Card == 24)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 12; } else if (His_pod_kol == 2) { His_pod2 = 12; }
            else if (His_pod_kol == 3) { His_pod3 = 12; } else if (His_pod_kol == 4) { His_pod4 = 12; }
            else if (His_pod_kol == 5) { His_pod5 = 12; } else if (His_pod_kol == 6) { His_pod6 = 12; }
            else if (His_pod_kol == 7) { His_pod7 = 12; } else if (His_pod_kol == 8) { His_pod8 = 12; }
            else if (His_pod_kol == 9) { His_pod9 = 12; } else if (His_pod_kol == 10) { His_pod10 = 12; }
            Povezlo.GetComponent<AudioSource>().Play();
            // NotToDay becomes visible before HERO is checked, so it shows even when none of the
            // hero flags below is set.
            NotToDay.SetActive(true);

            // Only the flag for the current hero is set. Flags already true for other heroes stay
            // as they are.
            if (GlobalSet.HERO == 1) { NotTuday_cup = true; }

            if (GlobalSet.HERO == 2) { NotTuday_ing = true; }

            if (GlobalSet.HERO == 3) { NotTuday_med = true; }

            if (GlobalSet.HERO == 4) { NotTuday_pil = true; }

            karta24.GetComponent<Animator>().SetBool("epic", true);
            POD24_lico.SetActive(false);
            if (FBPP.GetInt("POD12k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD12k", 1);

            }


        }





        // Card 25 repeats card 24, including the shared Povezlo sound and NotToDay display.
        if (Card == 25)
        {

            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 12; } else if (His_pod_kol == 2) { His_pod2 = 12; }
            else if (His_pod_kol == 3) { His_pod3 = 12; } else if (His_pod_kol == 4) { His_pod4 = 12; }
            else if (His_pod_kol == 5) { His_pod5 = 12; } else if (His_pod_kol == 6) { His_pod6 = 12; }
            else if (His_pod_kol == 7) { His_pod7 = 12; } else if (His_pod_kol == 8) { His_pod8 = 12; }
            else if (His_pod_kol == 9) { His_pod9 = 12; } else if (His_pod_kol == 10) { His_pod10 = 12; }
            Povezlo.GetComponent<AudioSource>().Play();
            NotToDay.SetActive(true);

            if (GlobalSet.HERO == 1) { NotTuday_cup = true; }

            if (GlobalSet.HERO == 2) { NotTuday_ing = true; }

            if (GlobalSet.HERO == 3) { NotTuday_med = true; }

            if (GlobalSet.HERO == 4) { NotTuday_pil = true; }

            karta25.GetComponent<Animator>().SetBool("epic", true);
            POD25_lico.SetActive(false);
            if (FBPP.GetInt("POD12k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD12k", 1);

            }


        }





        // Cards 26 and 27 form group 13, the last history code. They call Avtoremont_void on
        // AvtoRv2, a different component from the avtoremont used by cards 1 to 3.
        if (Card == 26)
        {
            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 13; } else if (His_pod_kol == 2) { His_pod2 = 13; }
            else if (His_pod_kol == 3) { His_pod3 = 13; } else if (His_pod_kol == 4) { His_pod4 = 13; }
            else if (His_pod_kol == 5) { His_pod5 = 13; } else if (His_pod_kol == 6) { His_pod6 = 13; }
            else if (His_pod_kol == 7) { His_pod7 = 13; } else if (His_pod_kol == 8) { His_pod8 = 13; }
            else if (His_pod_kol == 9) { His_pod9 = 13; } else if (His_pod_kol == 10) { His_pod10 = 13; }
            AvtoRv2.Avtoremont_void();
            karta26.GetComponent<Animator>().SetBool("epic", true);
            POD26_lico.SetActive(false);
            // Group 13 uses key POD13k, the last of the progress keys.
            if (FBPP.GetInt("POD13k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD13k", 1);

            }


        }





        // Card 27 is the last card handled. It repeats card 26 with karta27 and POD27_lico as its
        // objects.
        if (Card == 27)
        {
            His_pod_kol = His_pod_kol + 1;
            if (His_pod_kol == 1) { His_pod1 = 13; } else if (His_pod_kol == 2) { His_pod2 = 13; }
            else if (His_pod_kol == 3) { His_pod3 = 13; } else if (His_pod_kol == 4) { His_pod4 = 13; }
            else if (His_pod_kol == 5) { His_pod5 = 13; } else if (His_pod_kol == 6) { His_pod6 = 13; }
            else if (His_pod_kol == 7) { His_pod7 = 13; } else if (His_pod_kol == 8) { His_pod8 = 13; }
            else if (His_pod_kol == 9) { His_pod9 = 13; } else if (His_pod_kol == 10) { His_pod10 = 13; }
            AvtoRv2.Avtoremont_void();
            karta27.GetComponent<Animator>().SetBool("epic", true);
            POD27_lico.SetActive(false);
            if (FBPP.GetInt("POD13k", 0) == 0)
            {
                Steam_Achi.Achi_PODSTAT();
                FBPP.SetInt("POD13k", 1);

            }


        }


    }


}
