/*
 * Adds one to the RAZ_ counter of the hero selected by GlobalSet.HERO (1 Cap, 2 Ing, 3 Med, 4
 * Pil). It also adds one to the RAZ_ counter of every other hero whose _Plase value equals that
 * hero's. Example: with HERO 2 and CAP_Plase equal to ING_Plase, RAZ_Ing and RAZ_Cap each rise by
 * 1, while RAZ_Med and RAZ_Pil rise only if their places match as well. Any other HERO value
 * changes nothing, and the counters have no upper bound here.
 */
using Input = UnityEngine.Input;
using KeyCode = UnityEngine.KeyCode;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class Moral : MonoBehaviour
{
    /// <summary>
    /// Holds the HERO value read on the last Moral_Act call.
    /// </summary>
    public int hero;
    public void Moral_Act()
    {
        hero = GlobalSet.HERO;
        if (hero == 1)
        {
            GlobalSet.RAZ_Cap++;
            if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.RAZ_Ing++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.RAZ_Med++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase)
            {
                GlobalSet.RAZ_Pil++;
            }
        }
        else if (hero == 2)
        {
            GlobalSet.RAZ_Ing++;
            if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.RAZ_Cap++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.RAZ_Med++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase)
            {
                GlobalSet.RAZ_Pil++;
            }
        }
        else if (hero == 3)
        {
            GlobalSet.RAZ_Med++;
            if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.RAZ_Cap++;
            }
            if (GlobalSet.ING_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.RAZ_Ing++;
            }
            if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase)
            {
                GlobalSet.RAZ_Pil++;
            }
        }
        else if (hero == 4)
        {
            GlobalSet.RAZ_Pil++;
            if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.RAZ_Cap++;
            }
            if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.RAZ_Med++;
            }
            if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase)
            {
                GlobalSet.RAZ_Ing++;
            }
        }
    }
}
