/*
 * Mirrors this animator state's activity into the static flag Vibor_POD.POD_Vzuat: true on entry,
 * false on exit.
 */
using UnityEngine;

public class PressFVzuat : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_POD.POD_Vzuat = true;
    }
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_POD.POD_Vzuat = false;
    }
}
