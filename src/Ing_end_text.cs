/*
 * Fills in an end-of-game summary on enable, switching on a name line chosen from HP_Ing and one
 * text variant per section chosen from dialogue flags on LocalizedText_dial_new.
 */
using UnityEngine;
using Assets.SimpleLocalization;
public class Ing_end_text : MonoBehaviour
{
    public GameObject T_name;
    public GameObject T_name2;
    public GameObject T_baza1;
    public GameObject T_baza1_1;
    public GameObject T_baza1_2;

    public GameObject T_baza2_1;
    public GameObject T_baza2_2;
    public GameObject T_baza2_3;

    public GameObject T_baza3;
    public GameObject T_baza3_1;
    public GameObject T_baza3_2;
    

    private void OnEnable()
    {
        // A positive HP_Ing selects T_name2; otherwise T_name is shown.
        if (GlobalSet.HP_Ing > 0)
        {
            T_name2.SetActive(true);
        }
        else
        {
            T_name.SetActive(true);
        }

        T_baza1.SetActive(true);
        if (LocalizedText_dial_new.ING_STRAH == true)
        {
            T_baza1_1.SetActive(true);
        }
        else if(LocalizedText_dial_new.ING_STRAH == false)
        {
            T_baza1_2.SetActive(true);
        }

        

        // No header is switched on for this section; R9_ING_good takes precedence over R9_ING_bed,
        // and with neither set T_baza2_3 is shown.
        if (LocalizedText_dial_new.R9_ING_good == true)
        {
            T_baza2_1.SetActive(true);
        }
        else if(LocalizedText_dial_new.R9_ING_bed == true)
        {
            T_baza2_2.SetActive(true);
        }
        else
        {
            T_baza2_3.SetActive(true);
        }

        T_baza3.SetActive (true);
        // A false R11_ING_Admin shows T_baza3_2.
        if (LocalizedText_dial_new.R11_ING_Admin == true)
        {
            T_baza3_1.SetActive(true);
        }
        else
        {
            T_baza3_2.SetActive(true);
        }

    }
}
