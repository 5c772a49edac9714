/*
 * On entering the animator state, pulses Rumble, sets RAUDS.Boom and subtracts Povresjdenie_ME
 * from GlobalSet.PROCHNOST. It then destroys, forwards "DAM" to the next damaged entry, or sets
 * RAUDS.BG_DOWN.
 */
using UnityEngine;

public class DAM_ME : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_ME;
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
        else
        {
            // The first positive entry in the order KA, NA, OB, DV picks 4, 5, 6 or 7. For
            // example, with Povresjdenie_KA 0 and Povresjdenie_NA 8, "DAM" becomes 5.
            if(GlobalSet.Povresjdenie_KA > 0) { animator.SetInteger("DAM", 4); }
            else
            {
                if (GlobalSet.Povresjdenie_NA > 0) { animator.SetInteger("DAM", 5); }
                else
                {
                    if (GlobalSet.Povresjdenie_OB > 0) { animator.SetInteger("DAM", 6); }
                    else
                    {
                        if (GlobalSet.Povresjdenie_DV > 0) { animator.SetInteger("DAM", 7); }
                        else { RAUDS.BG_DOWN = true; }
                    }
                }
            }
        }
    }
}
