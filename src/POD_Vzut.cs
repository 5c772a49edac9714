/*
 * Mirrors this animator state's activity into the static flag MonitoringStats.POD_Vzut: true on
 * entry, false on exit.
 */
using UnityEngine;

public class POD_Vzut : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        MonitoringStats.POD_Vzut = true;
    }
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        MonitoringStats.POD_Vzut = false;
    }
}
