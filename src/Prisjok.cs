/*
 * Calls the cap_Muve move method for the hero picked by GlobalSet.HERO, then sets that hero's
 * Prijok_ flag in GlobalSet. A HERO outside 1 to 4 does nothing, and the move call always comes
 * before the flag is set.
 */
using UnityEngine;

public class Prisjok : MonoBehaviour
{
    public int hero;
    public Cap_muve cap_Muve;
    public void prisjok_act()
    {
        hero = GlobalSet.HERO;
        if (hero == 1)
        {
            cap_Muve.Batton_muve_CAP();
            GlobalSet.Prijok_CUP = true;
        }
        else if (hero == 2)
        {
            cap_Muve.Batton_muve_INJ();
            GlobalSet.Prijok_ING = true;
        }
        else if (hero == 3)
        {
            cap_Muve.Batton_muve_MED();
            GlobalSet.Prijok_MED = true;
        }
        else if (hero == 4)
        {
            cap_Muve.Batton_muve_PIL();
            GlobalSet.Prijok_PIL = true;
        }
    }
}
