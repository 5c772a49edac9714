using UnityEngine;

/// <summary>
/// Last link of the damage chain: the engine section only subtracts its damage and ends the chain.
/// </summary>
public class DAM_DV : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Rumble.instance.RumblePulse(0.75f, 0.75f, 0.25f);
        RAUDS.Boom = true;
        GlobalSet.PROCHNOST -= GlobalSet.Povresjdenie_DV;
        // At zero or below the ship is destroyed; otherwise BG_DOWN closes the damage sequence.
        if (GlobalSet.PROCHNOST == 0 || GlobalSet.PROCHNOST < 0) { RAUDS.DESTR = true; }
        else
        {
            RAUDS.BG_DOWN = true;
        }
    }
}
