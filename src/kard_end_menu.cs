/*
 * Shows which endings are unlocked and lets the player open one. On enable it shows GL_vop. For
 * each GlobalSet flag END1 to END3 that is true, it hides the matching _vop object and shows that
 * ending's button. Each Vibor_end method hides GL_vop and shows only its own END object.
 */
using UnityEngine;

public class kard_end_menu : MonoBehaviour
{
    public GameObject END1;
    public GameObject END2;
    public GameObject END3;

    public GameObject But_1;
    public GameObject But_2;
    public GameObject But_3;

    public GameObject GL_vop;

    public GameObject END1_vop;
    public GameObject END2_vop;
    public GameObject END3_vop;

    /// <summary>
    /// Nothing here hides a button again, so a button shown earlier stays shown.
    /// </summary>
    public void OnEnable()
    {
        GL_vop.SetActive(true);
        if(GlobalSet.END1)
        {
            END1_vop.SetActive(false);
            But_1.SetActive(true);
        }
        if (GlobalSet.END2)
        {
            END2_vop.SetActive(false);
            But_2.SetActive(true);
        }
        if (GlobalSet.END3)
        {
            END3_vop.SetActive(false);
            But_3.SetActive(true);
        }
    }

    public void Vibor_end1()
    {
        GL_vop.SetActive(false);
        END1.SetActive(true);
        END2.SetActive(false);
        END3.SetActive(false);
    }


    public void Vibor_end2()
    {
        GL_vop.SetActive(false);
        END2.SetActive(true);
        END3.SetActive(false);
        END1.SetActive(false);
    }

    public void Vibor_end3()
    {
        GL_vop.SetActive(false);
        END3.SetActive(true);
        END1.SetActive(false);
        END2.SetActive(false);
    }
}
