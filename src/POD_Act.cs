/*
 * Raises Vibor_POD.POD_Act while the animator stays in the attached state and lowers it on exit.
 */
using UnityEngine;

public class POD_Act : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_POD.POD_Act = true;
    }
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_POD.POD_Act = false;
    }
}
