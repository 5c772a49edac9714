/*
 * Builds an end-of-game summary on enable from HP_Pil and R10 dialogue flags. It shows the name
 * line, three headers, one variant picked by R10_RANA and one picked by the three R10 locks.
 */
using UnityEngine;
using Assets.SimpleLocalization;

public class Pil_text_end : MonoBehaviour
{
    
    public GameObject T_name;
    public GameObject T_name2;
    public GameObject T_baza1;
    public GameObject T_baza2;
    public GameObject T_baza3;

    public GameObject T_baza1_1;
    public GameObject T_baza1_2;

    public GameObject T_baza2_1;
    public GameObject T_baza2_2;
    

    private void OnEnable()
    {
        if (GlobalSet.HP_Pil > 0)
        {
            T_name2.SetActive(true);
        }
        else
        {
            T_name.SetActive(true);
        }

        T_baza1.SetActive (true);
        T_baza2.SetActive(true);
        // A true R10_RANA picks T_baza1_2, so T_baza1_1 is the false case.
        if (LocalizedText_dial_new.R10_RANA == true)
        {
            T_baza1_2.SetActive(true);
        } else
        {
           
            T_baza1_1.SetActive(true);
        }

        T_baza3.SetActive(true);
        // T_baza2_1 needs all three R10 locks true; any false one shows T_baza2_2.
        if (LocalizedText_dial_new.R10_Lock_OR == true && LocalizedText_dial_new.R10_Lock_KA == true && LocalizedText_dial_new.R10_Lock_OB == true)
        {
            T_baza2_1.SetActive(true);
        }
        else
        {
            T_baza2_2.SetActive(true);
        }
    }

}
