/*
 * Moves game state between static fields and an FBPP key-value store, using four sets of keys. One
 * set is the autosave, with keys ending in _AV. The other three are save slots, whose keys carry
 * no suffix, a 2 or a 3. AVTOSAVE writes the live statics of GlobalSet, Multyplayer, Vibor_BED,
 * Vibor_POD and LocalizedText_dial_new into the _AV keys. The three slot-save methods then copy
 * those _AV keys, not the live statics, into one slot's keys and show that slot's menu tiles. The
 * load methods read one key set back into the same statics, while SAVE_MENU rebuilds the slot
 * tiles from stored markers and each slot's stored round.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene component whose serialized references point at the save and load tiles, the background
/// sprites, the round slider and the loading screen. Its static fields carry slot state between
/// instances and across scene loads.
/// </summary>
public class SAVE : MonoBehaviour
{
    public TACTIKA TACTIKA;
    /// <summary>
    /// Object whose Save_POD, Save_POD_slot2 and Save_POD_slot3 methods the three slot saves call.
    /// The NotTuday_* flags are read and set through this same name.
    /// </summary>
    public Vibor_POD Vibor_POD;
    public RAUDS RAUDS;
    /// <summary>
    /// Records which key set the last wrapper load used: 1 to 3 for the slots and 4 for the
    /// autosave set. Among the menu loaders, MENU_LOAD1 sets it to 1 and the others leave it as it
    /// was.
    /// </summary>
    public static int Download;

    /// <summary>
    /// Static occupancy marker for slot 1. It is raised by SAVE_GAME and by any load or SAVE_MENU
    /// call that finds the stored SAVE_SLOT1 key equal to 1. No method in this class lowers it, so
    /// once true it stays true for the session.
    /// </summary>
    public static bool SAVE_SLOT1;
    /// <summary>
    /// Occupancy marker for slot 2. It follows the same rules as SAVE_SLOT1 and is driven by the
    /// SAVE_SLOT2 key.
    /// </summary>
    public static bool SAVE_SLOT2;
    /// <summary>
    /// Occupancy marker for slot 3. It follows the same rules and is driven by the SAVE_SLOT3 key.
    /// </summary>
    public static bool SAVE_SLOT3;

    public GameObject POD1, POD2, POD3, POD4, POD5, POD6, POD7, POD8, POD9, POD10,
                  POD11, POD12, POD13, POD14, POD15, POD16, POD17, POD18, POD19, POD20,
                  POD21, POD22, POD23, POD24, POD25, POD26, POD27;

    /// <summary>
    /// Slot backgrounds are chosen by round number. Rounds 1 to 6 use BG1 to BG6, round 7 uses
    /// BG10, round 8 uses BG6 again, and rounds 9 to 11 use BG7 to BG9. Each branch ladder below
    /// repeats this mapping, so a change must be made in all of them.
    /// </summary>
    public Sprite BG1, BG2, BG3, BG4, BG5, BG6, BG7, BG8, BG9, BG10;

    /// <summary>
    /// Save-menu tile for slot 1 with four detail objects. The save methods switch all five on, and
    /// SAVE_MENU switches them off and on again.
    /// </summary>
    public GameObject Slot1, Slot1_regim, Slot1_comp, Slot1_nedelya, Slot1_players;
    /// <summary>
    /// Save-menu tile for slot 2 with its four detail objects. It is handled exactly like the slot
    /// 1 group.
    /// </summary>
    public GameObject Slot2, Slot2_regim, Slot2_comp, Slot2_nedelya, Slot2_players;
    /// <summary>
    /// Save-menu tile for slot 3 with its four detail objects. It is handled exactly like the slot
    /// 1 group.
    /// </summary>
    public GameObject Slot3, Slot3_regim, Slot3_comp, Slot3_nedelya, Slot3_players;

    /// <summary>
    /// Load-menu counterpart of slot 1's save tile. It is switched on by the same calls that show
    /// the save tile, and it gets the same background sprite.
    /// </summary>
    public GameObject LOAD_Slot1, LOAD_Slot1_regim, LOAD_Slot1_comp, LOAD_Slot1_nedelya, LOAD_Slot1_players;
    /// <summary>
    /// Load-menu counterpart for slot 2. It takes the same sprite mapping from RAUND2 in SAVE_MENU.
    /// </summary>
    public GameObject LOAD_Slot2, LOAD_Slot2_regim, LOAD_Slot2_comp, LOAD_Slot2_nedelya, LOAD_Slot2_players;
    /// <summary>
    /// Load-menu counterpart for slot 3. It takes the same sprite mapping from RAUND3 in SAVE_MENU.
    /// </summary>
    public GameObject LOAD_Slot3, LOAD_Slot3_regim, LOAD_Slot3_comp, LOAD_Slot3_nedelya, LOAD_Slot3_players;
    /// <summary>
    /// Load buttons, one per slot. Each is activated alongside its LOAD_Slot tile in the matching
    /// save method and in SAVE_MENU.
    /// </summary>
    public GameObject LOAD_But1, LOAD_But2, LOAD_But3;
    public GameObject KOLODA_POD, KOLODA_BED;

    /// <summary>
    /// Its value is stored with every key set: SliderV, SliderV2, SliderV3 and SliderV_AV. The
    /// loads restore it; assigning Slider.value clamps to the slider's range and raises
    /// onValueChanged when the value changes.
    /// </summary>
    public Slider Slider_kur;
    /// <summary>
    /// Activated after Loading.loadLevel has been set. The GAME_LOAD wrappers set level 2 and
    /// Enter_menu sets level 1.
    /// </summary>
    public GameObject LoadingScreen;

    // Save to slot 1
    public void SAVE_GAME()
    {
        // Fills slot 1 from the autosave keys rather than from the live statics, so the slot holds
        // whatever AVTOSAVE last stored. The SAVE key records 1 as the slot written most recently;
        // slots 2 and 3 store 2 and 3.
        FBPP.SetInt("SAVE", 1);
        // The static marker is raised at once, so SAVE_MENU and other checks in this session see
        // slot 1 as occupied. This does not wait for the SAVE_SLOT1 key written further down.
        SAVE_SLOT1 = true;

        // Each float copies one _AV key into the bare name used by slot 1. Slots 2 and 3 append a
        // 2 or 3 to the same names, and LOAD_GAME reads exactly these names back. Renaming a key
        // means changing every save and load method.
        FBPP.SetFloat("complexity", FBPP.GetFloat("complexity_AV"));
        FBPP.SetFloat("MODE", FBPP.GetFloat("MODE_AV"));
        FBPP.SetFloat("HP_Cap", FBPP.GetFloat("HP_Cap_AV"));
        FBPP.SetFloat("RAZ_Cap", FBPP.GetFloat("RAZ_Cap_AV"));
        FBPP.SetFloat("SILA_Cap", FBPP.GetFloat("SILA_Cap_AV"));
        FBPP.SetFloat("HP_Ing", FBPP.GetFloat("HP_Ing_AV"));
        FBPP.SetFloat("RAZ_Ing", FBPP.GetFloat("RAZ_Ing_AV"));
        FBPP.SetFloat("SILA_Ing", FBPP.GetFloat("SILA_Ing_AV"));
        FBPP.SetFloat("HP_Med", FBPP.GetFloat("HP_Med_AV"));
        FBPP.SetFloat("RAZ_Med", FBPP.GetFloat("RAZ_Med_AV"));
        FBPP.SetFloat("SILA_Med", FBPP.GetFloat("SILA_Med_AV"));
        FBPP.SetFloat("HP_Pil", FBPP.GetFloat("HP_Pil_AV"));
        FBPP.SetFloat("RAZ_Pil", FBPP.GetFloat("RAZ_Pil_AV"));
        FBPP.SetFloat("SILA_Pil", FBPP.GetFloat("SILA_Pil_AV"));
        // Stat floats from here through PIL_Plase all follow the same rule: _AV name in, bare name
        // out.
        FBPP.SetFloat("PROCHNOST", FBPP.GetFloat("PROCHNOST_AV"));
        // The round stored here is the value SAVE_MENU later reads to choose slot 1's background
        // on both tiles.
        FBPP.SetFloat("RAUND", FBPP.GetFloat("RAUND_AV"));
        FBPP.SetFloat("PUSTOTA_CUP", FBPP.GetFloat("PUSTOTA_CUP_AV"));
        FBPP.SetFloat("PUSTOTA_INJ", FBPP.GetFloat("PUSTOTA_INJ_AV"));
        FBPP.SetFloat("PUSTOTA_MED", FBPP.GetFloat("PUSTOTA_MED_AV"));
        FBPP.SetFloat("PUSTOTA_PIL", FBPP.GetFloat("PUSTOTA_PIL_AV"));
        FBPP.SetFloat("Povresjdenie_UP", FBPP.GetFloat("Povresjdenie_UP_AV"));
        FBPP.SetFloat("Povresjdenie_OR", FBPP.GetFloat("Povresjdenie_OR_AV"));
        FBPP.SetFloat("Povresjdenie_ME", FBPP.GetFloat("Povresjdenie_ME_AV"));
        FBPP.SetFloat("Povresjdenie_KA", FBPP.GetFloat("Povresjdenie_KA_AV"));
        FBPP.SetFloat("Povresjdenie_NA", FBPP.GetFloat("Povresjdenie_NA_AV"));
        FBPP.SetFloat("Povresjdenie_OB", FBPP.GetFloat("Povresjdenie_OB_AV"));
        FBPP.SetFloat("Povresjdenie_DV", FBPP.GetFloat("Povresjdenie_DV_AV"));
        FBPP.SetFloat("FATE", FBPP.GetFloat("FATE_AV"));
        FBPP.SetFloat("FATE_NAV", FBPP.GetFloat("FATE_NAV_AV"));
        FBPP.SetFloat("CAP_Plase", FBPP.GetFloat("CAP_Plase_AV"));
        FBPP.SetFloat("ING_Plase", FBPP.GetFloat("ING_Plase_AV"));
        FBPP.SetFloat("MED_Plase", FBPP.GetFloat("MED_Plase_AV"));
        FBPP.SetFloat("PIL_Plase", FBPP.GetFloat("PIL_Plase_AV"));
        // Per-player floats from Multyplayer travel with the slot. In slot 1 the names are bare;
        // slots 2 and 3 add the slot digit after the player number.
        FBPP.SetFloat("PlayerF1", FBPP.GetFloat("PlayerF1_AV"));
        FBPP.SetFloat("PlayerF2", FBPP.GetFloat("PlayerF2_AV"));
        FBPP.SetFloat("PlayerF3", FBPP.GetFloat("PlayerF3_AV"));
        FBPP.SetFloat("PlayerF4", FBPP.GetFloat("PlayerF4_AV"));
        // Slider value taken from the autosave. LOAD_GAME puts it back into Slider_kur.value.
        FBPP.SetFloat("SliderV", FBPP.GetFloat("SliderV_AV"));
        // Persisted occupancy marker. The loaders and SAVE_MENU turn a stored 1 here back into
        // SAVE_SLOT1 in later sessions.
        FBPP.SetInt("SAVE_SLOT1", 1);

        // Player names are copied as strings. Slot 2 and 3 keys append the slot digit, so
        // PlayerNAME1 becomes PlayerNAME12 or PlayerNAME13.
        FBPP.SetString("PlayerNAME1", FBPP.GetString("PlayerNAME1_AV"));
        FBPP.SetString("PlayerNAME2", FBPP.GetString("PlayerNAME2_AV"));
        FBPP.SetString("PlayerNAME3", FBPP.GetString("PlayerNAME3_AV"));
        FBPP.SetString("PlayerNAME4", FBPP.GetString("PlayerNAME4_AV"));

        // Integer state is copied with GetInt/SetInt. The key type must match on both sides, so
        // the load methods read these with GetInt too.
        FBPP.SetInt("EDA", FBPP.GetInt("EDA_AV"));
        FBPP.SetInt("PODDERGKA", FBPP.GetInt("PODDERGKA_AV"));
        FBPP.SetInt("NAVIK_CUP", FBPP.GetInt("NAVIK_CUP_AV"));
        FBPP.SetInt("NAVIK_ING", FBPP.GetInt("NAVIK_ING_AV"));
        FBPP.SetInt("NAVIK_MED", FBPP.GetInt("NAVIK_MED_AV"));
        FBPP.SetInt("NAVIK_PIL", FBPP.GetInt("NAVIK_PIL_AV"));
        FBPP.SetInt("BROSOK_CUP", FBPP.GetInt("BROSOK_CUP_AV"));
        FBPP.SetInt("BROSOK_ING", FBPP.GetInt("BROSOK_ING_AV"));
        FBPP.SetInt("BROSOK_MED", FBPP.GetInt("BROSOK_MED_AV"));
        FBPP.SetInt("BROSOK_PIL", FBPP.GetInt("BROSOK_PIL_AV"));
        // The seven Remont_*_int counters share the part codes UP, OR, ME, KA, NA, OB and DV with
        // the Povresjdenie_* floats above.
        FBPP.SetInt("Remont_UP_int", FBPP.GetInt("Remont_UP_int_AV"));
        FBPP.SetInt("Remont_OR_int", FBPP.GetInt("Remont_OR_int_AV"));
        FBPP.SetInt("Remont_ME_int", FBPP.GetInt("Remont_ME_int_AV"));
        FBPP.SetInt("Remont_KA_int", FBPP.GetInt("Remont_KA_int_AV"));
        FBPP.SetInt("Remont_NA_int", FBPP.GetInt("Remont_NA_int_AV"));
        FBPP.SetInt("Remont_OB_int", FBPP.GetInt("Remont_OB_int_AV"));
        FBPP.SetInt("Remont_DV_int", FBPP.GetInt("Remont_DV_int_AV"));

        // Called after the stat copies and before the flag copies and the single FBPP.Save below.
        // Slots 2 and 3 call Save_POD_slot2 and Save_POD_slot3 at the same point.
        Vibor_POD.Save_POD();

        // Each flag is normalised as it is copied. A stored 1 stays 1, and any other value, such
        // as 2 or 0, is written as 0. The loaders test for exactly 1, so both sides agree on what
        // counts as set.
        if (FBPP.GetInt("proverka_up_AV") == 1) FBPP.SetInt("proverka_up", 1); else FBPP.SetInt("proverka_up", 0);
        if (FBPP.GetInt("proverka_or_AV") == 1) FBPP.SetInt("proverka_or", 1); else FBPP.SetInt("proverka_or", 0);
        if (FBPP.GetInt("proverka_me_AV") == 1) FBPP.SetInt("proverka_me", 1); else FBPP.SetInt("proverka_me", 0);
        if (FBPP.GetInt("proverka_ka_AV") == 1) FBPP.SetInt("proverka_ka", 1); else FBPP.SetInt("proverka_ka", 0);
        if (FBPP.GetInt("proverka_na_AV") == 1) FBPP.SetInt("proverka_na", 1); else FBPP.SetInt("proverka_na", 0);
        if (FBPP.GetInt("proverka_ob_AV") == 1) FBPP.SetInt("proverka_ob", 1); else FBPP.SetInt("proverka_ob", 0);
        if (FBPP.GetInt("proverka_dv_AV") == 1) FBPP.SetInt("proverka_dv", 1); else FBPP.SetInt("proverka_dv", 0);
        // The agressiua, nervi, nelogish and NotTuday families each carry four variants: cup, ing,
        // med and pil.
        if (FBPP.GetInt("agressiua_cup_AV") == 1) FBPP.SetInt("agressiua_cup", 1); else FBPP.SetInt("agressiua_cup", 0);
        if (FBPP.GetInt("agressiua_ing_AV") == 1) FBPP.SetInt("agressiua_ing", 1); else FBPP.SetInt("agressiua_ing", 0);
        if (FBPP.GetInt("agressiua_med_AV") == 1) FBPP.SetInt("agressiua_med", 1); else FBPP.SetInt("agressiua_med", 0);
        if (FBPP.GetInt("agressiua_pil_AV") == 1) FBPP.SetInt("agressiua_pil", 1); else FBPP.SetInt("agressiua_pil", 0);
        if (FBPP.GetInt("nervi_cup_AV") == 1) FBPP.SetInt("nervi_cup", 1); else FBPP.SetInt("nervi_cup", 0);
        if (FBPP.GetInt("nervi_ing_AV") == 1) FBPP.SetInt("nervi_ing", 1); else FBPP.SetInt("nervi_ing", 0);
        if (FBPP.GetInt("nervi_med_AV") == 1) FBPP.SetInt("nervi_med", 1); else FBPP.SetInt("nervi_med", 0);
        if (FBPP.GetInt("nervi_pil_AV") == 1) FBPP.SetInt("nervi_pil", 1); else FBPP.SetInt("nervi_pil", 0);
        // bezumie_only is a single flag with no per-variant copies, unlike its neighbours.
        if (FBPP.GetInt("bezumie_only_AV") == 1) FBPP.SetInt("bezumie_only", 1); else FBPP.SetInt("bezumie_only", 0);
        if (FBPP.GetInt("nelogish_cup_AV") == 1) FBPP.SetInt("nelogish_cup", 1); else FBPP.SetInt("nelogish_cup", 0);
        if (FBPP.GetInt("nelogish_ing_AV") == 1) FBPP.SetInt("nelogish_ing", 1); else FBPP.SetInt("nelogish_ing", 0);
        if (FBPP.GetInt("nelogish_med_AV") == 1) FBPP.SetInt("nelogish_med", 1); else FBPP.SetInt("nelogish_med", 0);
        if (FBPP.GetInt("nelogish_pil_AV") == 1) FBPP.SetInt("nelogish_pil", 1); else FBPP.SetInt("nelogish_pil", 0);
        if (FBPP.GetInt("NotTuday_cup_AV") == 1) FBPP.SetInt("NotTuday_cup", 1); else FBPP.SetInt("NotTuday_cup", 0);
        if (FBPP.GetInt("NotTuday_ing_AV") == 1) FBPP.SetInt("NotTuday_ing", 1); else FBPP.SetInt("NotTuday_ing", 0);
        if (FBPP.GetInt("NotTuday_med_AV") == 1) FBPP.SetInt("NotTuday_med", 1); else FBPP.SetInt("NotTuday_med", 0);
        if (FBPP.GetInt("NotTuday_pil_AV") == 1) FBPP.SetInt("NotTuday_pil", 1); else FBPP.SetInt("NotTuday_pil", 0);

        // This second flag group mirrors static fields of LocalizedText_dial_new. It uses the same
        // 1-or-0 rule as the group above.
        if (FBPP.GetInt("R3_Lock_MED_AV") == 1) FBPP.SetInt("R3_Lock_MED", 1); else FBPP.SetInt("R3_Lock_MED", 0);
        if (FBPP.GetInt("ING_STRAH_AV") == 1) FBPP.SetInt("ING_STRAH", 1); else FBPP.SetInt("ING_STRAH", 0);
        if (FBPP.GetInt("R5_Lock_NAVI_AV") == 1) FBPP.SetInt("R5_Lock_NAVI", 1); else FBPP.SetInt("R5_Lock_NAVI", 0);
        if (FBPP.GetInt("R7_Lock_UP_AV") == 1) FBPP.SetInt("R7_Lock_UP", 1); else FBPP.SetInt("R7_Lock_UP", 0);
        if (FBPP.GetInt("MED_Otpizdil_AV") == 1) FBPP.SetInt("MED_Otpizdil", 1); else FBPP.SetInt("MED_Otpizdil", 0);
        if (FBPP.GetInt("R9_Lock_SK_AV") == 1) FBPP.SetInt("R9_Lock_SK", 1); else FBPP.SetInt("R9_Lock_SK", 0);
        if (FBPP.GetInt("R9_ING_good_AV") == 1) FBPP.SetInt("R9_ING_good", 1); else FBPP.SetInt("R9_ING_good", 0);
        if (FBPP.GetInt("R9_ING_bed_AV") == 1) FBPP.SetInt("R9_ING_bed", 1); else FBPP.SetInt("R9_ING_bed", 0);
        if (FBPP.GetInt("R10_Lock_OR_AV") == 1) FBPP.SetInt("R10_Lock_OR", 1); else FBPP.SetInt("R10_Lock_OR", 0);
        if (FBPP.GetInt("R10_Lock_KA_AV") == 1) FBPP.SetInt("R10_Lock_KA", 1); else FBPP.SetInt("R10_Lock_KA", 0);
        if (FBPP.GetInt("R10_Lock_OB_AV") == 1) FBPP.SetInt("R10_Lock_OB", 1); else FBPP.SetInt("R10_Lock_OB", 0);
        if (FBPP.GetInt("R10_RANA_AV") == 1) FBPP.SetInt("R10_RANA", 1); else FBPP.SetInt("R10_RANA", 0);
        if (FBPP.GetInt("R11_Lock_DV_AV") == 1) FBPP.SetInt("R11_Lock_DV", 1); else FBPP.SetInt("R11_Lock_DV", 0);

        // The one FBPP.Save call for this slot. It comes after every key above, including anything
        // Vibor_POD.Save_POD sets, and before the UI is touched.
        FBPP.Save();

        // Shows slot 1's save tile and its four detail objects.
        Slot1.SetActive(true);
        Slot1_regim.SetActive(true);
        Slot1_comp.SetActive(true);
        Slot1_nedelya.SetActive(true);
        Slot1_players.SetActive(true);

        // The background uses the live GlobalSet.RAUND, while the stored RAUND came from RAUND_AV,
        // so the tile follows the live round. The match is exact float equality. With 7 the tile
        // gets BG10 and with 8 it gets BG6. A value such as 0, 12 or 7.5 matches no branch and
        // leaves the current sprite.
        if (GlobalSet.RAUND == 1) Slot1.GetComponent<Image>().sprite = BG1;
        else if (GlobalSet.RAUND == 2) Slot1.GetComponent<Image>().sprite = BG2;
        else if (GlobalSet.RAUND == 3) Slot1.GetComponent<Image>().sprite = BG3;
        else if (GlobalSet.RAUND == 4) Slot1.GetComponent<Image>().sprite = BG4;
        else if (GlobalSet.RAUND == 5) Slot1.GetComponent<Image>().sprite = BG5;
        else if (GlobalSet.RAUND == 6) Slot1.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 7) Slot1.GetComponent<Image>().sprite = BG10;
        else if (GlobalSet.RAUND == 8) Slot1.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 9) Slot1.GetComponent<Image>().sprite = BG7;
        else if (GlobalSet.RAUND == 10) Slot1.GetComponent<Image>().sprite = BG8;
        else if (GlobalSet.RAUND == 11) Slot1.GetComponent<Image>().sprite = BG9;

        // Makes slot 1 loadable from the load menu by showing its tile, button and details.
        LOAD_Slot1.SetActive(true);
        LOAD_But1.SetActive(true);
        LOAD_Slot1_regim.SetActive(true);
        LOAD_Slot1_comp.SetActive(true);
        LOAD_Slot1_nedelya.SetActive(true);
        LOAD_Slot1_players.SetActive(true);

        // Same round-to-sprite ladder as above, applied to the load tile. Both tiles therefore
        // show the same background.
        if (GlobalSet.RAUND == 1) LOAD_Slot1.GetComponent<Image>().sprite = BG1;
        else if (GlobalSet.RAUND == 2) LOAD_Slot1.GetComponent<Image>().sprite = BG2;
        else if (GlobalSet.RAUND == 3) LOAD_Slot1.GetComponent<Image>().sprite = BG3;
        else if (GlobalSet.RAUND == 4) LOAD_Slot1.GetComponent<Image>().sprite = BG4;
        else if (GlobalSet.RAUND == 5) LOAD_Slot1.GetComponent<Image>().sprite = BG5;
        else if (GlobalSet.RAUND == 6) LOAD_Slot1.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 7) LOAD_Slot1.GetComponent<Image>().sprite = BG10;
        else if (GlobalSet.RAUND == 8) LOAD_Slot1.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 9) LOAD_Slot1.GetComponent<Image>().sprite = BG7;
        else if (GlobalSet.RAUND == 10) LOAD_Slot1.GetComponent<Image>().sprite = BG8;
        else if (GlobalSet.RAUND == 11) LOAD_Slot1.GetComponent<Image>().sprite = BG9;
    }

    // Save to slot 2
    public void SAVE_GAME_SLOT2()
    {
        // Same sequence as SAVE_GAME for slot 2. Every key gets a trailing 2, the SAVE key records
        // 2, and SAVE_SLOT2 is raised.
        FBPP.SetInt("SAVE", 2);
        SAVE_SLOT2 = true;

        // complexity_AV becomes complexity2. LOAD_GAME_slot2 reads this exact name back.
        FBPP.SetFloat("complexity2", FBPP.GetFloat("complexity_AV"));
        FBPP.SetFloat("MODE2", FBPP.GetFloat("MODE_AV"));
        FBPP.SetFloat("HP_Cap2", FBPP.GetFloat("HP_Cap_AV"));
        FBPP.SetFloat("RAZ_Cap2", FBPP.GetFloat("RAZ_Cap_AV"));
        FBPP.SetFloat("SILA_Cap2", FBPP.GetFloat("SILA_Cap_AV"));
        FBPP.SetFloat("HP_Ing2", FBPP.GetFloat("HP_Ing_AV"));
        FBPP.SetFloat("RAZ_Ing2", FBPP.GetFloat("RAZ_Ing_AV"));
        FBPP.SetFloat("SILA_Ing2", FBPP.GetFloat("SILA_Ing_AV"));
        FBPP.SetFloat("HP_Med2", FBPP.GetFloat("HP_Med_AV"));
        FBPP.SetFloat("RAZ_Med2", FBPP.GetFloat("RAZ_Med_AV"));
        FBPP.SetFloat("SILA_Med2", FBPP.GetFloat("SILA_Med_AV"));
        FBPP.SetFloat("HP_Pil2", FBPP.GetFloat("HP_Pil_AV"));
        FBPP.SetFloat("RAZ_Pil2", FBPP.GetFloat("RAZ_Pil_AV"));
        FBPP.SetFloat("SILA_Pil2", FBPP.GetFloat("SILA_Pil_AV"));
        // Stat floats for slot 2: each name is the slot 1 name with 2 appended.
        FBPP.SetFloat("PROCHNOST2", FBPP.GetFloat("PROCHNOST_AV"));
        // RAUND2 is the key SAVE_MENU reads to choose slot 2's background.
        FBPP.SetFloat("RAUND2", FBPP.GetFloat("RAUND_AV"));
        FBPP.SetFloat("PUSTOTA_CUP2", FBPP.GetFloat("PUSTOTA_CUP_AV"));
        FBPP.SetFloat("PUSTOTA_INJ2", FBPP.GetFloat("PUSTOTA_INJ_AV"));
        FBPP.SetFloat("PUSTOTA_MED2", FBPP.GetFloat("PUSTOTA_MED_AV"));
        FBPP.SetFloat("PUSTOTA_PIL2", FBPP.GetFloat("PUSTOTA_PIL_AV"));
        FBPP.SetFloat("Povresjdenie_UP2", FBPP.GetFloat("Povresjdenie_UP_AV"));
        FBPP.SetFloat("Povresjdenie_OR2", FBPP.GetFloat("Povresjdenie_OR_AV"));
        FBPP.SetFloat("Povresjdenie_ME2", FBPP.GetFloat("Povresjdenie_ME_AV"));
        FBPP.SetFloat("Povresjdenie_KA2", FBPP.GetFloat("Povresjdenie_KA_AV"));
        FBPP.SetFloat("Povresjdenie_NA2", FBPP.GetFloat("Povresjdenie_NA_AV"));
        FBPP.SetFloat("Povresjdenie_OB2", FBPP.GetFloat("Povresjdenie_OB_AV"));
        FBPP.SetFloat("Povresjdenie_DV2", FBPP.GetFloat("Povresjdenie_DV_AV"));
        FBPP.SetFloat("FATE2", FBPP.GetFloat("FATE_AV"));
        FBPP.SetFloat("FATE_NAV2", FBPP.GetFloat("FATE_NAV_AV"));
        FBPP.SetFloat("CAP_Plase2", FBPP.GetFloat("CAP_Plase_AV"));
        FBPP.SetFloat("ING_Plase2", FBPP.GetFloat("ING_Plase_AV"));
        FBPP.SetFloat("MED_Plase2", FBPP.GetFloat("MED_Plase_AV"));
        FBPP.SetFloat("PIL_Plase2", FBPP.GetFloat("PIL_Plase_AV"));
        // PlayerF1_AV lands in PlayerF12. The slot digit is appended after the player number, so
        // PlayerF12 is player 1 of slot 2, not a twelfth player.
        FBPP.SetFloat("PlayerF12", FBPP.GetFloat("PlayerF1_AV"));
        FBPP.SetFloat("PlayerF22", FBPP.GetFloat("PlayerF2_AV"));
        FBPP.SetFloat("PlayerF32", FBPP.GetFloat("PlayerF3_AV"));
        FBPP.SetFloat("PlayerF42", FBPP.GetFloat("PlayerF4_AV"));
        // Slider value for slot 2, restored by LOAD_GAME_slot2.
        FBPP.SetFloat("SliderV2", FBPP.GetFloat("SliderV_AV"));
        // Persisted occupancy marker for slot 2. Every loader and SAVE_MENU check it.
        FBPP.SetInt("SAVE_SLOT2", 1);

        // Names for slot 2 follow the same digit-after-player scheme: PlayerNAME12 holds player 1.
        FBPP.SetString("PlayerNAME12", FBPP.GetString("PlayerNAME1_AV"));
        FBPP.SetString("PlayerNAME22", FBPP.GetString("PlayerNAME2_AV"));
        FBPP.SetString("PlayerNAME32", FBPP.GetString("PlayerNAME3_AV"));
        FBPP.SetString("PlayerNAME42", FBPP.GetString("PlayerNAME4_AV"));

        // Integer state for slot 2, read back with GetInt under the same names.
        FBPP.SetInt("EDA2", FBPP.GetInt("EDA_AV"));
        FBPP.SetInt("PODDERGKA2", FBPP.GetInt("PODDERGKA_AV"));
        FBPP.SetInt("NAVIK_CUP2", FBPP.GetInt("NAVIK_CUP_AV"));
        FBPP.SetInt("NAVIK_ING2", FBPP.GetInt("NAVIK_ING_AV"));
        FBPP.SetInt("NAVIK_MED2", FBPP.GetInt("NAVIK_MED_AV"));
        FBPP.SetInt("NAVIK_PIL2", FBPP.GetInt("NAVIK_PIL_AV"));
        FBPP.SetInt("BROSOK_CUP2", FBPP.GetInt("BROSOK_CUP_AV"));
        FBPP.SetInt("BROSOK_ING2", FBPP.GetInt("BROSOK_ING_AV"));
        FBPP.SetInt("BROSOK_MED2", FBPP.GetInt("BROSOK_MED_AV"));
        FBPP.SetInt("BROSOK_PIL2", FBPP.GetInt("BROSOK_PIL_AV"));
        // Repair counters for slot 2, one per part code.
        FBPP.SetInt("Remont_UP_int2", FBPP.GetInt("Remont_UP_int_AV"));
        FBPP.SetInt("Remont_OR_int2", FBPP.GetInt("Remont_OR_int_AV"));
        FBPP.SetInt("Remont_ME_int2", FBPP.GetInt("Remont_ME_int_AV"));
        FBPP.SetInt("Remont_KA_int2", FBPP.GetInt("Remont_KA_int_AV"));
        FBPP.SetInt("Remont_NA_int2", FBPP.GetInt("Remont_NA_int_AV"));
        FBPP.SetInt("Remont_OB_int2", FBPP.GetInt("Remont_OB_int_AV"));
        FBPP.SetInt("Remont_DV_int2", FBPP.GetInt("Remont_DV_int_AV"));

        // Slot 2 counterpart of the Save_POD call. It sits at the same point in the sequence,
        // before the flags and the save.
        Vibor_POD.Save_POD_slot2();

        // Flags for slot 2 are normalised to 1 or 0, exactly as in slot 1.
        if (FBPP.GetInt("proverka_up_AV") == 1) FBPP.SetInt("proverka_up2", 1); else FBPP.SetInt("proverka_up2", 0);
        if (FBPP.GetInt("proverka_or_AV") == 1) FBPP.SetInt("proverka_or2", 1); else FBPP.SetInt("proverka_or2", 0);
        if (FBPP.GetInt("proverka_me_AV") == 1) FBPP.SetInt("proverka_me2", 1); else FBPP.SetInt("proverka_me2", 0);
        if (FBPP.GetInt("proverka_ka_AV") == 1) FBPP.SetInt("proverka_ka2", 1); else FBPP.SetInt("proverka_ka2", 0);
        if (FBPP.GetInt("proverka_na_AV") == 1) FBPP.SetInt("proverka_na2", 1); else FBPP.SetInt("proverka_na2", 0);
        if (FBPP.GetInt("proverka_ob_AV") == 1) FBPP.SetInt("proverka_ob2", 1); else FBPP.SetInt("proverka_ob2", 0);
        if (FBPP.GetInt("proverka_dv_AV") == 1) FBPP.SetInt("proverka_dv2", 1); else FBPP.SetInt("proverka_dv2", 0);
        if (FBPP.GetInt("agressiua_cup_AV") == 1) FBPP.SetInt("agressiua_cup2", 1); else FBPP.SetInt("agressiua_cup2", 0);
        if (FBPP.GetInt("agressiua_ing_AV") == 1) FBPP.SetInt("agressiua_ing2", 1); else FBPP.SetInt("agressiua_ing2", 0);
        if (FBPP.GetInt("agressiua_med_AV") == 1) FBPP.SetInt("agressiua_med2", 1); else FBPP.SetInt("agressiua_med2", 0);
        if (FBPP.GetInt("agressiua_pil_AV") == 1) FBPP.SetInt("agressiua_pil2", 1); else FBPP.SetInt("agressiua_pil2", 0);
        if (FBPP.GetInt("nervi_cup_AV") == 1) FBPP.SetInt("nervi_cup2", 1); else FBPP.SetInt("nervi_cup2", 0);
        if (FBPP.GetInt("nervi_ing_AV") == 1) FBPP.SetInt("nervi_ing2", 1); else FBPP.SetInt("nervi_ing2", 0);
        if (FBPP.GetInt("nervi_med_AV") == 1) FBPP.SetInt("nervi_med2", 1); else FBPP.SetInt("nervi_med2", 0);
        if (FBPP.GetInt("nervi_pil_AV") == 1) FBPP.SetInt("nervi_pil2", 1); else FBPP.SetInt("nervi_pil2", 0);
        // Single bezumie flag for slot 2.
        if (FBPP.GetInt("bezumie_only_AV") == 1) FBPP.SetInt("bezumie_only2", 1); else FBPP.SetInt("bezumie_only2", 0);
        if (FBPP.GetInt("nelogish_cup_AV") == 1) FBPP.SetInt("nelogish_cup2", 1); else FBPP.SetInt("nelogish_cup2", 0);
        if (FBPP.GetInt("nelogish_ing_AV") == 1) FBPP.SetInt("nelogish_ing2", 1); else FBPP.SetInt("nelogish_ing2", 0);
        if (FBPP.GetInt("nelogish_med_AV") == 1) FBPP.SetInt("nelogish_med2", 1); else FBPP.SetInt("nelogish_med2", 0);
        if (FBPP.GetInt("nelogish_pil_AV") == 1) FBPP.SetInt("nelogish_pil2", 1); else FBPP.SetInt("nelogish_pil2", 0);
        if (FBPP.GetInt("NotTuday_cup_AV") == 1) FBPP.SetInt("NotTuday_cup2", 1); else FBPP.SetInt("NotTuday_cup2", 0);
        if (FBPP.GetInt("NotTuday_ing_AV") == 1) FBPP.SetInt("NotTuday_ing2", 1); else FBPP.SetInt("NotTuday_ing2", 0);
        if (FBPP.GetInt("NotTuday_med_AV") == 1) FBPP.SetInt("NotTuday_med2", 1); else FBPP.SetInt("NotTuday_med2", 0);
        if (FBPP.GetInt("NotTuday_pil_AV") == 1) FBPP.SetInt("NotTuday_pil2", 1); else FBPP.SetInt("NotTuday_pil2", 0);

        // Dialogue flags for slot 2 from the LocalizedText_dial_new mirror, stored as 1 or 0.
        if (FBPP.GetInt("R3_Lock_MED_AV") == 1) FBPP.SetInt("R3_Lock_MED2", 1); else FBPP.SetInt("R3_Lock_MED2", 0);
        if (FBPP.GetInt("ING_STRAH_AV") == 1) FBPP.SetInt("ING_STRAH2", 1); else FBPP.SetInt("ING_STRAH2", 0);
        if (FBPP.GetInt("R5_Lock_NAVI_AV") == 1) FBPP.SetInt("R5_Lock_NAVI2", 1); else FBPP.SetInt("R5_Lock_NAVI2", 0);
        if (FBPP.GetInt("R7_Lock_UP_AV") == 1) FBPP.SetInt("R7_Lock_UP2", 1); else FBPP.SetInt("R7_Lock_UP2", 0);
        if (FBPP.GetInt("MED_Otpizdil_AV") == 1) FBPP.SetInt("MED_Otpizdil2", 1); else FBPP.SetInt("MED_Otpizdil2", 0);
        if (FBPP.GetInt("R9_Lock_SK_AV") == 1) FBPP.SetInt("R9_Lock_SK2", 1); else FBPP.SetInt("R9_Lock_SK2", 0);
        if (FBPP.GetInt("R9_ING_good_AV") == 1) FBPP.SetInt("R9_ING_good2", 1); else FBPP.SetInt("R9_ING_good2", 0);
        if (FBPP.GetInt("R9_ING_bed_AV") == 1) FBPP.SetInt("R9_ING_bed2", 1); else FBPP.SetInt("R9_ING_bed2", 0);
        if (FBPP.GetInt("R10_Lock_OR_AV") == 1) FBPP.SetInt("R10_Lock_OR2", 1); else FBPP.SetInt("R10_Lock_OR2", 0);
        if (FBPP.GetInt("R10_Lock_KA_AV") == 1) FBPP.SetInt("R10_Lock_KA2", 1); else FBPP.SetInt("R10_Lock_KA2", 0);
        if (FBPP.GetInt("R10_Lock_OB_AV") == 1) FBPP.SetInt("R10_Lock_OB2", 1); else FBPP.SetInt("R10_Lock_OB2", 0);
        if (FBPP.GetInt("R10_RANA_AV") == 1) FBPP.SetInt("R10_RANA2", 1); else FBPP.SetInt("R10_RANA2", 0);
        if (FBPP.GetInt("R11_Lock_DV_AV") == 1) FBPP.SetInt("R11_Lock_DV2", 1); else FBPP.SetInt("R11_Lock_DV2", 0);

        // Single FBPP.Save for slot 2, after all its keys are set.
        FBPP.Save();

        // Shows slot 2's save tile and details.
        Slot2.SetActive(true);
        Slot2_regim.SetActive(true);
        Slot2_comp.SetActive(true);
        Slot2_nedelya.SetActive(true);
        Slot2_players.SetActive(true);

        // Live GlobalSet.RAUND chooses slot 2's background with the shared mapping. A value
        // outside 1 to 11, or a fractional one, leaves the sprite unchanged.
        if (GlobalSet.RAUND == 1) Slot2.GetComponent<Image>().sprite = BG1;
        else if (GlobalSet.RAUND == 2) Slot2.GetComponent<Image>().sprite = BG2;
        else if (GlobalSet.RAUND == 3) Slot2.GetComponent<Image>().sprite = BG3;
        else if (GlobalSet.RAUND == 4) Slot2.GetComponent<Image>().sprite = BG4;
        else if (GlobalSet.RAUND == 5) Slot2.GetComponent<Image>().sprite = BG5;
        else if (GlobalSet.RAUND == 6) Slot2.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 7) Slot2.GetComponent<Image>().sprite = BG10;
        else if (GlobalSet.RAUND == 8) Slot2.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 9) Slot2.GetComponent<Image>().sprite = BG7;
        else if (GlobalSet.RAUND == 10) Slot2.GetComponent<Image>().sprite = BG8;
        else if (GlobalSet.RAUND == 11) Slot2.GetComponent<Image>().sprite = BG9;

        // Shows slot 2's load tile, button and details.
        LOAD_Slot2.SetActive(true);
        LOAD_But2.SetActive(true);
        LOAD_Slot2_regim.SetActive(true);
        LOAD_Slot2_comp.SetActive(true);
        LOAD_Slot2_nedelya.SetActive(true);
        LOAD_Slot2_players.SetActive(true);

        // Same mapping applied to slot 2's load tile.
        if (GlobalSet.RAUND == 1) LOAD_Slot2.GetComponent<Image>().sprite = BG1;
        else if (GlobalSet.RAUND == 2) LOAD_Slot2.GetComponent<Image>().sprite = BG2;
        else if (GlobalSet.RAUND == 3) LOAD_Slot2.GetComponent<Image>().sprite = BG3;
        else if (GlobalSet.RAUND == 4) LOAD_Slot2.GetComponent<Image>().sprite = BG4;
        else if (GlobalSet.RAUND == 5) LOAD_Slot2.GetComponent<Image>().sprite = BG5;
        else if (GlobalSet.RAUND == 6) LOAD_Slot2.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 7) LOAD_Slot2.GetComponent<Image>().sprite = BG10;
        else if (GlobalSet.RAUND == 8) LOAD_Slot2.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 9) LOAD_Slot2.GetComponent<Image>().sprite = BG7;
        else if (GlobalSet.RAUND == 10) LOAD_Slot2.GetComponent<Image>().sprite = BG8;
        else if (GlobalSet.RAUND == 11) LOAD_Slot2.GetComponent<Image>().sprite = BG9;
    }

    // Save to slot 3
    public void SAVE_GAME_SLOT3()
    {
        // Same sequence as SAVE_GAME for slot 3. Keys get a trailing 3, the SAVE key records 3,
        // and SAVE_SLOT3 is raised.
        FBPP.SetInt("SAVE", 3);
        SAVE_SLOT3 = true;

        // complexity_AV becomes complexity3, the name LOAD_GAME_slot3 reads.
        FBPP.SetFloat("complexity3", FBPP.GetFloat("complexity_AV"));
        FBPP.SetFloat("MODE3", FBPP.GetFloat("MODE_AV"));
        FBPP.SetFloat("HP_Cap3", FBPP.GetFloat("HP_Cap_AV"));
        FBPP.SetFloat("RAZ_Cap3", FBPP.GetFloat("RAZ_Cap_AV"));
        FBPP.SetFloat("SILA_Cap3", FBPP.GetFloat("SILA_Cap_AV"));
        FBPP.SetFloat("HP_Ing3", FBPP.GetFloat("HP_Ing_AV"));
        FBPP.SetFloat("RAZ_Ing3", FBPP.GetFloat("RAZ_Ing_AV"));
        FBPP.SetFloat("SILA_Ing3", FBPP.GetFloat("SILA_Ing_AV"));
        FBPP.SetFloat("HP_Med3", FBPP.GetFloat("HP_Med_AV"));
        FBPP.SetFloat("RAZ_Med3", FBPP.GetFloat("RAZ_Med_AV"));
        FBPP.SetFloat("SILA_Med3", FBPP.GetFloat("SILA_Med_AV"));
        FBPP.SetFloat("HP_Pil3", FBPP.GetFloat("HP_Pil_AV"));
        FBPP.SetFloat("RAZ_Pil3", FBPP.GetFloat("RAZ_Pil_AV"));
        FBPP.SetFloat("SILA_Pil3", FBPP.GetFloat("SILA_Pil_AV"));
        // Stat floats for slot 3: each name is the slot 1 name with 3 appended.
        FBPP.SetFloat("PROCHNOST3", FBPP.GetFloat("PROCHNOST_AV"));
        // RAUND3 feeds SAVE_MENU's choice of slot 3's background.
        FBPP.SetFloat("RAUND3", FBPP.GetFloat("RAUND_AV"));
        FBPP.SetFloat("PUSTOTA_CUP3", FBPP.GetFloat("PUSTOTA_CUP_AV"));
        FBPP.SetFloat("PUSTOTA_INJ3", FBPP.GetFloat("PUSTOTA_INJ_AV"));
        FBPP.SetFloat("PUSTOTA_MED3", FBPP.GetFloat("PUSTOTA_MED_AV"));
        FBPP.SetFloat("PUSTOTA_PIL3", FBPP.GetFloat("PUSTOTA_PIL_AV"));
        FBPP.SetFloat("Povresjdenie_UP3", FBPP.GetFloat("Povresjdenie_UP_AV"));
        FBPP.SetFloat("Povresjdenie_OR3", FBPP.GetFloat("Povresjdenie_OR_AV"));
        FBPP.SetFloat("Povresjdenie_ME3", FBPP.GetFloat("Povresjdenie_ME_AV"));
        FBPP.SetFloat("Povresjdenie_KA3", FBPP.GetFloat("Povresjdenie_KA_AV"));
        FBPP.SetFloat("Povresjdenie_NA3", FBPP.GetFloat("Povresjdenie_NA_AV"));
        FBPP.SetFloat("Povresjdenie_OB3", FBPP.GetFloat("Povresjdenie_OB_AV"));
        FBPP.SetFloat("Povresjdenie_DV3", FBPP.GetFloat("Povresjdenie_DV_AV"));
        FBPP.SetFloat("FATE3", FBPP.GetFloat("FATE_AV"));
        FBPP.SetFloat("FATE_NAV3", FBPP.GetFloat("FATE_NAV_AV"));
        FBPP.SetFloat("CAP_Plase3", FBPP.GetFloat("CAP_Plase_AV"));
        FBPP.SetFloat("ING_Plase3", FBPP.GetFloat("ING_Plase_AV"));
        FBPP.SetFloat("MED_Plase3", FBPP.GetFloat("MED_Plase_AV"));
        FBPP.SetFloat("PIL_Plase3", FBPP.GetFloat("PIL_Plase_AV"));
        // PlayerF1_AV lands in PlayerF13, meaning player 1 of slot 3.
        FBPP.SetFloat("PlayerF13", FBPP.GetFloat("PlayerF1_AV"));
        FBPP.SetFloat("PlayerF23", FBPP.GetFloat("PlayerF2_AV"));
        FBPP.SetFloat("PlayerF33", FBPP.GetFloat("PlayerF3_AV"));
        FBPP.SetFloat("PlayerF43", FBPP.GetFloat("PlayerF4_AV"));
        // Slider value for slot 3.
        FBPP.SetFloat("SliderV3", FBPP.GetFloat("SliderV_AV"));
        // Persisted occupancy marker for slot 3.
        FBPP.SetInt("SAVE_SLOT3", 1);

        // Names for slot 3: PlayerNAME13 holds player 1.
        FBPP.SetString("PlayerNAME13", FBPP.GetString("PlayerNAME1_AV"));
        FBPP.SetString("PlayerNAME23", FBPP.GetString("PlayerNAME2_AV"));
        FBPP.SetString("PlayerNAME33", FBPP.GetString("PlayerNAME3_AV"));
        FBPP.SetString("PlayerNAME43", FBPP.GetString("PlayerNAME4_AV"));

        // Integer state for slot 3, read back with GetInt.
        FBPP.SetInt("EDA3", FBPP.GetInt("EDA_AV"));
        FBPP.SetInt("PODDERGKA3", FBPP.GetInt("PODDERGKA_AV"));
        FBPP.SetInt("NAVIK_CUP3", FBPP.GetInt("NAVIK_CUP_AV"));
        FBPP.SetInt("NAVIK_ING3", FBPP.GetInt("NAVIK_ING_AV"));
        FBPP.SetInt("NAVIK_MED3", FBPP.GetInt("NAVIK_MED_AV"));
        FBPP.SetInt("NAVIK_PIL3", FBPP.GetInt("NAVIK_PIL_AV"));
        FBPP.SetInt("BROSOK_CUP3", FBPP.GetInt("BROSOK_CUP_AV"));
        FBPP.SetInt("BROSOK_ING3", FBPP.GetInt("BROSOK_ING_AV"));
        FBPP.SetInt("BROSOK_MED3", FBPP.GetInt("BROSOK_MED_AV"));
        FBPP.SetInt("BROSOK_PIL3", FBPP.GetInt("BROSOK_PIL_AV"));
        // Repair counters for slot 3.
        FBPP.SetInt("Remont_UP_int3", FBPP.GetInt("Remont_UP_int_AV"));
        FBPP.SetInt("Remont_OR_int3", FBPP.GetInt("Remont_OR_int_AV"));
        FBPP.SetInt("Remont_ME_int3", FBPP.GetInt("Remont_ME_int_AV"));
        FBPP.SetInt("Remont_KA_int3", FBPP.GetInt("Remont_KA_int_AV"));
        FBPP.SetInt("Remont_NA_int3", FBPP.GetInt("Remont_NA_int_AV"));
        FBPP.SetInt("Remont_OB_int3", FBPP.GetInt("Remont_OB_int_AV"));
        FBPP.SetInt("Remont_DV_int3", FBPP.GetInt("Remont_DV_int_AV"));

        // Slot 3 counterpart of the Save_POD call, at the same point in the sequence.
        Vibor_POD.Save_POD_slot3();

        // Flags for slot 3 are normalised to 1 or 0.
        if (FBPP.GetInt("proverka_up_AV") == 1) FBPP.SetInt("proverka_up3", 1); else FBPP.SetInt("proverka_up3", 0);
        if (FBPP.GetInt("proverka_or_AV") == 1) FBPP.SetInt("proverka_or3", 1); else FBPP.SetInt("proverka_or3", 0);
        if (FBPP.GetInt("proverka_me_AV") == 1) FBPP.SetInt("proverka_me3", 1); else FBPP.SetInt("proverka_me3", 0);
        if (FBPP.GetInt("proverka_ka_AV") == 1) FBPP.SetInt("proverka_ka3", 1); else FBPP.SetInt("proverka_ka3", 0);
        if (FBPP.GetInt("proverka_na_AV") == 1) FBPP.SetInt("proverka_na3", 1); else FBPP.SetInt("proverka_na3", 0);
        if (FBPP.GetInt("proverka_ob_AV") == 1) FBPP.SetInt("proverka_ob3", 1); else FBPP.SetInt("proverka_ob3", 0);
        if (FBPP.GetInt("proverka_dv_AV") == 1) FBPP.SetInt("proverka_dv3", 1); else FBPP.SetInt("proverka_dv3", 0);
        if (FBPP.GetInt("agressiua_cup_AV") == 1) FBPP.SetInt("agressiua_cup3", 1); else FBPP.SetInt("agressiua_cup3", 0);
        if (FBPP.GetInt("agressiua_ing_AV") == 1) FBPP.SetInt("agressiua_ing3", 1); else FBPP.SetInt("agressiua_ing3", 0);
        if (FBPP.GetInt("agressiua_med_AV") == 1) FBPP.SetInt("agressiua_med3", 1); else FBPP.SetInt("agressiua_med3", 0);
        if (FBPP.GetInt("agressiua_pil_AV") == 1) FBPP.SetInt("agressiua_pil3", 1); else FBPP.SetInt("agressiua_pil3", 0);
        if (FBPP.GetInt("nervi_cup_AV") == 1) FBPP.SetInt("nervi_cup3", 1); else FBPP.SetInt("nervi_cup3", 0);
        if (FBPP.GetInt("nervi_ing_AV") == 1) FBPP.SetInt("nervi_ing3", 1); else FBPP.SetInt("nervi_ing3", 0);
        if (FBPP.GetInt("nervi_med_AV") == 1) FBPP.SetInt("nervi_med3", 1); else FBPP.SetInt("nervi_med3", 0);
        if (FBPP.GetInt("nervi_pil_AV") == 1) FBPP.SetInt("nervi_pil3", 1); else FBPP.SetInt("nervi_pil3", 0);
        // Single bezumie flag for slot 3.
        if (FBPP.GetInt("bezumie_only_AV") == 1) FBPP.SetInt("bezumie_only3", 1); else FBPP.SetInt("bezumie_only3", 0);
        if (FBPP.GetInt("nelogish_cup_AV") == 1) FBPP.SetInt("nelogish_cup3", 1); else FBPP.SetInt("nelogish_cup3", 0);
        if (FBPP.GetInt("nelogish_ing_AV") == 1) FBPP.SetInt("nelogish_ing3", 1); else FBPP.SetInt("nelogish_ing3", 0);
        if (FBPP.GetInt("nelogish_med_AV") == 1) FBPP.SetInt("nelogish_med3", 1); else FBPP.SetInt("nelogish_med3", 0);
        if (FBPP.GetInt("nelogish_pil_AV") == 1) FBPP.SetInt("nelogish_pil3", 1); else FBPP.SetInt("nelogish_pil3", 0);
        if (FBPP.GetInt("NotTuday_cup_AV") == 1) FBPP.SetInt("NotTuday_cup3", 1); else FBPP.SetInt("NotTuday_cup3", 0);
        if (FBPP.GetInt("NotTuday_ing_AV") == 1) FBPP.SetInt("NotTuday_ing3", 1); else FBPP.SetInt("NotTuday_ing3", 0);
        if (FBPP.GetInt("NotTuday_med_AV") == 1) FBPP.SetInt("NotTuday_med3", 1); else FBPP.SetInt("NotTuday_med3", 0);
        if (FBPP.GetInt("NotTuday_pil_AV") == 1) FBPP.SetInt("NotTuday_pil3", 1); else FBPP.SetInt("NotTuday_pil3", 0);

        // Dialogue flags for slot 3, stored as 1 or 0.
        if (FBPP.GetInt("R3_Lock_MED_AV") == 1) FBPP.SetInt("R3_Lock_MED3", 1); else FBPP.SetInt("R3_Lock_MED3", 0);
        if (FBPP.GetInt("ING_STRAH_AV") == 1) FBPP.SetInt("ING_STRAH3", 1); else FBPP.SetInt("ING_STRAH3", 0);
        if (FBPP.GetInt("R5_Lock_NAVI_AV") == 1) FBPP.SetInt("R5_Lock_NAVI3", 1); else FBPP.SetInt("R5_Lock_NAVI3", 0);
        if (FBPP.GetInt("R7_Lock_UP_AV") == 1) FBPP.SetInt("R7_Lock_UP3", 1); else FBPP.SetInt("R7_Lock_UP3", 0);
        if (FBPP.GetInt("MED_Otpizdil_AV") == 1) FBPP.SetInt("MED_Otpizdil3", 1); else FBPP.SetInt("MED_Otpizdil3", 0);
        if (FBPP.GetInt("R9_Lock_SK_AV") == 1) FBPP.SetInt("R9_Lock_SK3", 1); else FBPP.SetInt("R9_Lock_SK3", 0);
        if (FBPP.GetInt("R9_ING_good_AV") == 1) FBPP.SetInt("R9_ING_good3", 1); else FBPP.SetInt("R9_ING_good3", 0);
        if (FBPP.GetInt("R9_ING_bed_AV") == 1) FBPP.SetInt("R9_ING_bed3", 1); else FBPP.SetInt("R9_ING_bed3", 0);
        if (FBPP.GetInt("R10_Lock_OR_AV") == 1) FBPP.SetInt("R10_Lock_OR3", 1); else FBPP.SetInt("R10_Lock_OR3", 0);
        if (FBPP.GetInt("R10_Lock_KA_AV") == 1) FBPP.SetInt("R10_Lock_KA3", 1); else FBPP.SetInt("R10_Lock_KA3", 0);
        if (FBPP.GetInt("R10_Lock_OB_AV") == 1) FBPP.SetInt("R10_Lock_OB3", 1); else FBPP.SetInt("R10_Lock_OB3", 0);
        if (FBPP.GetInt("R10_RANA_AV") == 1) FBPP.SetInt("R10_RANA3", 1); else FBPP.SetInt("R10_RANA3", 0);
        if (FBPP.GetInt("R11_Lock_DV_AV") == 1) FBPP.SetInt("R11_Lock_DV3", 1); else FBPP.SetInt("R11_Lock_DV3", 0);

        // Single FBPP.Save for slot 3.
        FBPP.Save();

        // Shows slot 3's save tile and details.
        Slot3.SetActive(true);
        Slot3_regim.SetActive(true);
        Slot3_comp.SetActive(true);
        Slot3_nedelya.SetActive(true);
        Slot3_players.SetActive(true);

        // Live GlobalSet.RAUND chooses slot 3's background with the shared mapping. For example,
        // round 11 gives BG9.
        if (GlobalSet.RAUND == 1) Slot3.GetComponent<Image>().sprite = BG1;
        else if (GlobalSet.RAUND == 2) Slot3.GetComponent<Image>().sprite = BG2;
        else if (GlobalSet.RAUND == 3) Slot3.GetComponent<Image>().sprite = BG3;
        else if (GlobalSet.RAUND == 4) Slot3.GetComponent<Image>().sprite = BG4;
        else if (GlobalSet.RAUND == 5) Slot3.GetComponent<Image>().sprite = BG5;
        else if (GlobalSet.RAUND == 6) Slot3.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 7) Slot3.GetComponent<Image>().sprite = BG10;
        else if (GlobalSet.RAUND == 8) Slot3.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 9) Slot3.GetComponent<Image>().sprite = BG7;
        else if (GlobalSet.RAUND == 10) Slot3.GetComponent<Image>().sprite = BG8;
        else if (GlobalSet.RAUND == 11) Slot3.GetComponent<Image>().sprite = BG9;

        // Shows slot 3's load tile, button and details.
        LOAD_Slot3.SetActive(true);
        LOAD_But3.SetActive(true);
        LOAD_Slot3_regim.SetActive(true);
        LOAD_Slot3_comp.SetActive(true);
        LOAD_Slot3_nedelya.SetActive(true);
        LOAD_Slot3_players.SetActive(true);

        // Same mapping applied to slot 3's load tile.
        if (GlobalSet.RAUND == 1) LOAD_Slot3.GetComponent<Image>().sprite = BG1;
        else if (GlobalSet.RAUND == 2) LOAD_Slot3.GetComponent<Image>().sprite = BG2;
        else if (GlobalSet.RAUND == 3) LOAD_Slot3.GetComponent<Image>().sprite = BG3;
        else if (GlobalSet.RAUND == 4) LOAD_Slot3.GetComponent<Image>().sprite = BG4;
        else if (GlobalSet.RAUND == 5) LOAD_Slot3.GetComponent<Image>().sprite = BG5;
        else if (GlobalSet.RAUND == 6) LOAD_Slot3.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 7) LOAD_Slot3.GetComponent<Image>().sprite = BG10;
        else if (GlobalSet.RAUND == 8) LOAD_Slot3.GetComponent<Image>().sprite = BG6;
        else if (GlobalSet.RAUND == 9) LOAD_Slot3.GetComponent<Image>().sprite = BG7;
        else if (GlobalSet.RAUND == 10) LOAD_Slot3.GetComponent<Image>().sprite = BG8;
        else if (GlobalSet.RAUND == 11) LOAD_Slot3.GetComponent<Image>().sprite = BG9;
    }

    // Load slot 1
    public void LOAD_GAME()
    {
        // Reads slot 1's bare keys into the live statics. It does not check SAVE_SLOT1 first, so
        // for a slot never written the statics take whatever FBPP returns for absent keys.
        // GAME_LOAD1 and MENU_LOAD1 call this method.
        GlobalSet.complexity = FBPP.GetFloat("complexity");
        GlobalSet.MODE = FBPP.GetFloat("MODE");
        GlobalSet.HP_Cap = FBPP.GetFloat("HP_Cap");
        GlobalSet.RAZ_Cap = FBPP.GetFloat("RAZ_Cap");
        GlobalSet.SILA_Cap = FBPP.GetFloat("SILA_Cap");
        GlobalSet.HP_Ing = FBPP.GetFloat("HP_Ing");
        GlobalSet.RAZ_Ing = FBPP.GetFloat("RAZ_Ing");
        GlobalSet.SILA_Ing = FBPP.GetFloat("SILA_Ing");
        GlobalSet.HP_Med = FBPP.GetFloat("HP_Med");
        GlobalSet.RAZ_Med = FBPP.GetFloat("RAZ_Med");
        GlobalSet.SILA_Med = FBPP.GetFloat("SILA_Med");
        GlobalSet.HP_Pil = FBPP.GetFloat("HP_Pil");
        GlobalSet.RAZ_Pil = FBPP.GetFloat("RAZ_Pil");
        GlobalSet.SILA_Pil = FBPP.GetFloat("SILA_Pil");
        // Stat floats are restored one to one from the names SAVE_GAME wrote.
        GlobalSet.PROCHNOST = FBPP.GetFloat("PROCHNOST");
        // The loaded round also drives the NOT_education check at the end of this method.
        GlobalSet.RAUND = FBPP.GetFloat("RAUND");
        GlobalSet.PUSTOTA_CUP = FBPP.GetFloat("PUSTOTA_CUP");
        GlobalSet.PUSTOTA_INJ = FBPP.GetFloat("PUSTOTA_INJ");
        GlobalSet.PUSTOTA_MED = FBPP.GetFloat("PUSTOTA_MED");
        GlobalSet.PUSTOTA_PIL = FBPP.GetFloat("PUSTOTA_PIL");
        GlobalSet.Povresjdenie_UP = FBPP.GetFloat("Povresjdenie_UP");
        GlobalSet.Povresjdenie_OR = FBPP.GetFloat("Povresjdenie_OR");
        GlobalSet.Povresjdenie_ME = FBPP.GetFloat("Povresjdenie_ME");
        GlobalSet.Povresjdenie_KA = FBPP.GetFloat("Povresjdenie_KA");
        GlobalSet.Povresjdenie_NA = FBPP.GetFloat("Povresjdenie_NA");
        GlobalSet.Povresjdenie_OB = FBPP.GetFloat("Povresjdenie_OB");
        GlobalSet.Povresjdenie_DV = FBPP.GetFloat("Povresjdenie_DV");
        GlobalSet.FATE = FBPP.GetFloat("FATE");
        GlobalSet.FATE_NAV = FBPP.GetFloat("FATE_NAV");
        GlobalSet.CAP_Plase = FBPP.GetFloat("CAP_Plase");
        GlobalSet.ING_Plase = FBPP.GetFloat("ING_Plase");
        GlobalSet.MED_Plase = FBPP.GetFloat("MED_Plase");
        GlobalSet.PIL_Plase = FBPP.GetFloat("PIL_Plase");
        // Per-player floats return to Multyplayer's statics.
        Multyplayer.PlayerF1 = FBPP.GetFloat("PlayerF1");
        Multyplayer.PlayerF2 = FBPP.GetFloat("PlayerF2");
        Multyplayer.PlayerF3 = FBPP.GetFloat("PlayerF3");
        Multyplayer.PlayerF4 = FBPP.GetFloat("PlayerF4");
        // Assigning the slider value clamps to the slider's range and raises onValueChanged
        // listeners when the value changes.
        Slider_kur.value = FBPP.GetFloat("SliderV");

        // All three occupancy markers are refreshed, not only slot 1's, so after any load the menu
        // knows every stored slot. A stored value other than 1 leaves a marker as it was.
        if (FBPP.GetInt("SAVE_SLOT1") == 1) SAVE_SLOT1 = true;
        if (FBPP.GetInt("SAVE_SLOT2") == 1) SAVE_SLOT2 = true;
        if (FBPP.GetInt("SAVE_SLOT3") == 1) SAVE_SLOT3 = true;

        // Player names are restored as strings.
        Multyplayer.PlayerNAME1 = FBPP.GetString("PlayerNAME1");
        Multyplayer.PlayerNAME2 = FBPP.GetString("PlayerNAME2");
        Multyplayer.PlayerNAME3 = FBPP.GetString("PlayerNAME3");
        Multyplayer.PlayerNAME4 = FBPP.GetString("PlayerNAME4");

        // Integer state is restored with GetInt, matching the SetInt used when saving.
        GlobalSet.EDA = FBPP.GetInt("EDA");
        GlobalSet.PODDERGKA = FBPP.GetInt("PODDERGKA");
        GlobalSet.NAVIK_CUP = FBPP.GetInt("NAVIK_CUP");
        GlobalSet.NAVIK_ING = FBPP.GetInt("NAVIK_ING");
        GlobalSet.NAVIK_MED = FBPP.GetInt("NAVIK_MED");
        GlobalSet.NAVIK_PIL = FBPP.GetInt("NAVIK_PIL");
        GlobalSet.BROSOK_CUP = FBPP.GetInt("BROSOK_CUP");
        GlobalSet.BROSOK_ING = FBPP.GetInt("BROSOK_ING");
        GlobalSet.BROSOK_MED = FBPP.GetInt("BROSOK_MED");
        GlobalSet.BROSOK_PIL = FBPP.GetInt("BROSOK_PIL");
        // Repair counters, one per part code.
        GlobalSet.Remont_UP_int = FBPP.GetInt("Remont_UP_int");
        GlobalSet.Remont_OR_int = FBPP.GetInt("Remont_OR_int");
        GlobalSet.Remont_ME_int = FBPP.GetInt("Remont_ME_int");
        GlobalSet.Remont_KA_int = FBPP.GetInt("Remont_KA_int");
        GlobalSet.Remont_NA_int = FBPP.GetInt("Remont_NA_int");
        GlobalSet.Remont_OB_int = FBPP.GetInt("Remont_OB_int");
        GlobalSet.Remont_DV_int = FBPP.GetInt("Remont_DV_int");

        // Flags are only ever set to true here. A stored 0 leaves the static as it was, so a flag
        // already raised earlier in the session stays raised after this load.
        if (FBPP.GetInt("proverka_up") == 1) Vibor_BED.proverka_up = true;
        if (FBPP.GetInt("proverka_or") == 1) Vibor_BED.proverka_or = true;
        if (FBPP.GetInt("proverka_me") == 1) Vibor_BED.proverka_me = true;
        if (FBPP.GetInt("proverka_ka") == 1) Vibor_BED.proverka_ka = true;
        if (FBPP.GetInt("proverka_na") == 1) Vibor_BED.proverka_na = true;
        if (FBPP.GetInt("proverka_ob") == 1) Vibor_BED.proverka_ob = true;
        if (FBPP.GetInt("proverka_dv") == 1) Vibor_BED.proverka_dv = true;
        if (FBPP.GetInt("agressiua_cup") == 1) Vibor_BED.agressiua_cup = true;
        if (FBPP.GetInt("agressiua_ing") == 1) Vibor_BED.agressiua_ing = true;
        if (FBPP.GetInt("agressiua_med") == 1) Vibor_BED.agressiua_med = true;
        if (FBPP.GetInt("agressiua_pil") == 1) Vibor_BED.agressiua_pil = true;
        if (FBPP.GetInt("nervi_cup") == 1) Vibor_BED.nervi_cup = true;
        if (FBPP.GetInt("nervi_ing") == 1) Vibor_BED.nervi_ing = true;
        if (FBPP.GetInt("nervi_med") == 1) Vibor_BED.nervi_med = true;
        if (FBPP.GetInt("nervi_pil") == 1) Vibor_BED.nervi_pil = true;
        // bezumie_only is restored under the same true-only rule.
        if (FBPP.GetInt("bezumie_only") == 1) Vibor_BED.bezumie_only = true;
        if (FBPP.GetInt("nelogish_cup") == 1) Vibor_BED.nelogish_cup = true;
        if (FBPP.GetInt("nelogish_ing") == 1) Vibor_BED.nelogish_ing = true;
        if (FBPP.GetInt("nelogish_med") == 1) Vibor_BED.nelogish_med = true;
        if (FBPP.GetInt("nelogish_pil") == 1) Vibor_BED.nelogish_pil = true;
        // The NotTuday flags go to Vibor_POD rather than Vibor_BED, matching where AVTOSAVE reads
        // them from.
        if (FBPP.GetInt("NotTuday_cup") == 1) Vibor_POD.NotTuday_cup = true;
        if (FBPP.GetInt("NotTuday_ing") == 1) Vibor_POD.NotTuday_ing = true;
        if (FBPP.GetInt("NotTuday_med") == 1) Vibor_POD.NotTuday_med = true;
        if (FBPP.GetInt("NotTuday_pil") == 1) Vibor_POD.NotTuday_pil = true;

        // Dialogue flags are restored into LocalizedText_dial_new's static fields, again set only
        // when the stored value is exactly 1.
        if (FBPP.GetInt("R3_Lock_MED") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R3_Lock_MED = true;
        if (FBPP.GetInt("ING_STRAH") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.ING_STRAH = true;
        if (FBPP.GetInt("R5_Lock_NAVI") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R5_Lock_NAVI = true;
        if (FBPP.GetInt("R7_Lock_UP") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R7_Lock_UP = true;
        if (FBPP.GetInt("MED_Otpizdil") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.MED_Otpizdil = true;
        if (FBPP.GetInt("R9_Lock_SK") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_Lock_SK = true;
        if (FBPP.GetInt("R9_ING_good") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_good = true;
        if (FBPP.GetInt("R9_ING_bed") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_bed = true;
        if (FBPP.GetInt("R10_Lock_OR") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OR = true;
        if (FBPP.GetInt("R10_Lock_KA") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_KA = true;
        if (FBPP.GetInt("R10_Lock_OB") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OB = true;
        if (FBPP.GetInt("R10_RANA") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_RANA = true;
        if (FBPP.GetInt("R11_Lock_DV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R11_Lock_DV = true;

        // A loaded round of exactly 1 sets GlobalSet.NOT_education. Any other round leaves it
        // unchanged.
        if (GlobalSet.RAUND == 1) GlobalSet.NOT_education = true;
    }

    // Load slot 2
    public void LOAD_GAME_slot2()
    {
        // Mirror of LOAD_GAME that reads the keys ending in 2, such as complexity2 and PlayerF12.
        // The steps and their order are the same.
        GlobalSet.complexity = FBPP.GetFloat("complexity2");
        GlobalSet.MODE = FBPP.GetFloat("MODE2");
        GlobalSet.HP_Cap = FBPP.GetFloat("HP_Cap2");
        GlobalSet.RAZ_Cap = FBPP.GetFloat("RAZ_Cap2");
        GlobalSet.SILA_Cap = FBPP.GetFloat("SILA_Cap2");
        GlobalSet.HP_Ing = FBPP.GetFloat("HP_Ing2");
        GlobalSet.RAZ_Ing = FBPP.GetFloat("RAZ_Ing2");
        GlobalSet.SILA_Ing = FBPP.GetFloat("SILA_Ing2");
        GlobalSet.HP_Med = FBPP.GetFloat("HP_Med2");
        GlobalSet.RAZ_Med = FBPP.GetFloat("RAZ_Med2");
        GlobalSet.SILA_Med = FBPP.GetFloat("SILA_Med2");
        GlobalSet.HP_Pil = FBPP.GetFloat("HP_Pil2");
        GlobalSet.RAZ_Pil = FBPP.GetFloat("RAZ_Pil2");
        GlobalSet.SILA_Pil = FBPP.GetFloat("SILA_Pil2");
        // Stat floats for slot 2 are restored from the names SAVE_GAME_SLOT2 wrote.
        GlobalSet.PROCHNOST = FBPP.GetFloat("PROCHNOST2");
        // Round for slot 2, which the NOT_education check below depends on.
        GlobalSet.RAUND = FBPP.GetFloat("RAUND2");
        GlobalSet.PUSTOTA_CUP = FBPP.GetFloat("PUSTOTA_CUP2");
        GlobalSet.PUSTOTA_INJ = FBPP.GetFloat("PUSTOTA_INJ2");
        GlobalSet.PUSTOTA_MED = FBPP.GetFloat("PUSTOTA_MED2");
        GlobalSet.PUSTOTA_PIL = FBPP.GetFloat("PUSTOTA_PIL2");
        GlobalSet.Povresjdenie_UP = FBPP.GetFloat("Povresjdenie_UP2");
        GlobalSet.Povresjdenie_OR = FBPP.GetFloat("Povresjdenie_OR2");
        GlobalSet.Povresjdenie_ME = FBPP.GetFloat("Povresjdenie_ME2");
        GlobalSet.Povresjdenie_KA = FBPP.GetFloat("Povresjdenie_KA2");
        GlobalSet.Povresjdenie_NA = FBPP.GetFloat("Povresjdenie_NA2");
        GlobalSet.Povresjdenie_OB = FBPP.GetFloat("Povresjdenie_OB2");
        GlobalSet.Povresjdenie_DV = FBPP.GetFloat("Povresjdenie_DV2");
        GlobalSet.FATE = FBPP.GetFloat("FATE2");
        GlobalSet.FATE_NAV = FBPP.GetFloat("FATE_NAV2");
        GlobalSet.CAP_Plase = FBPP.GetFloat("CAP_Plase2");
        GlobalSet.ING_Plase = FBPP.GetFloat("ING_Plase2");
        GlobalSet.MED_Plase = FBPP.GetFloat("MED_Plase2");
        GlobalSet.PIL_Plase = FBPP.GetFloat("PIL_Plase2");
        // PlayerF12 is player 1's float, not a twelfth player.
        Multyplayer.PlayerF1 = FBPP.GetFloat("PlayerF12");
        Multyplayer.PlayerF2 = FBPP.GetFloat("PlayerF22");
        Multyplayer.PlayerF3 = FBPP.GetFloat("PlayerF32");
        Multyplayer.PlayerF4 = FBPP.GetFloat("PlayerF42");
        // Slot 2's slider value, with the same clamping and change callback.
        Slider_kur.value = FBPP.GetFloat("SliderV2");

        // All three occupancy markers are refreshed, exactly as in LOAD_GAME.
        if (FBPP.GetInt("SAVE_SLOT1") == 1) SAVE_SLOT1 = true;
        if (FBPP.GetInt("SAVE_SLOT2") == 1) SAVE_SLOT2 = true;
        if (FBPP.GetInt("SAVE_SLOT3") == 1) SAVE_SLOT3 = true;

        // Slot 2 names, with the slot digit after the player number.
        Multyplayer.PlayerNAME1 = FBPP.GetString("PlayerNAME12");
        Multyplayer.PlayerNAME2 = FBPP.GetString("PlayerNAME22");
        Multyplayer.PlayerNAME3 = FBPP.GetString("PlayerNAME32");
        Multyplayer.PlayerNAME4 = FBPP.GetString("PlayerNAME42");

        // Integer state for slot 2.
        GlobalSet.EDA = FBPP.GetInt("EDA2");
        GlobalSet.PODDERGKA = FBPP.GetInt("PODDERGKA2");
        GlobalSet.NAVIK_CUP = FBPP.GetInt("NAVIK_CUP2");
        GlobalSet.NAVIK_ING = FBPP.GetInt("NAVIK_ING2");
        GlobalSet.NAVIK_MED = FBPP.GetInt("NAVIK_MED2");
        GlobalSet.NAVIK_PIL = FBPP.GetInt("NAVIK_PIL2");
        GlobalSet.BROSOK_CUP = FBPP.GetInt("BROSOK_CUP2");
        GlobalSet.BROSOK_ING = FBPP.GetInt("BROSOK_ING2");
        GlobalSet.BROSOK_MED = FBPP.GetInt("BROSOK_MED2");
        GlobalSet.BROSOK_PIL = FBPP.GetInt("BROSOK_PIL2");
        // Repair counters for slot 2.
        GlobalSet.Remont_UP_int = FBPP.GetInt("Remont_UP_int2");
        GlobalSet.Remont_OR_int = FBPP.GetInt("Remont_OR_int2");
        GlobalSet.Remont_ME_int = FBPP.GetInt("Remont_ME_int2");
        GlobalSet.Remont_KA_int = FBPP.GetInt("Remont_KA_int2");
        GlobalSet.Remont_NA_int = FBPP.GetInt("Remont_NA_int2");
        GlobalSet.Remont_OB_int = FBPP.GetInt("Remont_OB_int2");
        GlobalSet.Remont_DV_int = FBPP.GetInt("Remont_DV_int2");

        // Flags for slot 2 are set to true only when stored as exactly 1; otherwise the current
        // value is kept.
        if (FBPP.GetInt("proverka_up2") == 1) Vibor_BED.proverka_up = true;
        if (FBPP.GetInt("proverka_or2") == 1) Vibor_BED.proverka_or = true;
        if (FBPP.GetInt("proverka_me2") == 1) Vibor_BED.proverka_me = true;
        if (FBPP.GetInt("proverka_ka2") == 1) Vibor_BED.proverka_ka = true;
        if (FBPP.GetInt("proverka_na2") == 1) Vibor_BED.proverka_na = true;
        if (FBPP.GetInt("proverka_ob2") == 1) Vibor_BED.proverka_ob = true;
        if (FBPP.GetInt("proverka_dv2") == 1) Vibor_BED.proverka_dv = true;
        if (FBPP.GetInt("agressiua_cup2") == 1) Vibor_BED.agressiua_cup = true;
        if (FBPP.GetInt("agressiua_ing2") == 1) Vibor_BED.agressiua_ing = true;
        if (FBPP.GetInt("agressiua_med2") == 1) Vibor_BED.agressiua_med = true;
        if (FBPP.GetInt("agressiua_pil2") == 1) Vibor_BED.agressiua_pil = true;
        if (FBPP.GetInt("nervi_cup2") == 1) Vibor_BED.nervi_cup = true;
        if (FBPP.GetInt("nervi_ing2") == 1) Vibor_BED.nervi_ing = true;
        if (FBPP.GetInt("nervi_med2") == 1) Vibor_BED.nervi_med = true;
        if (FBPP.GetInt("nervi_pil2") == 1) Vibor_BED.nervi_pil = true;
        if (FBPP.GetInt("bezumie_only2") == 1) Vibor_BED.bezumie_only = true;
        if (FBPP.GetInt("nelogish_cup2") == 1) Vibor_BED.nelogish_cup = true;
        if (FBPP.GetInt("nelogish_ing2") == 1) Vibor_BED.nelogish_ing = true;
        if (FBPP.GetInt("nelogish_med2") == 1) Vibor_BED.nelogish_med = true;
        if (FBPP.GetInt("nelogish_pil2") == 1) Vibor_BED.nelogish_pil = true;
        // NotTuday flags for slot 2 go to Vibor_POD.
        if (FBPP.GetInt("NotTuday_cup2") == 1) Vibor_POD.NotTuday_cup = true;
        if (FBPP.GetInt("NotTuday_ing2") == 1) Vibor_POD.NotTuday_ing = true;
        if (FBPP.GetInt("NotTuday_med2") == 1) Vibor_POD.NotTuday_med = true;
        if (FBPP.GetInt("NotTuday_pil2") == 1) Vibor_POD.NotTuday_pil = true;

        // Dialogue flags for slot 2, restored under the same true-only rule.
        if (FBPP.GetInt("R3_Lock_MED2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R3_Lock_MED = true;
        if (FBPP.GetInt("ING_STRAH2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.ING_STRAH = true;
        if (FBPP.GetInt("R5_Lock_NAVI2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R5_Lock_NAVI = true;
        if (FBPP.GetInt("R7_Lock_UP2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R7_Lock_UP = true;
        if (FBPP.GetInt("MED_Otpizdil2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.MED_Otpizdil = true;
        if (FBPP.GetInt("R9_Lock_SK2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_Lock_SK = true;
        if (FBPP.GetInt("R9_ING_good2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_good = true;
        if (FBPP.GetInt("R9_ING_bed2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_bed = true;
        if (FBPP.GetInt("R10_Lock_OR2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OR = true;
        if (FBPP.GetInt("R10_Lock_KA2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_KA = true;
        if (FBPP.GetInt("R10_Lock_OB2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OB = true;
        if (FBPP.GetInt("R10_RANA2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_RANA = true;
        if (FBPP.GetInt("R11_Lock_DV2") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R11_Lock_DV = true;

        // Round 1 in slot 2 sets NOT_education, exactly as in slot 1.
        if (GlobalSet.RAUND == 1) GlobalSet.NOT_education = true;
    }

    // Load slot 3
    public void LOAD_GAME_slot3()
    {
        // Mirror of LOAD_GAME that reads the keys ending in 3, such as complexity3 and PlayerF13.
        GlobalSet.complexity = FBPP.GetFloat("complexity3");
        GlobalSet.MODE = FBPP.GetFloat("MODE3");
        GlobalSet.HP_Cap = FBPP.GetFloat("HP_Cap3");
        GlobalSet.RAZ_Cap = FBPP.GetFloat("RAZ_Cap3");
        GlobalSet.SILA_Cap = FBPP.GetFloat("SILA_Cap3");
        GlobalSet.HP_Ing = FBPP.GetFloat("HP_Ing3");
        GlobalSet.RAZ_Ing = FBPP.GetFloat("RAZ_Ing3");
        GlobalSet.SILA_Ing = FBPP.GetFloat("SILA_Ing3");
        GlobalSet.HP_Med = FBPP.GetFloat("HP_Med3");
        GlobalSet.RAZ_Med = FBPP.GetFloat("RAZ_Med3");
        GlobalSet.SILA_Med = FBPP.GetFloat("SILA_Med3");
        GlobalSet.HP_Pil = FBPP.GetFloat("HP_Pil3");
        GlobalSet.RAZ_Pil = FBPP.GetFloat("RAZ_Pil3");
        GlobalSet.SILA_Pil = FBPP.GetFloat("SILA_Pil3");
        // Stat floats for slot 3 are restored one to one.
        GlobalSet.PROCHNOST = FBPP.GetFloat("PROCHNOST3");
        // Round for slot 3, checked again at the end of this method.
        GlobalSet.RAUND = FBPP.GetFloat("RAUND3");
        GlobalSet.PUSTOTA_CUP = FBPP.GetFloat("PUSTOTA_CUP3");
        GlobalSet.PUSTOTA_INJ = FBPP.GetFloat("PUSTOTA_INJ3");
        GlobalSet.PUSTOTA_MED = FBPP.GetFloat("PUSTOTA_MED3");
        GlobalSet.PUSTOTA_PIL = FBPP.GetFloat("PUSTOTA_PIL3");
        GlobalSet.Povresjdenie_UP = FBPP.GetFloat("Povresjdenie_UP3");
        GlobalSet.Povresjdenie_OR = FBPP.GetFloat("Povresjdenie_OR3");
        GlobalSet.Povresjdenie_ME = FBPP.GetFloat("Povresjdenie_ME3");
        GlobalSet.Povresjdenie_KA = FBPP.GetFloat("Povresjdenie_KA3");
        GlobalSet.Povresjdenie_NA = FBPP.GetFloat("Povresjdenie_NA3");
        GlobalSet.Povresjdenie_OB = FBPP.GetFloat("Povresjdenie_OB3");
        GlobalSet.Povresjdenie_DV = FBPP.GetFloat("Povresjdenie_DV3");
        GlobalSet.FATE = FBPP.GetFloat("FATE3");
        GlobalSet.FATE_NAV = FBPP.GetFloat("FATE_NAV3");
        GlobalSet.CAP_Plase = FBPP.GetFloat("CAP_Plase3");
        GlobalSet.ING_Plase = FBPP.GetFloat("ING_Plase3");
        GlobalSet.MED_Plase = FBPP.GetFloat("MED_Plase3");
        GlobalSet.PIL_Plase = FBPP.GetFloat("PIL_Plase3");
        // PlayerF13 is player 1's float for slot 3.
        Multyplayer.PlayerF1 = FBPP.GetFloat("PlayerF13");
        Multyplayer.PlayerF2 = FBPP.GetFloat("PlayerF23");
        Multyplayer.PlayerF3 = FBPP.GetFloat("PlayerF33");
        Multyplayer.PlayerF4 = FBPP.GetFloat("PlayerF43");
        // Slot 3's slider value.
        Slider_kur.value = FBPP.GetFloat("SliderV3");

        // All three occupancy markers are refreshed.
        if (FBPP.GetInt("SAVE_SLOT1") == 1) SAVE_SLOT1 = true;
        if (FBPP.GetInt("SAVE_SLOT2") == 1) SAVE_SLOT2 = true;
        if (FBPP.GetInt("SAVE_SLOT3") == 1) SAVE_SLOT3 = true;

        // Slot 3 names.
        Multyplayer.PlayerNAME1 = FBPP.GetString("PlayerNAME13");
        Multyplayer.PlayerNAME2 = FBPP.GetString("PlayerNAME23");
        Multyplayer.PlayerNAME3 = FBPP.GetString("PlayerNAME33");
        Multyplayer.PlayerNAME4 = FBPP.GetString("PlayerNAME43");

        // Integer state for slot 3.
        GlobalSet.EDA = FBPP.GetInt("EDA3");
        GlobalSet.PODDERGKA = FBPP.GetInt("PODDERGKA3");
        GlobalSet.NAVIK_CUP = FBPP.GetInt("NAVIK_CUP3");
        GlobalSet.NAVIK_ING = FBPP.GetInt("NAVIK_ING3");
        GlobalSet.NAVIK_MED = FBPP.GetInt("NAVIK_MED3");
        GlobalSet.NAVIK_PIL = FBPP.GetInt("NAVIK_PIL3");
        GlobalSet.BROSOK_CUP = FBPP.GetInt("BROSOK_CUP3");
        GlobalSet.BROSOK_ING = FBPP.GetInt("BROSOK_ING3");
        GlobalSet.BROSOK_MED = FBPP.GetInt("BROSOK_MED3");
        GlobalSet.BROSOK_PIL = FBPP.GetInt("BROSOK_PIL3");
        // Repair counters for slot 3.
        GlobalSet.Remont_UP_int = FBPP.GetInt("Remont_UP_int3");
        GlobalSet.Remont_OR_int = FBPP.GetInt("Remont_OR_int3");
        GlobalSet.Remont_ME_int = FBPP.GetInt("Remont_ME_int3");
        GlobalSet.Remont_KA_int = FBPP.GetInt("Remont_KA_int3");
        GlobalSet.Remont_NA_int = FBPP.GetInt("Remont_NA_int3");
        GlobalSet.Remont_OB_int = FBPP.GetInt("Remont_OB_int3");
        GlobalSet.Remont_DV_int = FBPP.GetInt("Remont_DV_int3");

        // Flags for slot 3, set to true only on a stored 1.
        if (FBPP.GetInt("proverka_up3") == 1) Vibor_BED.proverka_up = true;
        if (FBPP.GetInt("proverka_or3") == 1) Vibor_BED.proverka_or = true;
        if (FBPP.GetInt("proverka_me3") == 1) Vibor_BED.proverka_me = true;
        if (FBPP.GetInt("proverka_ka3") == 1) Vibor_BED.proverka_ka = true;
        if (FBPP.GetInt("proverka_na3") == 1) Vibor_BED.proverka_na = true;
        if (FBPP.GetInt("proverka_ob3") == 1) Vibor_BED.proverka_ob = true;
        if (FBPP.GetInt("proverka_dv3") == 1) Vibor_BED.proverka_dv = true;
        if (FBPP.GetInt("agressiua_cup3") == 1) Vibor_BED.agressiua_cup = true;
        if (FBPP.GetInt("agressiua_ing3") == 1) Vibor_BED.agressiua_ing = true;
        if (FBPP.GetInt("agressiua_med3") == 1) Vibor_BED.agressiua_med = true;
        if (FBPP.GetInt("agressiua_pil3") == 1) Vibor_BED.agressiua_pil = true;
        if (FBPP.GetInt("nervi_cup3") == 1) Vibor_BED.nervi_cup = true;
        if (FBPP.GetInt("nervi_ing3") == 1) Vibor_BED.nervi_ing = true;
        if (FBPP.GetInt("nervi_med3") == 1) Vibor_BED.nervi_med = true;
        if (FBPP.GetInt("nervi_pil3") == 1) Vibor_BED.nervi_pil = true;
        if (FBPP.GetInt("bezumie_only3") == 1) Vibor_BED.bezumie_only = true;
        if (FBPP.GetInt("nelogish_cup3") == 1) Vibor_BED.nelogish_cup = true;
        if (FBPP.GetInt("nelogish_ing3") == 1) Vibor_BED.nelogish_ing = true;
        if (FBPP.GetInt("nelogish_med3") == 1) Vibor_BED.nelogish_med = true;
        if (FBPP.GetInt("nelogish_pil3") == 1) Vibor_BED.nelogish_pil = true;
        // NotTuday flags for slot 3 go to Vibor_POD.
        if (FBPP.GetInt("NotTuday_cup3") == 1) Vibor_POD.NotTuday_cup = true;
        if (FBPP.GetInt("NotTuday_ing3") == 1) Vibor_POD.NotTuday_ing = true;
        if (FBPP.GetInt("NotTuday_med3") == 1) Vibor_POD.NotTuday_med = true;
        if (FBPP.GetInt("NotTuday_pil3") == 1) Vibor_POD.NotTuday_pil = true;

        // Dialogue flags for slot 3, under the same true-only rule.
        if (FBPP.GetInt("R3_Lock_MED3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R3_Lock_MED = true;
        if (FBPP.GetInt("ING_STRAH3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.ING_STRAH = true;
        if (FBPP.GetInt("R5_Lock_NAVI3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R5_Lock_NAVI = true;
        if (FBPP.GetInt("R7_Lock_UP3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R7_Lock_UP = true;
        if (FBPP.GetInt("MED_Otpizdil3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.MED_Otpizdil = true;
        if (FBPP.GetInt("R9_Lock_SK3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_Lock_SK = true;
        if (FBPP.GetInt("R9_ING_good3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_good = true;
        if (FBPP.GetInt("R9_ING_bed3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_bed = true;
        if (FBPP.GetInt("R10_Lock_OR3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OR = true;
        if (FBPP.GetInt("R10_Lock_KA3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_KA = true;
        if (FBPP.GetInt("R10_Lock_OB3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OB = true;
        if (FBPP.GetInt("R10_RANA3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_RANA = true;
        if (FBPP.GetInt("R11_Lock_DV3") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R11_Lock_DV = true;

        // Round 1 in slot 3 sets NOT_education.
        if (GlobalSet.RAUND == 1) GlobalSet.NOT_education = true;
    }

    /// <summary>
    /// Load wrapper for slot 1. The statics are filled first, then Loading.loadLevel is set to 2,
    /// then the loading screen is shown, so the new level is requested only after the state is in
    /// place.
    /// </summary>
    public void GAME_LOAD1()
    {
        // 1 marks slot 1 as the source of the current load.
        Download = 1;
        LOAD_GAME();
        Loading.loadLevel = 2;
        LoadingScreen.SetActive(true);
    }
    /// <summary>
    /// Load wrapper for slot 2. It runs the same three steps in the same order.
    /// </summary>
    public void GAME_LOAD2()
    {
        Download = 2;
        LOAD_GAME_slot2();
        Loading.loadLevel = 2;
        LoadingScreen.SetActive(true);
    }
    /// <summary>
    /// Load wrapper for slot 3. It runs the same three steps in the same order.
    /// </summary>
    public void GAME_LOAD3()
    {
        Download = 3;
        LOAD_GAME_slot3();
        Loading.loadLevel = 2;
        LoadingScreen.SetActive(true);
    }
    /// <summary>
    /// Load wrapper for the autosave set, recorded as Download 4. AVLOAD also refreshes the slot
    /// tiles through SAVE_MENU before the level request.
    /// </summary>
    public void GAME_LOADAV()
    {
        Download = 4;
        AVLOAD();
        Loading.loadLevel = 2;
        LoadingScreen.SetActive(true);
    }

    /// <summary>
    /// Menu loaders fill the statics without setting Loading.loadLevel or showing the loading
    /// screen. Only MENU_LOAD1 also writes Download.
    /// </summary>
    public void MENU_LOAD1() { Download = 1; LOAD_GAME(); }
    /// <summary>
    /// Fills the statics from slot 2 and leaves Download and the level untouched.
    /// </summary>
    public void MENU_LOAD2() { LOAD_GAME_slot2(); }
    /// <summary>
    /// Fills the statics from slot 3 and leaves Download and the level untouched.
    /// </summary>
    public void MENU_LOAD3() { LOAD_GAME_slot3(); }
    /// <summary>
    /// Fills the statics from the autosave set, which also runs SAVE_MENU.
    /// </summary>
    public void GAME_LOADAV_MENU() { AVLOAD(); }

    /// <summary>
    /// Snapshots the live statics into the _AV keys and then calls FBPP.Save. The slot saves read
    /// only these keys, so a slot reflects the state as of the last call to this method.
    /// </summary>
    public void AVTOSAVE()
    {
        // Marks that an autosave has been written. It is stored with SetFloat, unlike the int
        // SAVE_SLOTn markers.
        FBPP.SetFloat("AV", 1);

        // Live values go straight from GlobalSet into the _AV keys that AVLOAD and all three slot
        // saves read back.
        FBPP.SetFloat("complexity_AV", GlobalSet.complexity);
        FBPP.SetFloat("MODE_AV", GlobalSet.MODE);
        FBPP.SetFloat("HP_Cap_AV", GlobalSet.HP_Cap);
        FBPP.SetFloat("RAZ_Cap_AV", GlobalSet.RAZ_Cap);
        FBPP.SetFloat("SILA_Cap_AV", GlobalSet.SILA_Cap);
        FBPP.SetFloat("HP_Ing_AV", GlobalSet.HP_Ing);
        FBPP.SetFloat("RAZ_Ing_AV", GlobalSet.RAZ_Ing);
        FBPP.SetFloat("SILA_Ing_AV", GlobalSet.SILA_Ing);
        FBPP.SetFloat("HP_Med_AV", GlobalSet.HP_Med);
        FBPP.SetFloat("RAZ_Med_AV", GlobalSet.RAZ_Med);
        FBPP.SetFloat("SILA_Med_AV", GlobalSet.SILA_Med);
        FBPP.SetFloat("HP_Pil_AV", GlobalSet.HP_Pil);
        FBPP.SetFloat("RAZ_Pil_AV", GlobalSet.RAZ_Pil);
        FBPP.SetFloat("SILA_Pil_AV", GlobalSet.SILA_Pil);
        FBPP.SetFloat("PROCHNOST_AV", GlobalSet.PROCHNOST);
        FBPP.SetFloat("RAUND_AV", GlobalSet.RAUND);
        FBPP.SetFloat("PUSTOTA_CUP_AV", GlobalSet.PUSTOTA_CUP);
        FBPP.SetFloat("PUSTOTA_INJ_AV", GlobalSet.PUSTOTA_INJ);
        FBPP.SetFloat("PUSTOTA_MED_AV", GlobalSet.PUSTOTA_MED);
        FBPP.SetFloat("PUSTOTA_PIL_AV", GlobalSet.PUSTOTA_PIL);
        FBPP.SetFloat("Povresjdenie_UP_AV", GlobalSet.Povresjdenie_UP);
        FBPP.SetFloat("Povresjdenie_OR_AV", GlobalSet.Povresjdenie_OR);
        FBPP.SetFloat("Povresjdenie_ME_AV", GlobalSet.Povresjdenie_ME);
        FBPP.SetFloat("Povresjdenie_KA_AV", GlobalSet.Povresjdenie_KA);
        FBPP.SetFloat("Povresjdenie_NA_AV", GlobalSet.Povresjdenie_NA);
        FBPP.SetFloat("Povresjdenie_OB_AV", GlobalSet.Povresjdenie_OB);
        FBPP.SetFloat("Povresjdenie_DV_AV", GlobalSet.Povresjdenie_DV);
        FBPP.SetFloat("FATE_AV", GlobalSet.FATE);
        FBPP.SetFloat("FATE_NAV_AV", GlobalSet.FATE_NAV);
        FBPP.SetFloat("CAP_Plase_AV", GlobalSet.CAP_Plase);
        FBPP.SetFloat("ING_Plase_AV", GlobalSet.ING_Plase);
        FBPP.SetFloat("MED_Plase_AV", GlobalSet.MED_Plase);
        FBPP.SetFloat("PIL_Plase_AV", GlobalSet.PIL_Plase);
        // Per-player floats from Multyplayer, under the _AV names.
        FBPP.SetFloat("PlayerF1_AV", Multyplayer.PlayerF1);
        FBPP.SetFloat("PlayerF2_AV", Multyplayer.PlayerF2);
        FBPP.SetFloat("PlayerF3_AV", Multyplayer.PlayerF3);
        FBPP.SetFloat("PlayerF4_AV", Multyplayer.PlayerF4);
        // Reads the slider as it is at save time, so the slider must be assigned in the scene when
        // this runs.
        FBPP.SetFloat("SliderV_AV", Slider_kur.value);

        // Player names from Multyplayer, stored as strings.
        FBPP.SetString("PlayerNAME1_AV", Multyplayer.PlayerNAME1);
        FBPP.SetString("PlayerNAME2_AV", Multyplayer.PlayerNAME2);
        FBPP.SetString("PlayerNAME3_AV", Multyplayer.PlayerNAME3);
        FBPP.SetString("PlayerNAME4_AV", Multyplayer.PlayerNAME4);

        // Integer statics are stored with SetInt. The slot saves copy them with GetInt, so the
        // type stays consistent.
        FBPP.SetInt("EDA_AV", GlobalSet.EDA);
        FBPP.SetInt("PODDERGKA_AV", GlobalSet.PODDERGKA);
        FBPP.SetInt("NAVIK_CUP_AV", GlobalSet.NAVIK_CUP);
        FBPP.SetInt("NAVIK_ING_AV", GlobalSet.NAVIK_ING);
        FBPP.SetInt("NAVIK_MED_AV", GlobalSet.NAVIK_MED);
        FBPP.SetInt("NAVIK_PIL_AV", GlobalSet.NAVIK_PIL);
        FBPP.SetInt("BROSOK_CUP_AV", GlobalSet.BROSOK_CUP);
        FBPP.SetInt("BROSOK_ING_AV", GlobalSet.BROSOK_ING);
        FBPP.SetInt("BROSOK_MED_AV", GlobalSet.BROSOK_MED);
        FBPP.SetInt("BROSOK_PIL_AV", GlobalSet.BROSOK_PIL);
        FBPP.SetInt("Remont_UP_int_AV", GlobalSet.Remont_UP_int);
        FBPP.SetInt("Remont_OR_int_AV", GlobalSet.Remont_OR_int);
        FBPP.SetInt("Remont_ME_int_AV", GlobalSet.Remont_ME_int);
        FBPP.SetInt("Remont_KA_int_AV", GlobalSet.Remont_KA_int);
        FBPP.SetInt("Remont_NA_int_AV", GlobalSet.Remont_NA_int);
        FBPP.SetInt("Remont_OB_int_AV", GlobalSet.Remont_OB_int);
        FBPP.SetInt("Remont_DV_int_AV", GlobalSet.Remont_DV_int);

        // Each boolean becomes 1 or 0. Every reader tests for exactly 1, so true round-trips as 1
        // and false as 0.
        if (Vibor_BED.proverka_up) FBPP.SetInt("proverka_up_AV", 1); else FBPP.SetInt("proverka_up_AV", 0);
        if (Vibor_BED.proverka_or) FBPP.SetInt("proverka_or_AV", 1); else FBPP.SetInt("proverka_or_AV", 0);
        if (Vibor_BED.proverka_me) FBPP.SetInt("proverka_me_AV", 1); else FBPP.SetInt("proverka_me_AV", 0);
        if (Vibor_BED.proverka_ka) FBPP.SetInt("proverka_ka_AV", 1); else FBPP.SetInt("proverka_ka_AV", 0);
        if (Vibor_BED.proverka_na) FBPP.SetInt("proverka_na_AV", 1); else FBPP.SetInt("proverka_na_AV", 0);
        if (Vibor_BED.proverka_ob) FBPP.SetInt("proverka_ob_AV", 1); else FBPP.SetInt("proverka_ob_AV", 0);
        if (Vibor_BED.proverka_dv) FBPP.SetInt("proverka_dv_AV", 1); else FBPP.SetInt("proverka_dv_AV", 0);
        if (Vibor_BED.agressiua_cup) FBPP.SetInt("agressiua_cup_AV", 1); else FBPP.SetInt("agressiua_cup_AV", 0);
        if (Vibor_BED.agressiua_ing) FBPP.SetInt("agressiua_ing_AV", 1); else FBPP.SetInt("agressiua_ing_AV", 0);
        if (Vibor_BED.agressiua_med) FBPP.SetInt("agressiua_med_AV", 1); else FBPP.SetInt("agressiua_med_AV", 0);
        if (Vibor_BED.agressiua_pil) FBPP.SetInt("agressiua_pil_AV", 1); else FBPP.SetInt("agressiua_pil_AV", 0);
        if (Vibor_BED.nervi_cup) FBPP.SetInt("nervi_cup_AV", 1); else FBPP.SetInt("nervi_cup_AV", 0);
        if (Vibor_BED.nervi_ing) FBPP.SetInt("nervi_ing_AV", 1); else FBPP.SetInt("nervi_ing_AV", 0);
        if (Vibor_BED.nervi_med) FBPP.SetInt("nervi_med_AV", 1); else FBPP.SetInt("nervi_med_AV", 0);
        if (Vibor_BED.nervi_pil) FBPP.SetInt("nervi_pil_AV", 1); else FBPP.SetInt("nervi_pil_AV", 0);
        if (Vibor_BED.bezumie_only) FBPP.SetInt("bezumie_only_AV", 1); else FBPP.SetInt("bezumie_only_AV", 0);
        if (Vibor_BED.nelogish_cup) FBPP.SetInt("nelogish_cup_AV", 1); else FBPP.SetInt("nelogish_cup_AV", 0);
        if (Vibor_BED.nelogish_ing) FBPP.SetInt("nelogish_ing_AV", 1); else FBPP.SetInt("nelogish_ing_AV", 0);
        if (Vibor_BED.nelogish_med) FBPP.SetInt("nelogish_med_AV", 1); else FBPP.SetInt("nelogish_med_AV", 0);
        if (Vibor_BED.nelogish_pil) FBPP.SetInt("nelogish_pil_AV", 1); else FBPP.SetInt("nelogish_pil_AV", 0);
        // The NotTuday flags are taken from Vibor_POD; the loaders write them back there.
        if (Vibor_POD.NotTuday_cup) FBPP.SetInt("NotTuday_cup_AV", 1); else FBPP.SetInt("NotTuday_cup_AV", 0);
        if (Vibor_POD.NotTuday_ing) FBPP.SetInt("NotTuday_ing_AV", 1); else FBPP.SetInt("NotTuday_ing_AV", 0);
        if (Vibor_POD.NotTuday_med) FBPP.SetInt("NotTuday_med_AV", 1); else FBPP.SetInt("NotTuday_med_AV", 0);
        if (Vibor_POD.NotTuday_pil) FBPP.SetInt("NotTuday_pil_AV", 1); else FBPP.SetInt("NotTuday_pil_AV", 0);

        // Dialogue flags from LocalizedText_dial_new's statics, stored as 1 or 0.
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R3_Lock_MED) FBPP.SetInt("R3_Lock_MED_AV", 1); else FBPP.SetInt("R3_Lock_MED_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.ING_STRAH) FBPP.SetInt("ING_STRAH_AV", 1); else FBPP.SetInt("ING_STRAH_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R5_Lock_NAVI) FBPP.SetInt("R5_Lock_NAVI_AV", 1); else FBPP.SetInt("R5_Lock_NAVI_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R7_Lock_UP) FBPP.SetInt("R7_Lock_UP_AV", 1); else FBPP.SetInt("R7_Lock_UP_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.MED_Otpizdil) FBPP.SetInt("MED_Otpizdil_AV", 1); else FBPP.SetInt("MED_Otpizdil_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R9_Lock_SK) FBPP.SetInt("R9_Lock_SK_AV", 1); else FBPP.SetInt("R9_Lock_SK_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_good) FBPP.SetInt("R9_ING_good_AV", 1); else FBPP.SetInt("R9_ING_good_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_bed) FBPP.SetInt("R9_ING_bed_AV", 1); else FBPP.SetInt("R9_ING_bed_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OR) FBPP.SetInt("R10_Lock_OR_AV", 1); else FBPP.SetInt("R10_Lock_OR_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_KA) FBPP.SetInt("R10_Lock_KA_AV", 1); else FBPP.SetInt("R10_Lock_KA_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OB) FBPP.SetInt("R10_Lock_OB_AV", 1); else FBPP.SetInt("R10_Lock_OB_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R10_RANA) FBPP.SetInt("R10_RANA_AV", 1); else FBPP.SetInt("R10_RANA_AV", 0);
        if (Assets.SimpleLocalization.LocalizedText_dial_new.R11_Lock_DV) FBPP.SetInt("R11_Lock_DV_AV", 1); else FBPP.SetInt("R11_Lock_DV_AV", 0);

        // One FBPP.Save after all _AV keys are set.
        FBPP.Save();
    }

    /// <summary>
    /// Reverse of AVTOSAVE: it reads every _AV key into the live statics and then calls SAVE_MENU
    /// to rebuild the slot tiles. Unlike the slot loaders, it does not touch
    /// GlobalSet.NOT_education.
    /// </summary>
    public void AVLOAD()
    {
        GlobalSet.complexity = FBPP.GetFloat("complexity_AV");
        GlobalSet.MODE = FBPP.GetFloat("MODE_AV");
        GlobalSet.HP_Cap = FBPP.GetFloat("HP_Cap_AV");
        GlobalSet.RAZ_Cap = FBPP.GetFloat("RAZ_Cap_AV");
        GlobalSet.SILA_Cap = FBPP.GetFloat("SILA_Cap_AV");
        GlobalSet.HP_Ing = FBPP.GetFloat("HP_Ing_AV");
        GlobalSet.RAZ_Ing = FBPP.GetFloat("RAZ_Ing_AV");
        GlobalSet.SILA_Ing = FBPP.GetFloat("SILA_Ing_AV");
        GlobalSet.HP_Med = FBPP.GetFloat("HP_Med_AV");
        GlobalSet.RAZ_Med = FBPP.GetFloat("RAZ_Med_AV");
        GlobalSet.SILA_Med = FBPP.GetFloat("SILA_Med_AV");
        GlobalSet.HP_Pil = FBPP.GetFloat("HP_Pil_AV");
        GlobalSet.RAZ_Pil = FBPP.GetFloat("RAZ_Pil_AV");
        GlobalSet.SILA_Pil = FBPP.GetFloat("SILA_Pil_AV");
        // Stat floats are restored from their _AV names.
        GlobalSet.PROCHNOST = FBPP.GetFloat("PROCHNOST_AV");
        // The autosaved round is restored here. The slot tiles refreshed below use each slot's own
        // stored round, not this value.
        GlobalSet.RAUND = FBPP.GetFloat("RAUND_AV");
        GlobalSet.PUSTOTA_CUP = FBPP.GetFloat("PUSTOTA_CUP_AV");
        GlobalSet.PUSTOTA_INJ = FBPP.GetFloat("PUSTOTA_INJ_AV");
        GlobalSet.PUSTOTA_MED = FBPP.GetFloat("PUSTOTA_MED_AV");
        GlobalSet.PUSTOTA_PIL = FBPP.GetFloat("PUSTOTA_PIL_AV");
        GlobalSet.Povresjdenie_UP = FBPP.GetFloat("Povresjdenie_UP_AV");
        GlobalSet.Povresjdenie_OR = FBPP.GetFloat("Povresjdenie_OR_AV");
        GlobalSet.Povresjdenie_ME = FBPP.GetFloat("Povresjdenie_ME_AV");
        GlobalSet.Povresjdenie_KA = FBPP.GetFloat("Povresjdenie_KA_AV");
        GlobalSet.Povresjdenie_NA = FBPP.GetFloat("Povresjdenie_NA_AV");
        GlobalSet.Povresjdenie_OB = FBPP.GetFloat("Povresjdenie_OB_AV");
        GlobalSet.Povresjdenie_DV = FBPP.GetFloat("Povresjdenie_DV_AV");
        GlobalSet.FATE = FBPP.GetFloat("FATE_AV");
        GlobalSet.FATE_NAV = FBPP.GetFloat("FATE_NAV_AV");
        GlobalSet.CAP_Plase = FBPP.GetFloat("CAP_Plase_AV");
        GlobalSet.ING_Plase = FBPP.GetFloat("ING_Plase_AV");
        GlobalSet.MED_Plase = FBPP.GetFloat("MED_Plase_AV");
        GlobalSet.PIL_Plase = FBPP.GetFloat("PIL_Plase_AV");
        // Per-player floats restored from the autosave.
        Multyplayer.PlayerF1 = FBPP.GetFloat("PlayerF1_AV");
        Multyplayer.PlayerF2 = FBPP.GetFloat("PlayerF2_AV");
        Multyplayer.PlayerF3 = FBPP.GetFloat("PlayerF3_AV");
        Multyplayer.PlayerF4 = FBPP.GetFloat("PlayerF4_AV");
        // Restoring the slider clamps to its range and raises onValueChanged when the value
        // changes.
        Slider_kur.value = FBPP.GetFloat("SliderV_AV");

        // These marker checks repeat the ones at the start of SAVE_MENU, which runs at the end of
        // this method.
        if (FBPP.GetInt("SAVE_SLOT1") == 1) SAVE_SLOT1 = true;
        if (FBPP.GetInt("SAVE_SLOT2") == 1) SAVE_SLOT2 = true;
        if (FBPP.GetInt("SAVE_SLOT3") == 1) SAVE_SLOT3 = true;

        // Player names restored from the autosave.
        Multyplayer.PlayerNAME1 = FBPP.GetString("PlayerNAME1_AV");
        Multyplayer.PlayerNAME2 = FBPP.GetString("PlayerNAME2_AV");
        Multyplayer.PlayerNAME3 = FBPP.GetString("PlayerNAME3_AV");
        Multyplayer.PlayerNAME4 = FBPP.GetString("PlayerNAME4_AV");

        // Integer state restored with GetInt.
        GlobalSet.EDA = FBPP.GetInt("EDA_AV");
        GlobalSet.PODDERGKA = FBPP.GetInt("PODDERGKA_AV");
        GlobalSet.NAVIK_CUP = FBPP.GetInt("NAVIK_CUP_AV");
        GlobalSet.NAVIK_ING = FBPP.GetInt("NAVIK_ING_AV");
        GlobalSet.NAVIK_MED = FBPP.GetInt("NAVIK_MED_AV");
        GlobalSet.NAVIK_PIL = FBPP.GetInt("NAVIK_PIL_AV");
        GlobalSet.BROSOK_CUP = FBPP.GetInt("BROSOK_CUP_AV");
        GlobalSet.BROSOK_ING = FBPP.GetInt("BROSOK_ING_AV");
        GlobalSet.BROSOK_MED = FBPP.GetInt("BROSOK_MED_AV");
        GlobalSet.BROSOK_PIL = FBPP.GetInt("BROSOK_PIL_AV");
        GlobalSet.Remont_UP_int = FBPP.GetInt("Remont_UP_int_AV");
        GlobalSet.Remont_OR_int = FBPP.GetInt("Remont_OR_int_AV");
        GlobalSet.Remont_ME_int = FBPP.GetInt("Remont_ME_int_AV");
        GlobalSet.Remont_KA_int = FBPP.GetInt("Remont_KA_int_AV");
        GlobalSet.Remont_NA_int = FBPP.GetInt("Remont_NA_int_AV");
        GlobalSet.Remont_OB_int = FBPP.GetInt("Remont_OB_int_AV");
        GlobalSet.Remont_DV_int = FBPP.GetInt("Remont_DV_int_AV");

        // Flags from the autosave are set to true only on a stored 1. A stored 0 leaves the
        // current value as it was.
        if (FBPP.GetInt("proverka_up_AV") == 1) Vibor_BED.proverka_up = true;
        if (FBPP.GetInt("proverka_or_AV") == 1) Vibor_BED.proverka_or = true;
        if (FBPP.GetInt("proverka_me_AV") == 1) Vibor_BED.proverka_me = true;
        if (FBPP.GetInt("proverka_ka_AV") == 1) Vibor_BED.proverka_ka = true;
        if (FBPP.GetInt("proverka_na_AV") == 1) Vibor_BED.proverka_na = true;
        if (FBPP.GetInt("proverka_ob_AV") == 1) Vibor_BED.proverka_ob = true;
        if (FBPP.GetInt("proverka_dv_AV") == 1) Vibor_BED.proverka_dv = true;
        if (FBPP.GetInt("agressiua_cup_AV") == 1) Vibor_BED.agressiua_cup = true;
        if (FBPP.GetInt("agressiua_ing_AV") == 1) Vibor_BED.agressiua_ing = true;
        if (FBPP.GetInt("agressiua_med_AV") == 1) Vibor_BED.agressiua_med = true;
        if (FBPP.GetInt("agressiua_pil_AV") == 1) Vibor_BED.agressiua_pil = true;
        if (FBPP.GetInt("nervi_cup_AV") == 1) Vibor_BED.nervi_cup = true;
        if (FBPP.GetInt("nervi_ing_AV") == 1) Vibor_BED.nervi_ing = true;
        if (FBPP.GetInt("nervi_med_AV") == 1) Vibor_BED.nervi_med = true;
        if (FBPP.GetInt("nervi_pil_AV") == 1) Vibor_BED.nervi_pil = true;
        if (FBPP.GetInt("bezumie_only_AV") == 1) Vibor_BED.bezumie_only = true;
        if (FBPP.GetInt("nelogish_cup_AV") == 1) Vibor_BED.nelogish_cup = true;
        if (FBPP.GetInt("nelogish_ing_AV") == 1) Vibor_BED.nelogish_ing = true;
        if (FBPP.GetInt("nelogish_med_AV") == 1) Vibor_BED.nelogish_med = true;
        if (FBPP.GetInt("nelogish_pil_AV") == 1) Vibor_BED.nelogish_pil = true;
        // NotTuday flags go back to Vibor_POD.
        if (FBPP.GetInt("NotTuday_cup_AV") == 1) Vibor_POD.NotTuday_cup = true;
        if (FBPP.GetInt("NotTuday_ing_AV") == 1) Vibor_POD.NotTuday_ing = true;
        if (FBPP.GetInt("NotTuday_med_AV") == 1) Vibor_POD.NotTuday_med = true;
        if (FBPP.GetInt("NotTuday_pil_AV") == 1) Vibor_POD.NotTuday_pil = true;

        // Dialogue flags go back to LocalizedText_dial_new, under the same true-only rule.
        if (FBPP.GetInt("R3_Lock_MED_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R3_Lock_MED = true;
        if (FBPP.GetInt("ING_STRAH_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.ING_STRAH = true;
        if (FBPP.GetInt("R5_Lock_NAVI_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R5_Lock_NAVI = true;
        if (FBPP.GetInt("R7_Lock_UP_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R7_Lock_UP = true;
        if (FBPP.GetInt("MED_Otpizdil_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.MED_Otpizdil = true;
        if (FBPP.GetInt("R9_Lock_SK_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_Lock_SK = true;
        if (FBPP.GetInt("R9_ING_good_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_good = true;
        if (FBPP.GetInt("R9_ING_bed_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R9_ING_bed = true;
        if (FBPP.GetInt("R10_Lock_OR_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OR = true;
        if (FBPP.GetInt("R10_Lock_KA_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_KA = true;
        if (FBPP.GetInt("R10_Lock_OB_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_Lock_OB = true;
        if (FBPP.GetInt("R10_RANA_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R10_RANA = true;
        if (FBPP.GetInt("R11_Lock_DV_AV") == 1) Assets.SimpleLocalization.LocalizedText_dial_new.R11_Lock_DV = true;

        // Runs last, after the statics are filled, and redraws the save and load tiles for every
        // occupied slot.
        SAVE_MENU();
    }

    /// <summary>
    /// Rebuilds the save and load tiles from stored data only: occupancy comes from the SAVE_SLOTn
    /// keys and rounds from RAUND, RAUND2 and RAUND3. Slots that are not occupied are not touched,
    /// so their tiles keep whatever state they already had.
    /// </summary>
    public void SAVE_MENU()
    {
        // A stored 1 raises the static marker. Markers already true from this session's saves stay
        // true even if the stored key is not 1.
        if (FBPP.GetInt("SAVE_SLOT1") == 1) SAVE_SLOT1 = true;
        if (FBPP.GetInt("SAVE_SLOT2") == 1) SAVE_SLOT2 = true;
        if (FBPP.GetInt("SAVE_SLOT3") == 1) SAVE_SLOT3 = true;

        // Slot 1 is redrawn when its marker is set, whether it came from a save this session or
        // from the stored key.
        if (SAVE_SLOT1)
        {
            // Switching the objects off and then on in one call makes Unity run OnDisable and then
            // OnEnable on components of objects that were already active. Objects that were
            // inactive are simply switched on.
            Slot1.SetActive(false);
            Slot1_regim.SetActive(false);
            Slot1_comp.SetActive(false);
            Slot1_nedelya.SetActive(false);
            Slot1_players.SetActive(false);

            Slot1.SetActive(true);
            Slot1_regim.SetActive(true);
            Slot1_comp.SetActive(true);
            Slot1_nedelya.SetActive(true);
            Slot1_players.SetActive(true);
            // The round comes from the stored RAUND key, not from GlobalSet. These are separate
            // ifs that each reread the key, but at most one can match. For example, a stored 9
            // gives BG7, and a stored 0 matches nothing and leaves the sprite as it was.
            if (FBPP.GetFloat("RAUND") == 1) Slot1.GetComponent<Image>().sprite = BG1;
            if (FBPP.GetFloat("RAUND") == 2) Slot1.GetComponent<Image>().sprite = BG2;
            if (FBPP.GetFloat("RAUND") == 3) Slot1.GetComponent<Image>().sprite = BG3;
            if (FBPP.GetFloat("RAUND") == 4) Slot1.GetComponent<Image>().sprite = BG4;
            if (FBPP.GetFloat("RAUND") == 5) Slot1.GetComponent<Image>().sprite = BG5;
            if (FBPP.GetFloat("RAUND") == 6) Slot1.GetComponent<Image>().sprite = BG6;
            if (FBPP.GetFloat("RAUND") == 7) Slot1.GetComponent<Image>().sprite = BG10;
            if (FBPP.GetFloat("RAUND") == 8) Slot1.GetComponent<Image>().sprite = BG6;
            if (FBPP.GetFloat("RAUND") == 9) Slot1.GetComponent<Image>().sprite = BG7;
            if (FBPP.GetFloat("RAUND") == 10) Slot1.GetComponent<Image>().sprite = BG8;
            if (FBPP.GetFloat("RAUND") == 11) Slot1.GetComponent<Image>().sprite = BG9;

            // Shows slot 1's load tile, button and details, as SAVE_GAME does.
            LOAD_Slot1.SetActive(true);
            LOAD_But1.SetActive(true);
            LOAD_Slot1_regim.SetActive(true);
            LOAD_Slot1_comp.SetActive(true);
            LOAD_Slot1_nedelya.SetActive(true);
            LOAD_Slot1_players.SetActive(true);

            // An else-if ladder with the same mapping for the load tile. It gives the same result
            // as the separate ifs above.
            if (FBPP.GetFloat("RAUND") == 1) LOAD_Slot1.GetComponent<Image>().sprite = BG1;
            else if (FBPP.GetFloat("RAUND") == 2) LOAD_Slot1.GetComponent<Image>().sprite = BG2;
            else if (FBPP.GetFloat("RAUND") == 3) LOAD_Slot1.GetComponent<Image>().sprite = BG3;
            else if (FBPP.GetFloat("RAUND") == 4) LOAD_Slot1.GetComponent<Image>().sprite = BG4;
            else if (FBPP.GetFloat("RAUND") == 5) LOAD_Slot1.GetComponent<Image>().sprite = BG5;
            else if (FBPP.GetFloat("RAUND") == 6) LOAD_Slot1.GetComponent<Image>().sprite = BG6;
            else if (FBPP.GetFloat("RAUND") == 7) LOAD_Slot1.GetComponent<Image>().sprite = BG10;
            else if (FBPP.GetFloat("RAUND") == 8) LOAD_Slot1.GetComponent<Image>().sprite = BG6;
            else if (FBPP.GetFloat("RAUND") == 9) LOAD_Slot1.GetComponent<Image>().sprite = BG7;
            else if (FBPP.GetFloat("RAUND") == 10) LOAD_Slot1.GetComponent<Image>().sprite = BG8;
            else if (FBPP.GetFloat("RAUND") == 11) LOAD_Slot1.GetComponent<Image>().sprite = BG9;
        }

        // Slot 2 is redrawn from its marker, using RAUND2 for the background.
        if (SAVE_SLOT2)
        {
            // Off-then-on cycle for slot 2's objects, with the same OnDisable/OnEnable effect as
            // slot 1.
            Slot2.SetActive(false);
            Slot2_regim.SetActive(false);
            Slot2_comp.SetActive(false);
            Slot2_nedelya.SetActive(false);
            Slot2_players.SetActive(false);

            Slot2.SetActive(true);
            Slot2_regim.SetActive(true);
            Slot2_comp.SetActive(true);
            Slot2_nedelya.SetActive(true);
            Slot2_players.SetActive(true);
            // Stored RAUND2 picks slot 2's save-tile sprite. For example, 10 gives BG8, and values
            // outside 1 to 11 change nothing.
            if (FBPP.GetFloat("RAUND2") == 1) Slot2.GetComponent<Image>().sprite = BG1;
            if (FBPP.GetFloat("RAUND2") == 2) Slot2.GetComponent<Image>().sprite = BG2;
            if (FBPP.GetFloat("RAUND2") == 3) Slot2.GetComponent<Image>().sprite = BG3;
            if (FBPP.GetFloat("RAUND2") == 4) Slot2.GetComponent<Image>().sprite = BG4;
            if (FBPP.GetFloat("RAUND2") == 5) Slot2.GetComponent<Image>().sprite = BG5;
            if (FBPP.GetFloat("RAUND2") == 6) Slot2.GetComponent<Image>().sprite = BG6;
            if (FBPP.GetFloat("RAUND2") == 7) Slot2.GetComponent<Image>().sprite = BG10;
            if (FBPP.GetFloat("RAUND2") == 8) Slot2.GetComponent<Image>().sprite = BG6;
            if (FBPP.GetFloat("RAUND2") == 9) Slot2.GetComponent<Image>().sprite = BG7;
            if (FBPP.GetFloat("RAUND2") == 10) Slot2.GetComponent<Image>().sprite = BG8;
            if (FBPP.GetFloat("RAUND2") == 11) Slot2.GetComponent<Image>().sprite = BG9;

            // Shows slot 2's load tile, button and details.
            LOAD_Slot2.SetActive(true);
            LOAD_But2.SetActive(true);
            LOAD_Slot2_regim.SetActive(true);
            LOAD_Slot2_comp.SetActive(true);
            LOAD_Slot2_nedelya.SetActive(true);
            LOAD_Slot2_players.SetActive(true);

            // Same mapping for slot 2's load tile, read from RAUND2.
            if (FBPP.GetFloat("RAUND2") == 1) LOAD_Slot2.GetComponent<Image>().sprite = BG1;
            else if (FBPP.GetFloat("RAUND2") == 2) LOAD_Slot2.GetComponent<Image>().sprite = BG2;
            else if (FBPP.GetFloat("RAUND2") == 3) LOAD_Slot2.GetComponent<Image>().sprite = BG3;
            else if (FBPP.GetFloat("RAUND2") == 4) LOAD_Slot2.GetComponent<Image>().sprite = BG4;
            else if (FBPP.GetFloat("RAUND2") == 5) LOAD_Slot2.GetComponent<Image>().sprite = BG5;
            else if (FBPP.GetFloat("RAUND2") == 6) LOAD_Slot2.GetComponent<Image>().sprite = BG6;
            else if (FBPP.GetFloat("RAUND2") == 7) LOAD_Slot2.GetComponent<Image>().sprite = BG10;
            else if (FBPP.GetFloat("RAUND2") == 8) LOAD_Slot2.GetComponent<Image>().sprite = BG6;
            else if (FBPP.GetFloat("RAUND2") == 9) LOAD_Slot2.GetComponent<Image>().sprite = BG7;
            else if (FBPP.GetFloat("RAUND2") == 10) LOAD_Slot2.GetComponent<Image>().sprite = BG8;
            else if (FBPP.GetFloat("RAUND2") == 11) LOAD_Slot2.GetComponent<Image>().sprite = BG9;
        }

        // Slot 3 is redrawn from its marker, using RAUND3 for the background.
        if (SAVE_SLOT3)
        {
            // Off-then-on cycle for slot 3's objects.
            Slot3.SetActive(false);
            Slot3_regim.SetActive(false);
            Slot3_comp.SetActive(false);
            Slot3_nedelya.SetActive(false);
            Slot3_players.SetActive(false);

            Slot3.SetActive(true);
            Slot3_regim.SetActive(true);
            Slot3_comp.SetActive(true);
            Slot3_nedelya.SetActive(true);
            Slot3_players.SetActive(true);
            // Stored RAUND3 picks slot 3's save-tile sprite. For example, 7 gives BG10 and 8 gives
            // BG6.
            if (FBPP.GetFloat("RAUND3") == 1) Slot3.GetComponent<Image>().sprite = BG1;
            if (FBPP.GetFloat("RAUND3") == 2) Slot3.GetComponent<Image>().sprite = BG2;
            if (FBPP.GetFloat("RAUND3") == 3) Slot3.GetComponent<Image>().sprite = BG3;
            if (FBPP.GetFloat("RAUND3") == 4) Slot3.GetComponent<Image>().sprite = BG4;
            if (FBPP.GetFloat("RAUND3") == 5) Slot3.GetComponent<Image>().sprite = BG5;
            if (FBPP.GetFloat("RAUND3") == 6) Slot3.GetComponent<Image>().sprite = BG6;
            if (FBPP.GetFloat("RAUND3") == 7) Slot3.GetComponent<Image>().sprite = BG10;
            if (FBPP.GetFloat("RAUND3") == 8) Slot3.GetComponent<Image>().sprite = BG6;
            if (FBPP.GetFloat("RAUND3") == 9) Slot3.GetComponent<Image>().sprite = BG7;
            if (FBPP.GetFloat("RAUND3") == 10) Slot3.GetComponent<Image>().sprite = BG8;
            if (FBPP.GetFloat("RAUND3") == 11) Slot3.GetComponent<Image>().sprite = BG9;

            // Shows slot 3's load tile, button and details.
            LOAD_Slot3.SetActive(true);
            LOAD_But3.SetActive(true);
            LOAD_Slot3_regim.SetActive(true);
            LOAD_Slot3_comp.SetActive(true);
            LOAD_Slot3_nedelya.SetActive(true);
            LOAD_Slot3_players.SetActive(true);

            // Same mapping for slot 3's load tile, read from RAUND3.
            if (FBPP.GetFloat("RAUND3") == 1) LOAD_Slot3.GetComponent<Image>().sprite = BG1;
            else if (FBPP.GetFloat("RAUND3") == 2) LOAD_Slot3.GetComponent<Image>().sprite = BG2;
            else if (FBPP.GetFloat("RAUND3") == 3) LOAD_Slot3.GetComponent<Image>().sprite = BG3;
            else if (FBPP.GetFloat("RAUND3") == 4) LOAD_Slot3.GetComponent<Image>().sprite = BG4;
            else if (FBPP.GetFloat("RAUND3") == 5) LOAD_Slot3.GetComponent<Image>().sprite = BG5;
            else if (FBPP.GetFloat("RAUND3") == 6) LOAD_Slot3.GetComponent<Image>().sprite = BG6;
            else if (FBPP.GetFloat("RAUND3") == 7) LOAD_Slot3.GetComponent<Image>().sprite = BG10;
            else if (FBPP.GetFloat("RAUND3") == 8) LOAD_Slot3.GetComponent<Image>().sprite = BG6;
            else if (FBPP.GetFloat("RAUND3") == 9) LOAD_Slot3.GetComponent<Image>().sprite = BG7;
            else if (FBPP.GetFloat("RAUND3") == 10) LOAD_Slot3.GetComponent<Image>().sprite = BG8;
            else if (FBPP.GetFloat("RAUND3") == 11) LOAD_Slot3.GetComponent<Image>().sprite = BG9;
        }
    }

    /// <summary>
    /// Requests level 1 and shows the loading screen, the same two steps the game loaders use with
    /// level 2. It does not save first, so any state not yet stored by AVTOSAVE or a slot save
    /// stays only in the statics.
    /// </summary>
    public void Enter_menu()
    {
        Loading.loadLevel = 1;
        LoadingScreen.SetActive(true);
    }

    /// <summary>
    /// Application.Quit closes a built player. In the Unity editor the call has no effect, so
    /// testing this there shows nothing.
    /// </summary>
    public void ExitGame()
    {
        Application.Quit();
    }
}
