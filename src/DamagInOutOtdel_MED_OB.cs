/*
 * On exit from an animator state, sets DiceCheckZoneScript1.Uron when Prijok_MED is false and
 * Remont_Observ true; otherwise leaves it unchanged.
 */
using UnityEngine;

public class DamagInOutOtdel_MED_OB : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.Prijok_MED == false && GlobalSet.Remont_Observ == true) DiceCheckZoneScript1.Uron = true;
    }
}
