/*
 * Raises the SILA counter in GlobalSet for the hero chosen by GlobalSet.HERO and for every other
 * hero whose _Plase value equals that hero's, then copies all four SILA values into the matching
 * PUSTOTA fields. The four branches share one shape, differing only in which hero's place is the
 * reference. The copy runs after the branches for any hero value, so an unknown HERO still
 * refreshes PUSTOTA without any increment.
 */
using UnityEngine;

public class Voodush : MonoBehaviour
{
    public int hero;
    public void Voodush_Act()
    {
        hero = GlobalSet.HERO;
        if (hero == 1) //жерский
        {
            GlobalSet.SILA_Cap++;
            if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.SILA_Ing++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.SILA_Med++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.SILA_Pil++;
            }
        }
        else if (hero == 2) //инжектор
        {
            // Example: with ING_Plase 3, CAP_Plase 3, MED_Plase 1 and PIL_Plase 3, SILA_Ing,
            // SILA_Cap and SILA_Pil each rise by one while SILA_Med stays.
            GlobalSet.SILA_Ing++;
            if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.SILA_Cap++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.SILA_Med++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.SILA_Pil++;
            }
        }
        else if (hero == 3) //медикус
        {
            GlobalSet.SILA_Med++;
            if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.SILA_Cap++;
            }
            if (GlobalSet.ING_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.SILA_Ing++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.SILA_Pil++;
            }
        }
        else if (hero == 4) //пилюля
        {
            GlobalSet.SILA_Pil++;
            if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.SILA_Cap++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.SILA_Med++;
            }
            if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.SILA_Ing++;
            }
        }
        // Done after the increments, so the PUSTOTA fields leave this call holding the same
        // numbers as their SILA sources.
        GlobalSet.PUSTOTA_CUP = GlobalSet.SILA_Cap;
        GlobalSet.PUSTOTA_INJ = GlobalSet.SILA_Ing;
        GlobalSet.PUSTOTA_MED = GlobalSet.SILA_Med;
        GlobalSet.PUSTOTA_PIL = GlobalSet.SILA_Pil;
    }
}
