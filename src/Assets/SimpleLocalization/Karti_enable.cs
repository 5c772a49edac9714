/*
 * Sets the static LocalizedText_dial_new.karti flag while the attached animator state is active
 * and clears it when the state exits.
 */
using UnityEngine;

namespace Assets.SimpleLocalization
{
	public class Karti_enable : StateMachineBehaviour
	{
		override public void OnStateEnter (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			LocalizedText_dial_new.karti = true;
		}
		
		override public void OnStateExit (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			LocalizedText_dial_new.karti = false;
		}
	}
}
