/*
 * Shows one of two ending screens when the scene starts, chosen from six dialogue flags. It then
 * records that ending in GlobalSet, unlocks the matching Steam achievement and stores a key in
 * FBPP prefs. END_but later starts the exit on both animators by setting their end parameter.
 */
using UnityEngine;
using Assets.SimpleLocalization;

public class END_OPEN : MonoBehaviour
{
    public GameObject END1;
    public GameObject END2;
    public Steam_Achi Steam_Achi;

    /// <summary>
    /// Prefs are configured in Awake so they are ready before Start writes the ending keys.
    /// AutoSaveData is off, so Start saves the ending keys itself.
    /// </summary>
    void Awake ()
    {
        FBPP.Start(new FBPPConfig
        {
            AutoSaveData = false,
            ScrambleSaveData = true,
            EncryptionSecret = "YOUR_ENCRYPTION_SECRET"
        });
    }

    void Start()
    {
        // Both animators start with end cleared, so the exit only plays once END_but sets it.
        END1.GetComponent<Animator>().SetBool("end", false);
        END2.GetComponent<Animator>().SetBool("end", false);


        // All six flags must be true for the END3 branch; a single false flag gives END2.
        if(LocalizedText_dial_new.R11_ING_Admin && LocalizedText_dial_new.R11_Lock_DV && LocalizedText_dial_new.R11_MED_help && LocalizedText_dial_new.R10_Lock_OR && LocalizedText_dial_new.R10_Lock_KA && LocalizedText_dial_new.R10_Lock_OB)
        {
            GlobalSet.END3 = true;
            END1.SetActive(false);
            END2.SetActive(true);
            Steam_Achi.Achi_END3();
            FBPP.SetInt("END3", 1);
        } else
        {
            GlobalSet.END2 = true;
            END1.SetActive(true);
            END2.SetActive(false);
            Steam_Achi.Achi_END2();
            FBPP.SetInt("END2", 1);
        }
        FBPP.Save();

    }


    public void END_but()
    {
        END1.GetComponent<Animator>().SetBool("end",true);
        END2.GetComponent<Animator>().SetBool("end", true);
    }

}
