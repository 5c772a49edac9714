/*
 * Takes one point off the shared GlobalSet.HP_Cap, clamps the result to the range 0 to 6 and
 * writes it back.
 */
using UnityEngine;

public class HP_CAP : MonoBehaviour
{
    public float HP_cap;
    public void test_damag()
    {
        HP_cap = GlobalSet.HP_Cap;
        HP_cap--;
        // For example, 8 becomes 7 and is clamped to 6, and 0 becomes -1 and is clamped back to 0.
        if(HP_cap > 6)
        {
            HP_cap = 6;
        }
        if(HP_cap < 0)
        {
            HP_cap = 0;
        }
        GlobalSet.HP_Cap = HP_cap;
    }
}
