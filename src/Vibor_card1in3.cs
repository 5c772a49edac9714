/*
 * Copies this object's animator integer "NOM" into the static TACTIKA.ViborCard.
 */
using UnityEngine;

public class Vibor_card1in3 : MonoBehaviour
{
    public void vibor_card()
    {
       TACTIKA.ViborCard = GetComponent<Animator>().GetInteger("NOM");
    }
}
