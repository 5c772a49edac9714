/*
 * On entering the attached animator state, clears Smert and vibor and sets yes to zero.
 */
using UnityEngine;

public class Smert_def : StateMachineBehaviour
{ override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {

        animator.SetBool("Smert", false);
        animator.SetBool("vibor", false);
        animator.SetInteger("yes", 0);


    }
}
