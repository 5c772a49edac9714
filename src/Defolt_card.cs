using UnityEngine;

/// <summary>
/// Clears the card flags when the state is left, so the next pass starts from the defaults.
/// </summary>
public class Defolt_card : StateMachineBehaviour
{
    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.SetBool("vibor", false);
        animator.SetInteger("yes", 0);
        animator.SetBool("epic", false);
    }
}
