/*
 * Two seconds after being enabled, reveals one of ten cards chosen by a stored history value.
 * story_card picks which of Vibor_BED.His_bez1 to His_bez10 to read, and that value, 1 to 10,
 * selects card1 to card10. Disabling hides all ten.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Story_card2 : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector to choose the history slot, 1 to 10. Outside that range his_bez is left
    /// unchanged, so the card shown depends on its earlier or Inspector value.
    /// </summary>
    public float story_card;
    public float his_bez;
    public GameObject card1;
    public GameObject card2;
    public GameObject card3;
    public GameObject card4;
    public GameObject card5;
    public GameObject card6;
    public GameObject card7;
    public GameObject card8;
    public GameObject card9;
    public GameObject card10;
    private void OnEnable()
    {
        StartCoroutine(Open_card());
    }
    IEnumerator Open_card()
    {

        // The delay runs before the history value is read, so a value changed during those two
        // seconds is the one displayed.
        yield return new WaitForSeconds(2f);
        if (story_card == 1)
        {
            his_bez = Vibor_BED.His_bez1;
        }
        else if (story_card == 2)
        {
            his_bez = Vibor_BED.His_bez2;
        }
        else if (story_card == 3)
        {
            his_bez = Vibor_BED.His_bez3;
        }
        else if (story_card == 4)
        {
            his_bez = Vibor_BED.His_bez4;
        }
        else if (story_card == 5)
        {
            his_bez = Vibor_BED.His_bez5;
        }
        else if (story_card == 6)
        {
            his_bez = Vibor_BED.His_bez6;
        }
        else if (story_card == 7)
        {
            his_bez = Vibor_BED.His_bez7;
        }
        else if (story_card == 8)
        {
            his_bez = Vibor_BED.His_bez8;
        }
        else if (story_card == 9)
        {
            his_bez = Vibor_BED.His_bez9;
        }
        else if (story_card == 10)
        {
            his_bez = Vibor_BED.His_bez10;
        }

        // Only one card is activated; for example, a stored value of 4 shows card4. Values outside
        // 1 to 10 show nothing.
        if (his_bez == 1)
        {
            card1.SetActive(true);
        }
        else if (his_bez == 2)
        {
            card2.SetActive(true);
        }
        else if (his_bez == 3)
        {
            card3.SetActive(true);
        }
        else if (his_bez == 4)
        {
            card4.SetActive(true);
        }
        else if (his_bez == 5)
        {
            card5.SetActive(true);
        }
        else if (his_bez == 6)
        {
            card6.SetActive(true);
        }
        else if (his_bez == 7)
        {
            card7.SetActive(true);
        }
        else if (his_bez == 8)
        {
            card8.SetActive(true);
        }
        else if (his_bez == 9)
        {
            card9.SetActive(true);
        }
        else if (his_bez == 10)
        {
            card10.SetActive(true);
        }
    }
    /// <summary>
    /// Hides every card, so the next enable starts with none showing and reveals a single fresh
    /// one.
    /// </summary>
    private void OnDisable()
    {
        card1.SetActive(false);
        card2.SetActive(false);
        card3.SetActive(false);
        card4.SetActive(false);
        card5.SetActive(false);
        card6.SetActive(false);
        card7.SetActive(false);
        card8.SetActive(false);
        card9.SetActive(false);
        card10.SetActive(false);
        StopCoroutine(Open_card());
    }
}
