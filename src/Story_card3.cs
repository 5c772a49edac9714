/*
 * Counterpart of Story_card2 for the Vibor_POD history. Two seconds after enabling, story_card2
 * picks which of His_pod1 to His_pod10 to read, and that value picks one of thirteen cards, card1p
 * to card13p. Disabling hides all thirteen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Story_card3 : MonoBehaviour
{
    /// <summary>
    /// Inspector-set history slot, 1 to 10. Other values leave his_pod as it was before this run.
    /// </summary>
    public float story_card2;
    public float his_pod;
    public GameObject card1p;
    public GameObject card2p;
    public GameObject card3p;
    public GameObject card4p;
    public GameObject card5p;
    public GameObject card6p;
    public GameObject card7p;
    public GameObject card8p;
    public GameObject card9p;
    public GameObject card10p;
    /// <summary>
    /// card11p to card13p are reachable only through stored values 11 to 13, while the slot
    /// selector still reads just ten entries.
    /// </summary>
    public GameObject card11p;
    public GameObject card12p;
    public GameObject card13p;
    private void OnEnable()
    {
        StartCoroutine(Open_card());
    }
    IEnumerator Open_card()
    {

        // The value is read only after the two-second wait, not at enable time.
        yield return new WaitForSeconds(2f);
        if (story_card2 == 1)
        {
            his_pod = Vibor_POD.His_pod1;
        }
        else if (story_card2 == 2)
        {
            his_pod = Vibor_POD.His_pod2;
        }
        else if (story_card2 == 3)
        {
            his_pod = Vibor_POD.His_pod3;
        }
        else if (story_card2 == 4)
        {
            his_pod = Vibor_POD.His_pod4;
        }
        else if (story_card2 == 5)
        {
            his_pod = Vibor_POD.His_pod5;
        }
        else if (story_card2 == 6)
        {
            his_pod = Vibor_POD.His_pod6;
        }
        else if (story_card2 == 7)
        {
            his_pod = Vibor_POD.His_pod7;
        }
        else if (story_card2 == 8)
        {
            his_pod = Vibor_POD.His_pod8;
        }
        else if (story_card2 == 9)
        {
            his_pod = Vibor_POD.His_pod9;
        }
        else if (story_card2 == 10)
        {
            his_pod = Vibor_POD.His_pod10;
        }

        // Accepts 1 to 13, a wider range than Story_card2's ten cards. A stored 12 shows card12p,
        // while 0 or 14 shows nothing.
        if (his_pod == 1)
        {
            card1p.SetActive(true);
        }
        else if (his_pod == 2)
        {
            card2p.SetActive(true);
        }
        else if (his_pod == 3)
        {
            card3p.SetActive(true);
        }
        else if (his_pod == 4)
        {
            card4p.SetActive(true);
        }
        else if (his_pod == 5)
        {
            card5p.SetActive(true);
        }
        else if (his_pod == 6)
        {
            card6p.SetActive(true);
        }
        else if (his_pod == 7)
        {
            card7p.SetActive(true);
        }
        else if (his_pod == 8)
        {
            card8p.SetActive(true);
        }
        else if (his_pod == 9)
        {
            card9p.SetActive(true);
        }
        else if (his_pod == 10)
        {
            card10p.SetActive(true);
        }
        else if (his_pod == 11)
        {
            card11p.SetActive(true);
        }
        else if (his_pod == 12)
        {
            card12p.SetActive(true);
        }
        else if (his_pod == 13)
        {
            card13p.SetActive(true);
        }
    }
    /// <summary>
    /// Hides all thirteen, so a later enable shows only the card picked on that run.
    /// </summary>
    private void OnDisable()
    {
        card1p.SetActive(false);
        card2p.SetActive(false);
        card3p.SetActive(false);
        card4p.SetActive(false);
        card5p.SetActive(false);
        card6p.SetActive(false);
        card7p.SetActive(false);
        card8p.SetActive(false);
        card9p.SetActive(false);
        card10p.SetActive(false);
        card11p.SetActive(false);
        card12p.SetActive(false);
        card13p.SetActive(false);
        StopCoroutine(Open_card());
    }
}
