/*
 * When its animator state is entered, it frees slot 4 and zeroes its card number in the set that
 * GlobalSet.HERO chooses (1 _cup, 2 _ing, 3 _med, 4 _pil). A HERO value outside 1 to 4 changes
 * nothing.
 */
using UnityEngine;


public class mesto4 : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.HERO == 1)
        {
            Vibor_POD.mesto4_cup = false;
            Vibor_POD.Mesto_card4_cup = 0;
        }
        if (GlobalSet.HERO == 2)
        {
            Vibor_POD.mesto4_ing = false;
            Vibor_POD.Mesto_card4_ing = 0;
        }
        if (GlobalSet.HERO == 3)
        {
            Vibor_POD.mesto4_med = false;
            Vibor_POD.Mesto_card4_med = 0;
        }
        if (GlobalSet.HERO == 4)
        {
            Vibor_POD.mesto4_pil = false;
            Vibor_POD.Mesto_card4_pil = 0;
        }
    }
}
