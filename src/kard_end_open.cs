/*
 * On enable, hides the card for each ending whose GlobalSet flag is true, such as the END2 or END3
 * flag set by END_OPEN; cards for endings not reached keep their current state.
 */
using UnityEngine;


public class kard_end_open : MonoBehaviour
{
    public GameObject END1;
    public GameObject END2;
    public GameObject END3;

    public void OnEnable()
    {
        if (GlobalSet.END1 == true)
        {
            END1.SetActive(false);
        }
        if (GlobalSet.END2 == true)
        {
            END2.SetActive(false);
        }
        if (GlobalSet.END3 == true)
        {
            END3.SetActive(false);
        }
    }
}
