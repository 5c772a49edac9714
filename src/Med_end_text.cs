/*
 * Builds an end-of-game summary on enable from HP_Med and dialogue flags. It switches on the name
 * line, one header and one variant in each of two sections.
 */
using UnityEngine;
using Assets.SimpleLocalization;
public class Med_end_text : MonoBehaviour
{
    public GameObject T_name;
    public GameObject T_name2;
    public GameObject T_baza1;

    public GameObject T_baza1_1;
    public GameObject T_baza1_2;
    public GameObject T_baza1_3;

    public GameObject T_baza2_1;
    public GameObject T_baza2_2;
    public GameObject T_baza2_3;

    private void OnEnable()
    {

        if (GlobalSet.HP_Med > 0)
        {
            T_name2.SetActive(true);
        }
        else
        {
            T_name.SetActive(true);
        }

        T_baza1.SetActive (true);
        // MED_Otpizdil overrides the lock: T_baza1_1 needs R3_Lock_MED true and MED_Otpizdil
        // false, T_baza1_2 shows whenever MED_Otpizdil is true, and T_baza1_3 covers everything
        // else.
        if (LocalizedText_dial_new.R3_Lock_MED == true && LocalizedText_dial_new.MED_Otpizdil == false)
        {
            T_baza1_1.SetActive(true);
        }
        else if (LocalizedText_dial_new.MED_Otpizdil == true)
        {
            T_baza1_2.SetActive(true);
        } else
        {
            T_baza1_3.SetActive(true);
        }

        // R11_MED_help wins over R11_MED_dead when both are true.
        if (LocalizedText_dial_new.R11_MED_help == true)
        {
            T_baza2_3.SetActive(true);
        } else if (LocalizedText_dial_new.R11_MED_dead == true)
        {
            T_baza2_2.SetActive(true);
        }
        else
        {
            T_baza2_1.SetActive(true);
        }
    }
}
