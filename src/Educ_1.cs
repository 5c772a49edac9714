/*
 * Sets the "dvigatel" integer on this object's own Animator to 1 when Active_Dvigatel is called.
 */
using UnityEngine;

public class Educ_1 : MonoBehaviour
{
    public GameObject dial1;
    Animator CameraAni;

    public float anima;

    public void Active_Dvigatel()
    {
        CameraAni = GetComponent<Animator>();
        CameraAni.SetInteger("dvigatel", 1);
    }
}
