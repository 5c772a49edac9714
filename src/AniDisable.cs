/*
 * Turns off the owning Animator as soon as its state exits.
 */
using UnityEngine;

public class AniDisable : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {

        animator.enabled = false;
    }

}
