using UnityEngine;

/// <summary>
/// Subtracts the navigation section's damage, then hands off to OB or DV, whichever comes first
/// with damage.
/// </summary>
public class DAM_NA : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_NA;
        // Destruction is checked before the chain goes on, so the sections after this one lose no
        // hull once it hits zero.
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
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
