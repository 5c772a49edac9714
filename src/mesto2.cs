/*
 * When its animator state is entered, it marks slot 2 as free and sets its card number to 0. It
 * does this in the set chosen by GlobalSet.HERO, where 1 to 4 select _cup, _ing, _med and _pil.
 * Other HERO values leave everything unchanged.
 */
using UnityEngine;

public class mesto2 : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.HERO == 1)
        {
            Vibor_POD.mesto2_cup = false;
            Vibor_POD.Mesto_card2_cup = 0;
        }
        if (GlobalSet.HERO == 2)
        {
            Vibor_POD.mesto2_ing = false;
            Vibor_POD.Mesto_card2_ing = 0;
        }
        if (GlobalSet.HERO == 3)
        {
            Vibor_POD.mesto2_med = false;
            Vibor_POD.Mesto_card2_med = 0;
        }
        if (GlobalSet.HERO == 4)
        {
            Vibor_POD.mesto2_pil = false;
            Vibor_POD.Mesto_card2_pil = 0;
        }

    }
}
