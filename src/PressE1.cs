/*
 * While enabled, each Muve input action calls GETONY.Podtvergdenie. Disabling the component stops
 * listening by turning the actions off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PressE1 : MonoBehaviour
{
    public  GETONY GETONY;
    private GamepadMouseCursorUIActions InputActions;

    void Awake()
    {
        InputActions = new GamepadMouseCursorUIActions();
        InputActions.UI.Muve.performed +=
            context => Potd_jet();
    }
    private void OnEnable()
    {

        InputActions.Enable();
    }
    public void OnDisable()
    {
        InputActions.Disable();
        
    }
    public void Potd_jet()
    {

        GETONY.Podtvergdenie();
    }
}
