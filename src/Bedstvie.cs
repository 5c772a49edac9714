/*
 * Holds per-card repair amounts set on the component and, when Active_Card is called, adds each of
 * the seven amounts to the matching static counter in GlobalSet.
 */
using UnityEngine;

public class Bedstvie : MonoBehaviour
{
    public int Remont;
    public float Porv_Card;
    public int Porv_Card_int;
    public int Remont_UP_card;
    public int Remont_OR_card;
    public int Remont_ME_card;
    public int Remont_KA_card;
    public int Remont_NA_card;
    public int Remont_OB_card;
    public int Remont_DV_cars;
    
    
    /// <summary>
    /// Each call adds the amounts again, so activating the same card twice doubles its effect and
    /// negative amounts lower the counters; for example Remont_UP_int 3 plus Remont_UP_card 2 gives
    /// 5.
    /// </summary>
    public void Active_Card()
    {
        GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int = GlobalSet.Remont_UP_int + Remont_UP_card;
        GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int = GlobalSet.Remont_OR_int + Remont_OR_card;
        GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int = GlobalSet.Remont_ME_int + Remont_ME_card;
        GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int = GlobalSet.Remont_KA_int + Remont_KA_card;
        GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int = GlobalSet.Remont_NA_int + Remont_NA_card;
        GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int = GlobalSet.Remont_OB_int + Remont_OB_card;
        GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int = GlobalSet.Remont_DV_int + Remont_DV_cars;

    }
}
