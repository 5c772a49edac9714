/*
 * Mirrors this animator state's activity into the static flag Vibor_POD.POD_Mesto5_Act: true on
 * entry, false on exit.
 */
using UnityEngine;

public class POD_Mesto5 : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_POD.POD_Mesto5_Act = true;
    }
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_POD.POD_Mesto5_Act = false;
    }
}
