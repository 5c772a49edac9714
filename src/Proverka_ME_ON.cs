/*
 * On entering its animator state, sets the static Vibor_BED.proverka_me to true.
 */
using UnityEngine;

public class Proverka_ME_ON : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Vibor_BED.proverka_me = true;
    }
    
}
