/*
 * On exit from an animator state, sets DiceCheckZoneScript1.Uron when Prijok_CUP is false and
 * Remont_Uprav true; otherwise leaves it unchanged.
 */
using UnityEngine;

public class DamagInOutOtdel_CUP_UP : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.Prijok_CUP == false && GlobalSet.Remont_Uprav == true) DiceCheckZoneScript1.Uron = true;
    }
}
