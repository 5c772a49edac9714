/*
 * Adds SILA_Card (default 2) to the SILA_ value of the hero chosen by GlobalSet.HERO and clamps it
 * to 0 through 5; the O key runs the same step. All four values are copied into the public fields
 * first, but only the chosen one is written back. Example: HERO 3 with SILA_Med at 4 gives 6,
 * which is stored as 5. Other HERO values change nothing.
 */
using Input = UnityEngine.Input;
using KeyCode = UnityEngine.KeyCode;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class Prevozm : MonoBehaviour
{
    /// <summary>
    /// Can be set negative in the Inspector; the lower clamp then keeps the result at 0 or above.
    /// </summary>
    public float SILA_Card = 2;
    public float SILA_global_CAP;
    public float SILA_global_ING;
    public float SILA_global_MED;
    public float SILA_global_PIL;
    public int hero;

    public void Prevozm_Act()
    {
        SILA_global_CAP = GlobalSet.SILA_Cap;
        SILA_global_ING = GlobalSet.SILA_Ing;
        SILA_global_MED = GlobalSet.SILA_Med;
        SILA_global_PIL = GlobalSet.SILA_Pil;
        hero = GlobalSet.HERO;
        if (hero == 1)
        {
            SILA_global_CAP = SILA_global_CAP + SILA_Card;
            if (SILA_global_CAP > 5)
            {
                SILA_global_CAP = 5;
            }
            if (SILA_global_CAP < 0)
            {
                SILA_global_CAP = 0;
            }
            GlobalSet.SILA_Cap = SILA_global_CAP;
        }
        else if (hero == 2)
        {
            SILA_global_ING = SILA_global_ING + SILA_Card;
            if (SILA_global_ING > 5)
            {
                SILA_global_ING = 5;
            }
            if (SILA_global_ING < 0)
            {
                SILA_global_ING = 0;
            }
            GlobalSet.SILA_Ing = SILA_global_ING;
        }
        else if (hero == 3)
        {
            SILA_global_MED = SILA_global_MED + SILA_Card;
            if (SILA_global_MED > 5)
            {
                SILA_global_MED = 5;
            }
            if (SILA_global_MED < 0)
            {
                SILA_global_MED = 0;
            }
            GlobalSet.SILA_Med = SILA_global_MED;
        }
        else if (hero == 4)
        {
            SILA_global_PIL = SILA_global_PIL + SILA_Card;
            if (SILA_global_PIL > 5)
            {
                SILA_global_PIL = 5;
            }
            if (SILA_global_PIL < 0)
            {
                SILA_global_PIL = 0;
            }
            GlobalSet.SILA_Pil = SILA_global_PIL;
        }
    }

    /// <summary>
    /// Polled every frame; GetKeyDown is true only on the frame the key goes down, so holding O
    /// applies the bonus once.
    /// </summary>
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.O))
        {
            Prevozm_Act();
        }
    }
}
