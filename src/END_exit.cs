/*
 * Leaving the animator state this behaviour is attached to loads the scene at build index 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class END_exit : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        SceneManager.LoadScene(0);
    }
}
