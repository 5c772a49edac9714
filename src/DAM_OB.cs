using UnityEngine;

/// <summary>
/// Subtracts the observation section's damage; only DV may follow.
/// </summary>
public class DAM_OB : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_OB;
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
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
