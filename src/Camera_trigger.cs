/*
 * Switches a scene camera between a default view and eight station views. It drives the camera
 * Animator's integer "dvigatel" and the static ActivCamF, which holds 0 for the default view or 1
 * to 8 for the open station. Each station method opens its view only from the default state;
 * called while any station is open, it returns to default instead, so the same button toggles.
 * Opening a station raises status panels, stops cap movement through Cap_Muve, shows that
 * station's object and starts a coroutine that raises four walls after a delay. Update copies
 * ActivCamF into GlobalSet.ACTIV_CAM every frame and keeps the Danger and Stabil panels in step
 * with the open station's repair counter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Camera_trigger : MonoBehaviour
{
    /// <summary>
    /// Re-read from Camera's Animator at the start of every public camera method, so each call
    /// works on the Animator currently attached.
    /// </summary>
    Animator CameraAni;

    public GameObject Camera;

    /// <summary>
    /// Shared view state: 0 is the default view, and 1 to 8 name the open station and match the
    /// "dvigatel" value set on the camera Animator. Because it is static, every Camera_trigger
    /// instance reads and writes the same value.
    /// </summary>
    public static float ActivCamF 	= 	0f;

    public GameObject	Wall1;
    public GameObject	Wall2;
    public GameObject	Wall3;
    public GameObject	Wall4;

    public  DICE    Dice_SCR;

    public  GameObject  Brosok_cup;
    public  GameObject  Brosok_ing;
    public  GameObject  Brosok_med;
    public  GameObject  Brosok_pil;

    /// <summary>
    /// Status panels switched through their Animator's "enter" bool; Danger also receives a
    /// "Remont" integer in Update.
    /// </summary>
    public  GameObject  Stabil;
    public  GameObject  Danger;
    public  GameObject  Otladka;
    public  GameObject  Nastoy;

    public  Cap_muve    Cap_Muve;

    /// <summary>
    /// One object per station, shown when that station opens and hidden again by Active_Defolt.
    /// </summary>
    public  GameObject  UP_S;
    public  GameObject  OR_S;
    public  GameObject  ME_S;
    public  GameObject  KA_S;

    public  GameObject  NA_S;
    public  GameObject  OB_S;
    public  GameObject  DV_S;
    public  GameObject  SK_S;

    /// <summary>
    /// Resets to the default view: the animator parameter and ActivCamF go to 0, the walls are
    /// hidden, all four panels' "enter" is cleared and all eight station objects are hidden. Every
    /// station method also takes this path when ActivCamF is not 0.
    /// </summary>
    public void Active_Defolt()//дефолтная камера
    {
        CameraAni = Camera.GetComponent<Animator>();

        CameraAni.SetInteger("dvigatel", 0);
        ActivCamF = 0f;

        Wall1.SetActive(false);
        Wall2.SetActive(false);
        Wall3.SetActive(false);
        Wall4.SetActive(false);

        Stabil.GetComponent<Animator>().SetBool("enter",  false);
        Danger.GetComponent<Animator>().SetBool("enter",  false);
        Otladka.GetComponent<Animator>().SetBool("enter", false);
        Nastoy.GetComponent<Animator>().SetBool("enter",  false);

        UP_S.SetActive(false);
        OR_S.SetActive(false);
        ME_S.SetActive(false);
        KA_S.SetActive(false);

        NA_S.SetActive(false);
        OB_S.SetActive(false);
        DV_S.SetActive(false);
        SK_S.SetActive(false);

        // Cap movement is re-enabled only when history is false. The Cap_Muve method follows
        // GlobalSet.HERO, and a HERO outside 1 to 4 calls none of them.
        if(Assets.SimpleLocalization.LocalizedText_dial_new.history == false)
        {
            if(GlobalSet.HERO == 1)
            {
                Cap_Muve.activ_bat_muve_cap();
            }

            if(GlobalSet.HERO == 2)
            {
                Cap_Muve.activ_bat_muve_inj();
            }

            if(GlobalSet.HERO == 3)
            {
                Cap_Muve.activ_bat_muve_med();
            }
            
            if(GlobalSet.HERO == 4)
            {
                Cap_Muve.activ_bat_muve_pil();
            }
        }
    }

    /// <summary>
    /// Toggle for station 1. From the default view it opens the station. From any open station,
    /// including a different one, it falls through to Active_Defolt, so moving between stations
    /// takes two calls.
    /// </summary>
    public void Active_Uprav()//ВКЛ Управление
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 1;

            CameraAni.SetInteger("dvigatel", 1);

            // Must come after the ActivCamF assignment, because Stenka_IE checks ActivCamF > 0 to
            // choose the delayed raise over the immediate hide.
            Stenka_act();

            // Picks the first panel from the repair count: Remont_UP_int 2 raises Danger, and 0
            // raises Stabil. Update adjusts this on later frames.
            if(GlobalSet.Remont_UP_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            // Stops cap movement while the view is open; Active_Defolt re-enables it per hero when
            // history is false.
            Cap_Muve.Muve_dis();

            UP_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Same toggle as Active_Uprav for station 2, reading Remont_OR_int and showing OR_S.
    /// </summary>
    public void Active_Orang()//ВКЛ Оранжерея
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 2;

            CameraAni.SetInteger("dvigatel", 2);

            Stenka_act();

            if(GlobalSet.Remont_OR_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();
            
            OR_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Station 3 toggle, reading Remont_ME_int and showing ME_S.
    /// </summary>
    public void Active_Med()//ВКЛ Медицина
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 3;

            CameraAni.SetInteger("dvigatel", 3);

            Stenka_act();

            if(GlobalSet.Remont_ME_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();

            ME_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Station 4 toggle, reading Remont_KA_int and showing KA_S.
    /// </summary>
    public void Active_Kaut()//ВКЛ Каюта экипажа
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 4;

            CameraAni.SetInteger("dvigatel", 4);

            Stenka_act();

            if(GlobalSet.Remont_KA_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();

            KA_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Station 5 toggle, reading Remont_NA_int and showing NA_S.
    /// </summary>
    public void Active_Navi()//навигация
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 5;

            CameraAni.SetInteger("dvigatel", 5);

            Stenka_act();

            if(GlobalSet.Remont_NA_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();

            NA_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Station 6 toggle, reading Remont_OB_int and showing OB_S.
    /// </summary>
    public void Active_Observ()//обзервация
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 6;

            CameraAni.SetInteger("dvigatel", 6);

            Stenka_act();

            if(GlobalSet.Remont_OB_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();

            OB_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Station 7 toggle, reading Remont_DV_int and showing DV_S.
    /// </summary>
    public void Active_Dvij()//Двигатель
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 7;

            CameraAni.SetInteger("dvigatel", 7);

            Stenka_act();

            if(GlobalSet.Remont_DV_int > 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();

            DV_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }

    }

    /// <summary>
    /// Station 8 reads no repair counter and always raises Stabil. Update has no branch for 8, so
    /// Danger stays down for this whole view.
    /// </summary>
    public void Active_Secret()//Переборка                шифровка
    {
        CameraAni = Camera.GetComponent<Animator>();

        if(ActivCamF == 0)
        {
            ActivCamF = 8;

            CameraAni.SetInteger("dvigatel", 8);

            Stenka_act();

            Stabil.GetComponent<Animator>().SetBool("enter", true);
            Otladka.GetComponent<Animator>().SetBool("enter", true);
            Nastoy.GetComponent<Animator>().SetBool("enter", true);

            Cap_Muve.Muve_dis();

            SK_S.SetActive(true);
        }   else
        {
            Active_Defolt();
        }
    }

    /// <summary>
    /// Each call starts a separate coroutine, so repeated openings can leave several waiting at the
    /// same time.
    /// </summary>
    public void Stenka_act()
    {
        StartCoroutine(Stenka_IE());
    }

    /// <summary>
    /// Raises the four walls 4 seconds after a station opens, but only if a station is still open
    /// then; closing within the delay leaves them hidden. The recheck tests only that ActivCamF is
    /// nonzero. Closing and opening another station within 4 seconds therefore lets the earlier
    /// coroutine raise the walls before that station's own 4 seconds pass. When started with
    /// ActivCamF at 0, it hides the walls at once.
    /// </summary>
    IEnumerator Stenka_IE()//ВКЛ - ВЫКЛ Поднятия стены в оранжерее
    {
        if(ActivCamF > 0)
        {
            yield return new WaitForSeconds(4f);

            if(ActivCamF > 0)
            {
                Wall1.SetActive(true);
                Wall2.SetActive(true);
                Wall3.SetActive(true);
                Wall4.SetActive(true);
            }
        }   else
        {
            Wall1.SetActive(false);
            Wall2.SetActive(false);
            Wall3.SetActive(false);
            Wall4.SetActive(false);
        }
        StopCoroutine(Stenka_IE());
    }

    /// <summary>
    /// Runs every frame. It publishes ActivCamF, then for stations 1 to 7 passes the matching
    /// repair counter to Danger's "Remont" integer and keeps Danger and Stabil opposite each other.
    /// Views 0 and 8 are not touched here.
    /// </summary>
    public void Update()
    {
        GlobalSet.ACTIV_CAM = ActivCamF;

        // Example: with station 1 open, if Remont_UP_int drops from 1 to 0, Danger's "Remont"
        // becomes 0, and Danger lowers while Stabil rises on the same frame.
        if(ActivCamF == 1)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_UP_int);
            if(GlobalSet.Remont_UP_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }

        if(ActivCamF == 2)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_OR_int);
            if(GlobalSet.Remont_OR_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }

        if(ActivCamF == 3)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_ME_int);
            if(GlobalSet.Remont_ME_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }

        if(ActivCamF == 4)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_KA_int);
            if(GlobalSet.Remont_KA_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }

        if(ActivCamF == 5)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_NA_int);
            if(GlobalSet.Remont_NA_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }

        if(ActivCamF == 6)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_OB_int);
            if(GlobalSet.Remont_OB_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }
        
        if(ActivCamF == 7)
        {
            Danger.GetComponent<Animator>().SetInteger("Remont", GlobalSet.Remont_DV_int);
            if(GlobalSet.Remont_DV_int == 0)
            {
                Danger.GetComponent<Animator>().SetBool("enter", false);
                Stabil.GetComponent<Animator>().SetBool("enter", true);
            }   else
            {
                Danger.GetComponent<Animator>().SetBool("enter", true);
                Stabil.GetComponent<Animator>().SetBool("enter", false);
            }
        }
    }
}
