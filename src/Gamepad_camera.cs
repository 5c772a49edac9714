/*
 * Binds the Probel action of a GamepadMouseCursorUIActions instance to
 * Camera_trigger.Active_Defolt, so pressing it returns the camera to the default view. The actions
 * respond only while this component is enabled.
 */
using UnityEngine;

public class Gamepad_camera : MonoBehaviour
{
    private GamepadMouseCursorUIActions InputActions;

    public  Camera_trigger  Camera_Trigger;

    private void Awake()
    {
        //Назначение кнопок
        InputActions = new GamepadMouseCursorUIActions();

        InputActions.UI.Probel.performed += context => { Camera_defolt(); };
    }

    private void OnEnable()
    {
        InputActions.Enable();
    }

    private void OnDisable()
    {
        InputActions.Disable();
    }

    public void Camera_defolt()//дефолтная камера
    {
        Camera_Trigger.Active_Defolt();
    }
}
