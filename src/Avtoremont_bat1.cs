/*
 * Subtracts Rem_card from the "Remont" Animator integer on Otdel and hides Batoon; for example,
 * Rem_act 3 with Rem_card 2 leaves 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Avtoremont_bat1 : MonoBehaviour
{
    public GameObject Otdel;
    Animator Remont;
    public int Rem_card;
    public int Rem_act;
    public GameObject Batoon;
    public void Avtoremont_Act()
    {
        Remont = Otdel.GetComponent<Animator>();
        Rem_act = Remont.GetInteger("Remont");
        Remont.SetInteger("Remont", Rem_act - Rem_card);
        Batoon.SetActive(false);
    }
}
