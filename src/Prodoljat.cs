/*
 * Adds HP_Card (default 3) to the HP_ value of the hero chosen by GlobalSet.HERO, clamps it to 0
 * through 6 and writes it back. All four values are copied into the public fields, but only the
 * chosen one is stored. Example: HERO 1 with HP_Cap at 5 gives 8, which is stored as 6. Other HERO
 * values leave GlobalSet unchanged. There is no key binding here, so only outside callers run
 * Prodoljat_Act.
 */
using Input = UnityEngine.Input;
using KeyCode = UnityEngine.KeyCode;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class Prodoljat : MonoBehaviour
{
    /// <summary>
    /// A negative value set in the Inspector lowers the value instead, floored at 0.
    /// </summary>
    public float HP_Card = 3;
    public float HP_global_CAP;
    public float HP_global_ING;
    public float HP_global_MED;
    public float HP_global_PIL;
    public int hero;

    public void Prodoljat_Act()
    {
        HP_global_CAP = GlobalSet.HP_Cap;
        HP_global_ING = GlobalSet.HP_Ing;
        HP_global_MED = GlobalSet.HP_Med;
        HP_global_PIL = GlobalSet.HP_Pil;
        hero = GlobalSet.HERO;
        if (hero == 1)
        {
            HP_global_CAP = HP_global_CAP + HP_Card;
            if (HP_global_CAP > 6)
            {
                HP_global_CAP = 6;
            }
            if (HP_global_CAP < 0)
            {
                HP_global_CAP = 0;
            }
            GlobalSet.HP_Cap = HP_global_CAP;
        }
        else if (hero == 2)
        {
            HP_global_ING = HP_global_ING + HP_Card;
            if (HP_global_ING > 6)
            {
                HP_global_ING = 6;
            }
            if (HP_global_ING < 0)
            {
                HP_global_ING = 0;
            }
            GlobalSet.HP_Ing = HP_global_ING;
        }
        else if (hero == 3)
        {
            HP_global_MED = HP_global_MED + HP_Card;
            if (HP_global_MED > 6)
            {
                HP_global_MED = 6;
            }
            if (HP_global_MED < 0)
            {
                HP_global_MED = 0;
            }
            GlobalSet.HP_Med = HP_global_MED;
        }
        else if (hero == 4)
        {
            HP_global_PIL = HP_global_PIL + HP_Card;
            if (HP_global_PIL > 6)
            {
                HP_global_PIL = 6;
            }
            if (HP_global_PIL < 0)
            {
                HP_global_PIL = 0;
            }
            GlobalSet.HP_Pil = HP_global_PIL;
        }
    }
}
