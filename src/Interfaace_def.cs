/*
 * Whenever its GameObject is enabled, clears the "enter" bool on the Animators of four referenced
 * objects.
 */
using UnityEngine;

public class Interfaace_def : MonoBehaviour

{
    public GameObject int1, int2, int3, int4;

    public void OnEnable()
    {
        int1.GetComponent<Animator>().SetBool("enter", false);
        int2.GetComponent<Animator>().SetBool("enter", false);
        int3.GetComponent<Animator>().SetBool("enter", false);
        int4.GetComponent<Animator>().SetBool("enter", false);
    }
}
