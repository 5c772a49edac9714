/*
 * Adds fate_card (default 2) to GlobalSet.FATE and clamps the result to 0 through 6, so 5 plus 2
 * stores 6. Pressing P runs the same step once per key-down.
 */
using Input = UnityEngine.Input;
using KeyCode = UnityEngine.KeyCode;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class Povezlo : MonoBehaviour
{
    public float fate_card = 2;
    public float fate_global;

    public void Povezlo_act()
    {
        fate_global = GlobalSet.FATE;
        fate_global = fate_global + fate_card;
        if (fate_global > 6)
        {
            fate_global = 6;
        }
        if (fate_global < 0)
        {
            fate_global = 0;
        }
        GlobalSet.FATE = fate_global;
    }

    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.P))
        {
            Povezlo_act();
        }
    }
}
