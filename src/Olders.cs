/*
 * Whenever the animator exits this state, sets GlobalSet.Olders to true.
 */
using UnityEngine;

public class Olders : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GlobalSet.Olders = true;
    }
}
