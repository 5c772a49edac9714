/*
 * Adds one to the HP_ value of the hero chosen by GlobalSet.HERO (1 Cap, 2 Ing, 3 Med, 4 Pil).
 * Each other hero whose _Plase equals the chosen hero's also gains one. Example: with HERO 4 and
 * MED_Plase equal to PIL_Plase, HP_Pil and HP_Med both rise by 1. A HERO outside 1 to 4 leaves
 * every value alone. Unlike Prodoljat, there is no cap at 6 here, so 6 becomes 7.
 */
using UnityEngine;

public class Pomoch : MonoBehaviour
{
    /// <summary>
    /// Holds the HERO value read on the last Pomoch_Act call.
    /// </summary>
    public int hero;
    public void Pomoch_Act()
    {
        hero = GlobalSet.HERO;
        if (hero == 1)
        {
            GlobalSet.HP_Cap++;
            if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.HP_Ing++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.HP_Med++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.HP_Pil++;
            }
        }
        else if (hero == 2)
        {
            GlobalSet.HP_Ing++;
            if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.HP_Cap++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.HP_Med++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.HP_Pil++;
            }
        }
        else if (hero == 3)
        {
            GlobalSet.HP_Med++;
            if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.HP_Cap++;
            }
            if (GlobalSet.ING_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.HP_Ing++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.HP_Pil++;
            }
        }
        else if (hero == 4)
        {
            GlobalSet.HP_Pil++;
            if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.HP_Cap++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.HP_Med++;
            }
            if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.HP_Ing++;
            }
        }
    }
}
