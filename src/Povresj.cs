/*
 * Zeroes the animator's integer "Povresj" parameter whenever the attached state is entered.
 */
using UnityEngine;

public class povresj : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
      animator.SetInteger("Povresj",0);
    }
}
