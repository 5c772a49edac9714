using UnityEngine;

/// <summary>
/// Like Defolt_card_BED, but it also clears poka when the state exits.
/// </summary>
public class Defolt_card_BEZ : StateMachineBehaviour
{
    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.SetBool("vibor", false);
        animator.SetBool("uhod", false);
        animator.SetBool("poka", false);
    }
}
