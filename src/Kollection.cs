/*
 * Switches among thirteen scene objects so that exactly one of them is active at a time. Each
 * public V, or VariantN method (Vibor1 to Vibor13) activates PODN and deactivates the other
 * twelve, so whichever method ran last decides what is shown. The methods take no arguments and
 * are public, so Unity UI events can call them. The component keeps no state of its own: the
 * current choice lives only in the objects' active flags. Nothing runs on start, so what is
 * visible before the first call is whatever the scene set up.
 */
using Assets.SimpleLocalization;
using UnityEngine;

public class Kollection : MonoBehaviour
{
    /// <summary>
    /// Every POD field must be assigned in the Inspector, because each Vibor method calls SetActive
    /// on all thirteen. An unassigned one throws when a call reaches it, and the SetActive calls
    /// after it in that method do not run.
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
    public GameObject POD11;
    public GameObject POD12;
    public GameObject POD13;


    /// <summary>
    /// Shows POD1 only. Calling it again changes nothing, because SetActive with an object's
    /// current state does nothing.
    /// </summary>
    public void Vibor1()
    {
        // POD1 is switched on before the others go off. That means OnEnable on POD1's scripts runs
        // before OnDisable on the scripts of the object shown before.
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
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(false);

    }
    /// <summary>
    /// Same pattern with POD2 as the active one. To add a fourteenth object, add a field, add a
    /// false line to every existing method and add a new method like this one.
    /// </summary>
    public void Vibor2()
    {
        // Here POD1 goes off before POD2 comes on. Each method switches objects in index order, so
        // the line order decides which enable or disable callbacks run first.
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
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(false);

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
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(false);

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
        POD11.SetActive(false);

        POD12.SetActive(false);
        POD13.SetActive(false);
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
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(false);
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
        POD11.SetActive(false);

        POD12.SetActive(false);
        POD13.SetActive(false);
    }

    /// <summary>
    /// Shows POD7 only. POD1 to POD6 are switched off before it and POD8 to POD13 after it.
    /// </summary>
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
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(false);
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
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(false);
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
        POD11.SetActive(false);

        POD12.SetActive(false);
        POD13.SetActive(false);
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
        POD10.SetActive(true);
        POD11.SetActive(false);

        POD12.SetActive(false);
        POD13.SetActive(false);
    }
    public void Vibor11()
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
        POD10.SetActive(false);
        POD11.SetActive(true);

        POD12.SetActive(false);
        POD13.SetActive(false);
    }

    public void Vibor12()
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
        POD10.SetActive(false);
        POD11.SetActive(false);
        POD12.SetActive(true);
        POD13.SetActive(false);
    }

    /// <summary>
    /// Shows POD13 only. As the last index, every other object is switched off before it is
    /// switched on.
    /// </summary>
    public void Vibor13()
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
        POD10.SetActive(false);
        POD11.SetActive(false);
        POD12.SetActive(false);
        POD13.SetActive(true);
    }


}
