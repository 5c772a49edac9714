/*
 * Applies a card's RAZ_Card change to the current hero's RAZ value in GlobalSet and clamps the
 * result to 0–6. Soberis_Act reads all four global values and GlobalSet.HERO into its public
 * fields, then adjusts and writes back only the value picked by hero 1 to 4; any other hero value
 * leaves GlobalSet untouched. Update runs it on each press of the S key.
 */
using UnityEngine;

public class Soberis : MonoBehaviour
{
    public float RAZ_Card;

    public float RAZ_global_CAP;
    public float RAZ_global_ING;
    public float RAZ_global_MED;
    public float RAZ_global_PIL;
    public int hero;
    public void Soberis_Act()
    {
        // These fields are overwritten on every call, so values set on them beforehand are
        // discarded and they only show what the last call read and computed.
        RAZ_global_CAP = GlobalSet.RAZ_Cap;
        RAZ_global_ING = GlobalSet.RAZ_Ing;
        RAZ_global_MED = GlobalSet.RAZ_Med;
        RAZ_global_PIL = GlobalSet.RAZ_Pil;
        hero = GlobalSet.HERO;

        if (hero == 1) //жерский
        {
            // Example: RAZ_Cap 5 with RAZ_Card 2 gives 7, clamped to 6; RAZ_Cap 1 with RAZ_Card -3
            // gives -2, clamped to 0.
            RAZ_global_CAP += RAZ_Card;
            if (RAZ_global_CAP > 6)
            {
                RAZ_global_CAP = 6;
            }
            if (RAZ_global_CAP < 0)
            {
                RAZ_global_CAP = 0;
            }
            // Only this hero's value is written back; the other three globals keep whatever they
            // held.
            GlobalSet.RAZ_Cap = RAZ_global_CAP;
        }
        else if (hero == 2) //инжектор
        {
            RAZ_global_ING += RAZ_Card;
            if (RAZ_global_ING > 6)
            {
                RAZ_global_ING = 6;
            }
            if (RAZ_global_ING < 0)
            {
                RAZ_global_ING = 0;
            }
            GlobalSet.RAZ_Ing = RAZ_global_ING;
        }
        else if (hero == 3) //медикус
        {
            RAZ_global_MED += RAZ_Card;
            if (RAZ_global_MED > 6)
            {
                RAZ_global_MED = 6;
            }
            if (RAZ_global_MED < 0)
            {
                RAZ_global_MED = 0;
            }
            GlobalSet.RAZ_Med = RAZ_global_MED;
        }
        else if (hero == 4) //пилюля
        {
            RAZ_global_PIL += RAZ_Card;
            if (RAZ_global_PIL > 6)
            {
                RAZ_global_PIL = 6;
            }
            if (RAZ_global_PIL < 0)
            {
                RAZ_global_PIL = 0;
            }
            GlobalSet.RAZ_Pil = RAZ_global_PIL;
        }
    }
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.S))
        {
            Soberis_Act();
        }
    }
}
