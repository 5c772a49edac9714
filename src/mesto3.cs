/*
 * When its animator state is entered, it clears slot 3's flag and card number, but only in the set
 * chosen by GlobalSet.HERO (1 _cup, 2 _ing, 3 _med, 4 _pil). The other three sets are left as they
 * are.
 */
using UnityEngine;


public class mesto3 : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.HERO == 1)
        {
            Vibor_POD.mesto3_cup = false;
            Vibor_POD.Mesto_card3_cup = 0;
        }
        if (GlobalSet.HERO == 2)
        {
            Vibor_POD.mesto3_ing = false;
            Vibor_POD.Mesto_card3_ing = 0;
        }
        if (GlobalSet.HERO == 3)
        {
            Vibor_POD.mesto3_med = false;
            Vibor_POD.Mesto_card3_med = 0;
        }
        if (GlobalSet.HERO == 4)
        {
            Vibor_POD.mesto3_pil = false;
            Vibor_POD.Mesto_card3_pil = 0;
        }

    }
}
