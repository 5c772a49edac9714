/*
 * An animator state behaviour that sets the static INTRO.INTRO_end flag when its state exits, so
 * the next INTRO.Update ends the intro.
 */
using FileBasedPrefs;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class INTRO_ani : StateMachineBehaviour
{
	public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		INTRO.INTRO_end = true;
	}
}
