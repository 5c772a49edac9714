/*
 * Switches among ten scene objects so that one of them is active at a time. Each VibörN method
 * activates PODN and deactivates the other nine. It works like the thirteen-object Kollection
 * switcher but has its own fields, so the two do not affect each other unless they point at the
 * same objects. No state is stored and nothing runs on start, so the first visible object is
 * whatever the scene set up.
 */
using UnityEngine;

public class Kollection1 : MonoBehaviour
{
    /// <summary>
    /// All ten fields must be assigned, because every method touches each of them. An unassigned
    /// field throws at its SetActive call and stops the rest of that method.
    /// </summary>
    public GameObject POD1;
    public GameObject POD2;
    public GameObject POD3;
    public GameObject POD4;
    public GameObject POD5;
    public GameObject POD6;
    public GameObject POD7;
    public GameObject POD8;
    public GameObject POD9;
    public GameObject POD10;



    /// <summary>
    /// Shows POD1 and hides POD2 to POD10. Repeating the call is harmless, since SetActive to the
    /// current state does nothing.
    /// </summary>
    public void Vibor1()
    {
        POD1.SetActive(true);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }
    /// <summary>
    /// Objects are switched in index order, so POD1 is disabled before POD2 is enabled. Any enable
    /// or disable callbacks on these objects run in that order.
    /// </summary>
    public void Vibor2()
    {
        POD1.SetActive(false);
        POD2.SetActive(true);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }
    public void Vibor3()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(true);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }
    public void Vibor4()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(true);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }
    public void Vibor5()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(true);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }
    public void Vibor6()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(true);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }

    public void Vibor7()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(true);
        POD8.SetActive(false);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }

    public void Vibor8()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(true);
        POD9.SetActive(false);
        POD10.SetActive(false);

    }

    public void Vibor9()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(true);
        POD10.SetActive(false);

    }
    public void Vibor10()
    {
        POD1.SetActive(false);
        POD2.SetActive(false);
        POD3.SetActive(false);
        POD4.SetActive(false);
        POD5.SetActive(false);
        POD6.SetActive(false);
        POD7.SetActive(false);
        POD8.SetActive(false);
        POD9.SetActive(false);
        // POD10 is the last index, so all nine others are switched off before it comes on. A new
        // object needs a field and a line in every method.
        POD10.SetActive(true);

    }
}
