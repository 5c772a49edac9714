/*
 * Shows exactly one of twelve panel objects at a time. Each numbered public method activates the
 * POD field of its number and deactivates the other eleven, so whichever method ran last decides
 * the visible panel. The class keeps no other state, and calls can come in any order.
 */
using UnityEngine;
using UnityEngine.UI;

public class SPRAVKA : MonoBehaviour
{
    /// <summary>
    /// Twelve panels assigned in the Inspector. All twelve must be set because every method touches
    /// every one of them; a field left unassigned makes the call throw at that line, after the
    /// earlier lines have already switched their panels.
    /// </summary>
    public GameObject POD1, POD2, POD3, POD4, POD5, POD6, POD7, POD8, POD9, POD10, POD11, POD12;

    /// <summary>
    /// Turns on POD1 and turns off POD2 through POD12; calling it again while POD1 is already shown
    /// leaves the same state.
    /// </summary>
    public void Vibor1()
    {
        // The chosen panel is switched on before the others are switched off, so within this call
        // two panels can briefly be active at once; only the state at the end of the method
        // counts.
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
    }
    /// <summary>
    /// Same pattern with POD2 as the only active panel. The position of the single true call
    /// matches the method number, and that is the line to change if panels are reordered.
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
        POD11.SetActive(false);
        POD12.SetActive(false);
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
    }

    /// <summary>
    /// Vibor4 through Vibor12 repeat the pattern for the panel of their number. Adding a thirteenth
    /// panel means a new field plus a false line for it in every method; otherwise the new panel
    /// would stay visible beside the chosen one.
    /// </summary>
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
        POD11.SetActive(false);
        POD12.SetActive(false);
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
    }
    /// <summary>
    /// Shows the last panel, POD12, and hides POD1 through POD11.
    /// </summary>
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
    }
}
