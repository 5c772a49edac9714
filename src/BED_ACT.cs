/*
 * Sets Vibor_BED.BED_ACT true while the Animator is in the state that carries this behaviour.
 */
using UnityEngine;

public class BED_ACT : StateMachineBehaviour
{
	public override void OnStateEnter(Animator anim, AnimatorStateInfo info, int layerIndex)
	{
		Vibor_BED.BED_ACT = true;
	}

	public override void OnStateExit(Animator anim, AnimatorStateInfo info, int layerIndex)
	{
		Vibor_BED.BED_ACT = false;
	}
}
