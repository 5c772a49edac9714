/*
 * On entering the animator state, pulses Rumble, sets RAUDS.Boom and subtracts Povresjdenie_OR
 * from GlobalSet.PROCHNOST. A result of zero or below sets RAUDS.DESTR. Otherwise the remaining
 * entries are checked in a fixed order.
 */
using UnityEngine;

public class DAM_OR : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_OR;
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
        else
        {
            // "DAM" is set to 3, 4, 5, 6 or 7 for the first positive Povresjdenie among ME, KA,
            // NA, OB and DV. RAUDS.BG_DOWN is set only when all five are zero or less.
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
