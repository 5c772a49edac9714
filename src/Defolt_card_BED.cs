using UnityEngine;

/// <summary>
/// Clears vibor and uhod when the state exits, so the next pass starts clean.
/// </summary>
public class Defolt_card_BED : StateMachineBehaviour
{
    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.SetBool("vibor", false);
        animator.SetBool("uhod", false);
    }
}
