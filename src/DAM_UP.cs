/*
 * On entering the animator state, pulses Rumble, sets RAUDS.Boom and subtracts Povresjdenie_UP
 * from GlobalSet.PROCHNOST. This starts the longest chain of "DAM" values, covering 2 through 7.
 */
using UnityEngine;

public class DAM_UP : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_UP;
        // Both zero and negative results set RAUDS.DESTR. For example, PROCHNOST 10 minus
        // Povresjdenie_UP 15 gives -5, which still destroys.
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
        else
        {
            // The first positive entry in the order OR, ME, KA, NA, OB, DV sets "DAM" to 2 through
            // 7. For example, PROCHNOST 40 minus 10 leaves 30; with OR 0 and ME 5, "DAM" becomes
            // 3.
            if (GlobalSet.Povresjdenie_OR > 0) { animator.SetInteger("DAM", 2); }
            else
            {
                if (GlobalSet.Povresjdenie_ME > 0) { animator.SetInteger("DAM", 3); }
                else
                {
                    if (GlobalSet.Povresjdenie_KA > 0) { animator.SetInteger("DAM", 4); }
                    else
                    {
                        if (GlobalSet.Povresjdenie_NA > 0) { animator.SetInteger("DAM", 5); }
                        else
                        {
                            if (GlobalSet.Povresjdenie_OB > 0) { animator.SetInteger("DAM", 6); }
                            else
                            {
                                if (GlobalSet.Povresjdenie_DV > 0) { animator.SetInteger("DAM", 7); }
                                else
                                {
                                    RAUDS.BG_DOWN = true;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
