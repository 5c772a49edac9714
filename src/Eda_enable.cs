/*
 * Exiting the attached state sets the animator's bool parameter named 1.
 */
using UnityEngine;

public class Eda_enable : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.SetBool("1", true);
    }
}
