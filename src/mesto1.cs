/*
 * When the animator state it is attached to is entered, it frees slot 1 and resets its card number
 * to 0. It does this only in the set chosen by GlobalSet.HERO (1 _cup, 2 _ing, 3 _med, 4 _pil).
 * Other HERO values change nothing.
 */
using UnityEngine;



public class mesto1 : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.HERO == 1)
        {
            Vibor_POD.mesto1_cup = false;
            Vibor_POD.Mesto_card1_cup = 0;
        }
        if (GlobalSet.HERO == 2)
        {
            Vibor_POD.mesto1_ing = false;
            Vibor_POD.Mesto_card1_ing = 0;
        }
        if (GlobalSet.HERO == 3)
        {
            Vibor_POD.mesto1_med = false;
            Vibor_POD.Mesto_card1_med = 0;
        }
        if (GlobalSet.HERO == 4)
        {
            Vibor_POD.mesto1_pil = false;
            Vibor_POD.Mesto_card1_pil = 0;
        }
    }
}
