/*
 * Builds an end-of-game summary when its object is enabled, switching on text objects chosen from
 * the HP_Cap value and the dialogue flags on LocalizedText_dial_new. There is a name line, and
 * each section has a header that is always shown plus one chosen variant; objects are only
 * switched on here, never off.
 */
using UnityEngine;
using Assets.SimpleLocalization;

public class Cup_end_en : MonoBehaviour
{

    public GameObject T_name;
    public GameObject T_name2;
    public GameObject T_baza1;
    public GameObject T_baza1_1;
    public GameObject T_baza1_2;
    public GameObject T_baza2;
    public GameObject T_baza2_1;
    public GameObject T_baza2_2;
    public GameObject T_baza2_3;
    public GameObject T_baza2_4;
    public GameObject T_baza2_5;
    public GameObject T_baza3;
    public GameObject T_baza3_1;
    public GameObject T_baza3_2;
    public GameObject T_baza3_3;

    private void OnEnable()
    {
        // An HP_Cap above zero selects T_name2; zero or a negative value falls through to T_name.
        if (GlobalSet.HP_Cap > 0)
        {
            T_name2.SetActive(true);
        }
        else
        {
            T_name.SetActive(true);
        }

        T_baza1.SetActive(true);
        if (LocalizedText_dial_new.R7_Lock_UP == true)
        {
            T_baza1_1.SetActive(true);
        }
        else if (LocalizedText_dial_new.R7_Lock_UP == false)
        {
            T_baza1_2.SetActive(true);
        }

        T_baza2.SetActive (true);
        // The captain's stay-or-go choice (R11_CUP_Stay) only comes after the engine-room lock,
        // so baza2_4 and baza2_5 follow baza2_1.
        if (LocalizedText_dial_new.R11_Lock_DV == true)
        {
            T_baza2_1.SetActive(true);
            if (LocalizedText_dial_new.R11_CUP_Stay == true)
            {
                T_baza2_4.SetActive(true);
            }
            else
            {
                T_baza2_5.SetActive(true);
            }
        }
        else if (LocalizedText_dial_new.R3_Lock_MED == true || LocalizedText_dial_new.R5_Lock_NAVI == true || LocalizedText_dial_new.R7_Lock_UP == true)
        {
            // Reached when R11_Lock_DV is false but at least one of R3_Lock_MED, R5_Lock_NAVI or
            // R7_Lock_UP is true; with none of them set, T_baza2_2 is shown instead.
            T_baza2_3.SetActive(true);
        }
        else
        {
            T_baza2_2.SetActive(true);
        }
        T_baza3.SetActive(true);
        // MED_Otpizdil is checked first, so it wins over R11_MED_help when both are true.
        if (LocalizedText_dial_new.MED_Otpizdil == true)
        {
            T_baza3_3.SetActive(true);
        }
        else if(LocalizedText_dial_new.R11_MED_help == true)
        {
            T_baza3_2.SetActive(true);
        }
        else
        {
            T_baza3_1.SetActive(true);
        }
        
        
    }
}
