using System.Collections;
using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// Gamepad vibration for the board scene. Dice, damage and card scripts, including
/// StateMachineBehaviours that hold no scene references, reach it through the static instance.
/// </summary>
public class Rumble : MonoBehaviour
{
    public static Rumble instance;

    Coroutine stopRumble;

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Runs the current pad's low and high frequency motors at the given speeds (0 to 1) for
    /// duration seconds. With no pad plugged in nothing happens. A new pulse replaces one still
    /// running, so it always lasts its full duration.
    /// </summary>
    public void RumblePulse(float lowFrequency, float highFrequency, float duration)
    {
        var pad = Gamepad.current;
        if (pad == null) return;

        if (stopRumble != null) StopCoroutine(stopRumble);
        pad.SetMotorSpeeds(lowFrequency, highFrequency);
        stopRumble = StartCoroutine(StopRumble(pad, duration));
    }

    /// <summary>
    /// Switching the object off stops the coroutine, so a pulse still running is ended here
    /// rather than left on.
    /// </summary>
    void OnDisable()
    {
        if (stopRumble != null && Gamepad.current != null) Gamepad.current.SetMotorSpeeds(0f, 0f);
        stopRumble = null;
    }

    IEnumerator StopRumble(Gamepad pad, float duration)
    {
        yield return new WaitForSeconds(duration);
        pad.SetMotorSpeeds(0f, 0f);
        stopRumble = null;
    }
}
