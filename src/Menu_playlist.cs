/*
 * Builds a music list from saved unlock flags and passes the player's pick to a Music_val
 * instance. On each enable it reads integer keys Clip3 to Clip17 through FBPP with a default of 0.
 * It activates Music2 to Music16 for each key that equals 1, so a key that was never set leaves
 * its entry hidden. Music1 is never touched here. Each SelectN method writes a track number into
 * the static Music_val.Vibor_audio and then calls Change_music on the assigned instance, so the
 * number is set before that call.
 */
using Assets.SimpleLocalization;
using UnityEngine;

public class Menu_playlist : MonoBehaviour
{
    public GameObject Music1;
    public GameObject Music2;
    public GameObject Music3;
    public GameObject Music4;
    public GameObject Music5;
    public GameObject Music6;
    public GameObject Music7;
    public GameObject Music8;
    public GameObject Music9;
    public GameObject Music10;
    public GameObject Music11;
    public GameObject Music12;
    public GameObject Music13;
    public GameObject Music14;
    public GameObject Music15;
    public GameObject Music16;

    /// <summary>
    /// The instance that Change_music is called on, so it must be assigned. Vibor_audio is reached
    /// through the type, not through this field.
    /// </summary>
    public Music_val Music_Val;

    /// <summary>
    /// Keys are offset by one from the entry index, for example Clip3 for Music2 and Clip17 for
    /// Music16. Entries are only ever activated here, so a flag that goes back to 0 does not hide
    /// an entry that is already active.
    /// </summary>
    private void OnEnable()
    {
        if (FBPP.GetInt("Clip3",0) == 1)
        {
            Music2.SetActive(true);
        }
        if (FBPP.GetInt("Clip4", 0) == 1)
        {
            Music3.SetActive(true);
        }
        if (FBPP.GetInt("Clip5", 0) == 1)
        {
            Music4.SetActive(true);
        }
        if (FBPP.GetInt("Clip6", 0) == 1)
        {
            Music5.SetActive(true);
        }
        if (FBPP.GetInt("Clip7", 0) == 1)
        {
            Music6.SetActive(true);
        }
        if (FBPP.GetInt("Clip8", 0) == 1)
        {
            Music7.SetActive(true);
        }
        if (FBPP.GetInt("Clip9", 0) == 1)
        {
            Music8.SetActive(true);
        }
        if (FBPP.GetInt("Clip10", 0) == 1)
        {
            Music9.SetActive(true);
        }

        if (FBPP.GetInt("Clip11", 0) == 1)
        {
            Music10.SetActive(true);
        }
        if (FBPP.GetInt("Clip12", 0) == 1)
        {
            Music11.SetActive(true);
        }
        if (FBPP.GetInt("Clip13", 0) == 1)
        {
            Music12.SetActive(true);
        }
        if (FBPP.GetInt("Clip14", 0) == 1)
        {
            Music13.SetActive(true);
        }
        if (FBPP.GetInt("Clip15", 0) == 1)
        {
            Music14.SetActive(true);
        }
        if (FBPP.GetInt("Clip16", 0) == 1)
        {
            Music15.SetActive(true);
        }
        if (FBPP.GetInt("Clip17", 0) == 1)
        {
            Music16.SetActive(true);
        }

        
    }
    public void Select1()
    {
        // Select1 to Select11 send N + 1, for example Select1 sends 2 and Select11 sends 12.
        Music_val.Vibor_audio = 2;
        Music_Val.Change_music();
    }
    public void Select2()
    {
        Music_val.Vibor_audio = 3;
        Music_Val.Change_music();
    }
    public void Select3()
    {
        Music_val.Vibor_audio = 4;
        Music_Val.Change_music();
    }
    public void Select4()
    {
        Music_val.Vibor_audio = 5;
        Music_Val.Change_music();
    }
    public void Select5()
    {
        Music_val.Vibor_audio = 6;
        Music_Val.Change_music();
    }
    public void Select6()
    {
        Music_val.Vibor_audio = 7;
        Music_Val.Change_music();
    }
    public void Select7()
    {
        Music_val.Vibor_audio = 8;
        Music_Val.Change_music();
    }
    public void Select8()
    {
        Music_val.Vibor_audio = 9;
        Music_Val.Change_music();
    }
    public void Select9()
    {
        Music_val.Vibor_audio = 10;
        Music_Val.Change_music();
    }
    public void Select10()
    {
        Music_val.Vibor_audio = 11;
        Music_Val.Change_music();
    }
    public void Select11()
    {
        Music_val.Vibor_audio = 12;
        Music_Val.Change_music();
    }
    public void Select12()
    {
        // Select12 to Select16 break that pattern: they send 16, 14, 15, 17 and 13 in turn. The
        // number in each method is all that decides which track number it sends.
        Music_val.Vibor_audio = 16;
        Music_Val.Change_music();
    }
    public void Select13()
    {
        Music_val.Vibor_audio = 14;
        Music_Val.Change_music();
    }
    public void Select14()
    {
        Music_val.Vibor_audio = 15;
        Music_Val.Change_music();
    }
    public void Select15()
    {
        Music_val.Vibor_audio = 17;
        Music_Val.Change_music();
    }
    public void Select16()
    {
        Music_val.Vibor_audio = 13;
        Music_Val.Change_music();
    }
}
