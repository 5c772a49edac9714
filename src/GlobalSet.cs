/*
 * Keeps game-wide values in static fields so every scene and script reads the same copy, with the
 * initializers as the starting values. The constructor does nothing, so all state lives in the
 * statics, and nothing here resets them once changed. menuKn writes Music and Sound here from its
 * sliders and from saved keys.
 */
using UnityEngine;

public class GlobalSet {
    public GlobalSet () { }

    /// <summary>
    /// Music starts at 0.4 and Sound at 1; Load_Setting in menuKn replaces either only when its
    /// saved key exists.
    /// </summary>
    public static float Music = 0.4f;
    public static float Sound = 1f;
    public static bool END1 = false;
    public static bool END2 = false;
    public static bool END3 = false;

    public static bool education = false;
    public static bool NOT_education = false;
    public static bool DOWNLOAD = false;

    public static float complexity = 3;

    public static float MODE = 1f;

    /// <summary>
    /// Four parallel groups with the suffixes Cap, Ing, Med and Pil share one layout, each starting
    /// HP_ and RAZ_ at 6 and SILA_ at 5.
    /// </summary>
    public static float HP_Cap = 6;
    public static float RAZ_Cap = 6;
    public static float SILA_Cap = 5;

    public static float HP_Ing = 6;
    public static float RAZ_Ing = 6;
    public static float SILA_Ing = 5;

    public static float HP_Med = 6;
    public static float RAZ_Med = 6;
    public static float SILA_Med = 5;

    public static float HP_Pil = 6;
    public static float RAZ_Pil = 6;
    public static float SILA_Pil = 5;

    public static float PROCHNOST = 100f;

    public static int EDA = 3;
    public static int PODDERGKA = 0;

    /// <summary>
    /// NAVIK_ and BROSOK_ repeat the same four suffixes, starting at 1 and 2 respectively.
    /// </summary>
    public static int NAVIK_CUP = 1;
    public static int NAVIK_ING = 1;
    public static int NAVIK_MED = 1;
    public static int NAVIK_PIL = 1;

    public static int BROSOK_CUP = 2;
    public static int BROSOK_ING = 2;
    public static int BROSOK_MED = 2;
    public static int BROSOK_PIL = 2;

    public static float ACTIV_CAM = 0;

    public static float BEZUMIE_Dice = 0;

    public static float RAUND = 1f;


    //BD1
    public static bool Olders = false;

    public static float PUSTOTA_CUP = 0;
    public static float PUSTOTA_INJ = 0;
    public static float PUSTOTA_MED = 0;
    public static float PUSTOTA_PIL = 0;


    public static bool HOD_CUP = false;
    public static bool HOD_ING = false;
    public static bool HOD_MED = false;
    public static bool HOD_PIL = false;

    public static bool Prijok_CUP = false;
    public static bool Prijok_ING = false;
    public static bool Prijok_MED = false;
    public static bool Prijok_PIL = false;

    /// <summary>
    /// Remont_, Povresjdenie_ and the Remont_*_int fields use the same seven suffixes in the same
    /// order (UP, OR, ME, KA, NA, OB, DV), so entries in the same position belong together.
    /// </summary>
    public static bool Remont_Uprav = false;
    public static bool Remont_Orang = false;
    public static bool Remont_Med = false;
    public static bool Remont_Kauti = false;
    public static bool Remont_Navi = false;
    public static bool Remont_Observ = false;
    public static bool Remont_Dvigatel = false;

    public static float Povresjdenie_UP = 0;
    public static float Povresjdenie_OR = 0;
    public static float Povresjdenie_ME = 0;
    public static float Povresjdenie_KA = 0;
    public static float Povresjdenie_NA = 0;
    public static float Povresjdenie_OB = 0;
    public static float Povresjdenie_DV = 0;

    public static float FATE = 4f;
    public static float FATE_NAV = 0f;

    public static int HERO = 1;

    public static float CAP_Plase = 4f;
    public static float ING_Plase = 7f;
    public static float MED_Plase = 3f;
    public static float PIL_Plase = 1f;

    public static int Remont_UP_int = 0;
    public static int Remont_OR_int = 0;
    public static int Remont_ME_int = 0;
    public static int Remont_KA_int = 0;
    public static int Remont_NA_int = 0;
    public static int Remont_OB_int = 0;
    public static int Remont_DV_int = 0;
}
