/*
 * When the animator leaves the state this behaviour is attached to, it sets
 * DiceCheckZoneScript1.Uron to true, but only while Prijok_MED is false and Remont_Uprav is true.
 */
using UnityEngine;

   public class DamagInOutOtdel_MED_UP : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
            if (GlobalSet.Prijok_MED == false)
            {
              if (GlobalSet.Remont_Uprav == true)
              {
                  DiceCheckZoneScript1.Uron = true;
              }
            }

    }

}
