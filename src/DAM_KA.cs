/*
 * On entering the animator state, pulses Rumble, sets RAUDS.Boom and subtracts Povresjdenie_KA
 * from GlobalSet.PROCHNOST. The "DAM" values it may set continue an ordered chain of damage
 * states.
 */
using UnityEngine;

public class DAM_KA : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_KA;
        // At zero or below RAUDS.DESTR is set and the chain stops. Otherwise "DAM" becomes the
        // first of 5, 6, 7 whose Povresjdenie_NA, _OB or _DV is positive. If none is positive,
        // RAUDS.BG_DOWN is set.
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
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
