/*
 * When its animator state is entered, it clears slot 5's flag and resets its card number to 0.
 * This happens only in the set chosen by GlobalSet.HERO, where 1 to 4 map to _cup, _ing, _med and
 * _pil.
 */
using UnityEngine;

public class mesto5 : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.HERO == 1)
        {
            Vibor_POD.mesto5_cup = false;
            Vibor_POD.Mesto_card5_cup = 0;
        }
        if (GlobalSet.HERO == 2)
        {
            Vibor_POD.mesto5_ing = false;
            Vibor_POD.Mesto_card5_ing = 0;
        }
        if (GlobalSet.HERO == 3)
        {
            Vibor_POD.mesto5_med = false;
            Vibor_POD.Mesto_card5_med = 0;
        }
        if (GlobalSet.HERO == 4)
        {
            Vibor_POD.mesto5_pil = false;
            Vibor_POD.Mesto_card5_pil = 0;
        }
    }
}
