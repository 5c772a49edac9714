/*
 * Sends the Muve input action to one of four Cap_Muve methods, chosen by GlobalSet.HERO, while
 * this component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PressE : MonoBehaviour
{
    public Cap_muve Cap_Muve;
    private GamepadMouseCursorUIActions InputActions;

    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Muve.performed +=
            context => Button_muve();
    }
    private void OnEnable()
    {

        InputActions.Enable();
    }
    public void OnDisable()
    {
       
        InputActions.Disable();
        this.GetComponent<PressE>().enabled = false;
    }
    public void Button_muve()
    {
        // Each value is checked on its own. For example, HERO 3 calls only Batton_muve_MED. Values
        // outside 1–4 do nothing.
        if (GlobalSet.HERO == 1)
        {
            Cap_Muve.Batton_muve_CAP();

        }
        if (GlobalSet.HERO == 2)
        {
            Cap_Muve.Batton_muve_INJ();

        }
        if (GlobalSet.HERO == 3)
        {
            Cap_Muve.Batton_muve_MED();
        }
        if (GlobalSet.HERO == 4)
        {
            Cap_Muve.Batton_muve_PIL();
        }
    }
}
