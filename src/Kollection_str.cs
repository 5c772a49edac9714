/*
 * Cycles six scene objects one step per call, with exactly one of them active. Vibor_str raises
 * the counter str, wraps 7 back to 1 and calls the matching VibörN, which activates PODN and
 * deactivates the rest. Those methods can also be called directly, but they do not update str.
 */
using UnityEngine;

public class Kollection_str : MonoBehaviour
{
    public GameObject POD1;
    public GameObject POD2;
    public GameObject POD3;
    public GameObject POD4;
    public GameObject POD5;
    public GameObject POD6;

    /// <summary>
    /// The counter starts at 1, but nothing activates POD1 on start. The first Vibor_str call moves
    /// the counter to 2 and shows POD2.
    /// </summary>
    public float str = 1;

    public void Vibor_str()
    {
        str = str + 1;

        // Only an exact 7 wraps. A value set outside 1 to 6, say 8, climbs past every branch, and
        // no object changes.
        if (str==7)
        {
            str = 1;
        }

        if (str == 1)
        {
            Vibor1();
        }
        else if (str == 2)
        {
            Vibor2();
        }
        else if (str == 3)
        {
            Vibor3();
        }
        else if (str == 4)
        {
            Vibor4();
        }
        else if (str == 5)
        {
            Vibor5();
        }
        else if (str == 6)
        {
            Vibor6();
        }

    }

    public void Vibor1()
    {
        POD1.SetActive(true);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);

    }
    public void Vibor2()
    {
        POD1.SetActive(false);
        POD2.SetActive(true);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);

    }
    public void Vibor3()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(true);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);

    }
    public void Vibor4()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(true);
        POD5.SetActive(false);
        POD6.SetActive(false);

    }
    public void Vibor5()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(true);
        POD6.SetActive(false);

    }
    public void Vibor6()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(true);
    }

}
