/*
 * Pressing Right Alt calls Bedstvie_Podt on the assigned Vibor_BED.
 */
using UnityEngine;

public class Probel : MonoBehaviour
{
    public Vibor_BED BED;

    
    void Update()
    {
        if ((Input.GetKeyDown(KeyCode.RightAlt)))
        {
            BED.Bedstvie_Podt();

        }
    }
}
