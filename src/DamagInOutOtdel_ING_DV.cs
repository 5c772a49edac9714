/*
 * On exit from an animator state, sets DiceCheckZoneScript1.Uron when Prijok_ING is false and
 * Remont_Dvigatel true; otherwise leaves it unchanged.
 */
using UnityEngine;

public class DamagInOutOtdel_ING_DV : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (GlobalSet.Prijok_ING == false && GlobalSet.Remont_Dvigatel == true) DiceCheckZoneScript1.Uron = true;
    }
}
