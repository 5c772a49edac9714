/*
 * Deals the event cards of a round and resolves them against shared static game state. Bedstvie
 * picks a candidate number. Main and Insert accept or reject it against the newest-first history
 * in myArray and the seven section flags, and the kept front entry becomes Card, which decides
 * what is shown. Confirmation in Bedstvie_Podt applies cards 1 to 21 through Start_bedstvie and
 * Kamera_defolt. Cards 22 to 31 go through the public Bezumie, Ispitanie, Bezumie_act and Proydeno
 * entry points instead. The coroutines that finish a card call Bedstvie again while Kolvo_BED is
 * 1, 2 or 3, so one count drives a chain of draws, and Update spends the deferred statuses some
 * cards leave behind.
 */
using UnityEngine.UI;
using System.Collections;
using UnityEngine;

public class Vibor_BED : MonoBehaviour
{
    /// <summary>
    /// Card objects for draws 1 to 21, where the number in each name matches the drawn number.
    /// Bedstvie sets their Animator bool "vibor" when drawn, and Bedstvie_Podt sets "uhod" when the
    /// card is confirmed.
    /// </summary>
    public GameObject karta1; public GameObject karta2; public GameObject karta3; public GameObject karta4; public GameObject karta5;
    public GameObject karta6; public GameObject karta7; public GameObject karta8; public GameObject karta9; public GameObject karta10;
    public GameObject karta11; public GameObject karta12; public GameObject karta13; public GameObject karta14; public GameObject karta15;
    public GameObject karta16; public GameObject karta17; public GameObject karta18; public GameObject karta19; public GameObject karta20;
    public GameObject karta21;
    /// <summary>
    /// The lico objects for draws 1 to 21. Each is switched on with its matching karta when drawn
    /// and switched off again in Bedstvie_Podt.
    /// </summary>
    public GameObject lico1; public GameObject lico2; public GameObject lico3; public GameObject lico4; public GameObject lico5;
    public GameObject lico6; public GameObject lico7; public GameObject lico8; public GameObject lico9; public GameObject lico10;
    public GameObject lico11; public GameObject lico12; public GameObject lico13; public GameObject lico14; public GameObject lico15;
    public GameObject lico16; public GameObject lico17; public GameObject lico18; public GameObject lico19; public GameObject lico20;
    public GameObject lico21;
    /// <summary>
    /// Objects for draws 1 to 21 that this class only ever switches off, in Bedstvie_Podt when the
    /// matching card is confirmed.
    /// </summary>
    public GameObject rub1; public GameObject rub2; public GameObject rub3; public GameObject rub4; public GameObject rub5;
    public GameObject rub6; public GameObject rub7; public GameObject rub8; public GameObject rub9; public GameObject rub10;
    public GameObject rub11; public GameObject rub12; public GameObject rub13; public GameObject rub14; public GameObject rub15;
    public GameObject rub16; public GameObject rub17; public GameObject rub18; public GameObject rub19; public GameObject rub20;
    public GameObject rub21;
    /// <summary>
    /// Card objects for draws 22 to 31: karta1b answers 22, and so on up to karta10b for 31. Their
    /// animators take the bools "vibor", "uhod", "poka" and "NotToDay" at different stages.
    /// </summary>
    public GameObject karta1b; public GameObject karta2b; public GameObject karta3b; public GameObject karta4b; public GameObject karta5b;
    public GameObject karta6b; public GameObject karta7b; public GameObject karta8b; public GameObject karta9b; public GameObject karta10b;
    /// <summary>
    /// Panel opened with every card from 22 to 31. Its Animator takes "dodiki", "kubik" and
    /// "ViborDodik", and each path that closes such a card resets all three and hides it.
    /// </summary>
    public GameObject BezumieStart;
    /// <summary>
    /// Text that Update refreshes every frame with the RAZ value of the member picked by Hero_bez.
    /// </summary>
    public GameObject Razum_float;
    /// <summary>
    /// Text showing GlobalSet.BEZUMIE_Dice. Ispitanie writes the roll into it, and the reset paths
    /// write the zeroed value.
    /// </summary>
    public GameObject Kubik_float;
    /// <summary>
    /// Read every frame in Update to switch BED_ACT_GO's "avtoF" bool and its PressF3 component
    /// together. This class never writes it.
    /// </summary>
    public static bool BED_ACT;
    public GameObject BED_ACT_GO;

    /// <summary>
    /// Banner shown by card 24. effeckt_def hides it along with the per-member banners below.
    /// </summary>
    public GameObject Raseuan;
    /// <summary>
    /// Four sets of seven banners, one set per member in the order cup, ing, med, pil. Card
    /// handlers and Update switch one on and start Effeckt_def_IE, and effeckt_def switches all 28
    /// off.
    /// </summary>
    public GameObject Uron_vsem_cup;
    public GameObject Raz_vsemc_cup;
    public GameObject Sila_vsem_cup;
    public GameObject Uron_sebe_cup;
    public GameObject Raz_sebe_cup;
    public GameObject Sila_sebe_cup;
    public GameObject Paranoya_cup;
    public GameObject Uron_vsem_ing;
    public GameObject Raz_vsemc_ing;
    public GameObject Sila_vsem_ing;
    public GameObject Uron_sebe_ing;
    public GameObject Raz_sebe_ing;
    public GameObject Sila_sebe_ing;
    public GameObject Paranoya_ing;
    public GameObject Uron_vsem_med;
    public GameObject Raz_vsemc_med;
    public GameObject Sila_vsem_med;
    public GameObject Uron_sebe_med;
    public GameObject Raz_sebe_med;
    public GameObject Sila_sebe_med;
    public GameObject Paranoya_med;
    public GameObject Uron_vsem_pil;
    public GameObject Raz_vsemc_pil;
    public GameObject Sila_vsem_pil;
    public GameObject Uron_sebe_pil;
    public GameObject Raz_sebe_pil;
    public GameObject Sila_sebe_pil;
    public GameObject Paranoya_pil;

    /// <summary>
    /// Its Blood_def is called by each path that closes a card from 22 to 31.
    /// </summary>
    public DiceCheckZoneScript6 DiceCheckZoneScript6;
    /// <summary>
    /// Bezumie switches zones 1 to 5 off and zone 6 on for the roll of a card from 22 to 31.
    /// Wait_bezumie, Proydeno_Cr and NotToDay_Cr switch them back.
    /// </summary>
    public GameObject DICE_ZONA1;
    public GameObject DICE_ZONA2;
    public GameObject DICE_ZONA3;
    public GameObject DICE_ZONA4;
    public GameObject DICE_ZONA5;
    public GameObject DICE_ZONA6;

    /// <summary>
    /// Start_bedstvie points this at the hit section through one of its Active_ methods, and
    /// Kamera_defolt returns it with Active_Defolt four seconds later.
    /// </summary>
    public Camera_trigger camera_tr;

    /// <summary>
    /// Draw history, newest first. Insert puts each kept value at index 0, and Bedstvie reads index
    /// 0 as the card to show. The history can grow to 32 entries, and the next Insert call after
    /// that empties it and draws again.
    /// </summary>
    public float[] myArray;
    /// <summary>
    /// Candidate number for the current draw: 1 to 21 for cards tied to a section, 22 to 31 for the
    /// others, and 0 for the entry made once all seven section flags are set.
    /// </summary>
    public float Vibor = 0;
    /// <summary>
    /// Set to true when Insert finds the history at 32 entries and empties it.
    /// </summary>
    public bool end;
    /// <summary>
    /// Duplicate marker inside Insert. Every branch that leaves Insert after setting it puts it
    /// back to false, so it is false between calls.
    /// </summary>
    public bool provtrka;

    /// <summary>
    /// One flag per section, set by Start_bedstvie when a card of that section is applied and
    /// cleared by Status_def. While a flag is set, Insert refuses that section's cards: up 1, 2 and
    /// 20; or 3, 4 and 21; me 5 to 7; ka 8 to 10; na 11 to 13; ob 14 to 16; dv 17 to 19.
    /// </summary>
    public static bool proverka_up;
    public static bool proverka_or;
    public static bool proverka_me;
    public static bool proverka_ka;
    public static bool proverka_na;
    public static bool proverka_ob;
    public static bool proverka_dv;


    /// <summary>
    /// Copy of myArray[0] taken at the end of Bedstvie. Every later step switches on this value
    /// rather than on Vibor.
    /// </summary>
    public float Card;
    /// <summary>
    /// Avatars whose Animator bool "smert" is set by Smert_BEZ_IE from whether each member's HP is
    /// 0.
    /// </summary>
    public GameObject Ava_BEZ_cup;
    public GameObject Ava_BEZ_ing;
    public GameObject Ava_BEZ_med;
    public GameObject Ava_BEZ_pil;

    /// <summary>
    /// Member chosen by Bezumie, 1 to 4 in the order cup, ing, med, pil. It stays 0 until Bezumie
    /// first runs, and Update, Ispitanie and Wait_bezumie all switch on it, so with 0 none of their
    /// member branches run.
    /// </summary>
    public static float Hero_bez;
    /// <summary>
    /// Location drawn by card 22 for the chosen member's token, from 1 to 7.
    /// </summary>
    public int random_pl;

    /// <summary>
    /// Pending statuses from card 23. Update spends one on the first frame its member shares a
    /// location with another member.
    /// </summary>
    public static bool agressiua_cup;
    public static bool agressiua_ing;
    public static bool agressiua_med;
    public static bool agressiua_pil;
    /// <summary>
    /// Tokens per member in the order cup, ing, med, pil. Card 22 sets their Animator integer
    /// "Dvij" to the drawn location.
    /// </summary>
    public GameObject fishka1; public GameObject fishka2;public GameObject fishka3;public GameObject fishka4;
  
    /// <summary>
    /// Pending statuses from card 27. Update spends them the same way as the agressiua flags, but
    /// against RAZ instead of HP.
    /// </summary>
    public static bool nervi_cup;
    public static bool nervi_ing;
    public static bool nervi_med;
    public static bool nervi_pil;

    /// <summary>
    /// While true, Bedstvie and the refusal fallback in Insert draw only from 22 to 31. Card 29
    /// sets it for a member with RAZ 0, and the end of each Wait_bezumie run that isn't cut short
    /// copies otchauan into it.
    /// </summary>
    public static bool bezumie_only;

    /// <summary>
    /// Set by card 31 for its member, together with a BROSOK reduction, and cleared by Status_def.
    /// </summary>
    public static bool nelogish_cup;
    public static bool nelogish_ing;
    public static bool nelogish_med;
    public static bool nelogish_pil;

    /// <summary>
    /// Set by card 29 for a member with RAZ 0 and copied into bezumie_only at the end of
    /// Wait_bezumie. Bedstvie_Podt clears it on the next confirmation, so the restriction lasts
    /// until a later card resolves without setting it again.
    /// </summary>
    public bool otchauan;


    /// <summary>
    /// Hidden when Bezumie spends one of Vibor_POD's NotTuday flags.
    /// </summary>
    public GameObject NotToDay;
    /// <summary>
    /// Status markers shown with cards 23, 27 and 31. Update hides the first two when a matching
    /// status is spent, and Status_def hides all three; effeckt_def leaves them alone.
    /// </summary>
    public GameObject Agressiua_st;
    public GameObject Nervi_st;
    public GameObject Nelogick_st;
    /// <summary>
    /// Shown at the end of NotToDay_Cr and hidden by effeckt_def.
    /// </summary>
    public GameObject NotToDay_info;

    /// <summary>
    /// Collection entries. Load_kollection hides VoprosN and shows Vop_butN for each card 21 + N
    /// whose FBPP key has been set; for example Vopros1 and Vop_but1 follow card 22 through
    /// "BEZ1k".
    /// </summary>
    public GameObject Vopros1;
    public GameObject Vopros2;
    public GameObject Vopros3;
    public GameObject Vopros4;
    public GameObject Vopros5;
    public GameObject Vopros6;
    public GameObject Vopros7;
    public GameObject Vopros8;
    public GameObject Vopros9;
    public GameObject Vopros10;
    public GameObject Vop_but1;
    public GameObject Vop_but2;
    public GameObject Vop_but3;
    public GameObject Vop_but4;
    public GameObject Vop_but5;
    public GameObject Vop_but6;
    public GameObject Vop_but7;
    public GameObject Vop_but8;
    public GameObject Vop_but9;
    public GameObject Vop_but10;
    /// <summary>
    /// Draws still to deal. Kamera_defolt lowers it by 1 after each card from 1 to 21, and the
    /// closing coroutines only draw again while it is 1, 2 or 3. The all-sections case sets it to
    /// 0, which ends the chain.
    /// </summary>
    public static float Kolvo_BED;
    /// <summary>
    /// Request to empty the history: the next Insert call clears myArray, resets this flag and
    /// inserts nothing.
    /// </summary>
    public static bool SBROS;

    /// <summary>
    /// Audio sources played by the card handlers and Update. Plach2 goes with cup and pil, and
    /// Plach1 with ing and med.
    /// </summary>
    public GameObject Bez1; public GameObject Bez2; public GameObject Bez3;
    public GameObject Plach1;
    public GameObject Plach2;


    /// <summary>
    /// Count of resolved cards from 22 to 31 and the first ten of them in order. Each slot stores
    /// Card minus 21, so card 25 resolved third makes His_bez3 equal 4. From the eleventh entry on,
    /// the count still rises but no slot is written.
    /// </summary>
    public static float His_bez_kol;
    public static float His_bez1;
    public static float His_bez2;
    public static float His_bez3;
    public static float His_bez4;
    public static float His_bez5;
    public static float His_bez6;
    public static float His_bez7;
    public static float His_bez8;
    public static float His_bez9;
    public static float His_bez10;



    /// <summary>
    /// Its Achi_TACSTAT is called the first time each card from 22 to 31 is confirmed, as recorded
    /// by that card's FBPP key.
    /// </summary>
    public Steam_Achi Steam_Achi;

    // Черновой вариант рандома
    public void Insert(ref float[] array, float value, int index)
    {
        // Builds a copy one longer than array with value at index, and keeps the copy through the
        // ref parameter only when the draw passes the checks; otherwise it redraws by calling
        // Bedstvie or Main, so a refused draw recurses until one is kept. For example, with
        // myArray [5, 12], Vibor 9 and proverka_ka false, the copy [9, 5, 12] becomes myArray.
        float[] arrayNew = new float[array.Length + 1];


        // A 32-entry history or a SBROS request is handled before any insert. Insert_def and
        // Insert_def2 receive myArray itself, the same array Main passes in. The 32-entry reset
        // draws from 1 to 31 without the RAUND or bezumie_only limits.
        if (array.Length == 32) { end = true; Insert_def(ref myArray); }
        else if (SBROS) { Insert_def2(ref myArray); }
        else
        {
            // Places the new value first, then copies the old entries before index unchanged and
            // those from index onward one slot later.
            arrayNew[index] = value;
            for (int i = 0; i < index; i++)
            {
                arrayNew[i] = array[i];
            }
            for (int i = index; i < array.Length; i++)
            {
                arrayNew[i + 1] = array[i];
            }

            // Only positions from index onward are scanned. Insert is always called with index 0,
            // so this covers the whole history and any earlier draw of the same number sets
            // provtrka. 0, the entry of a ship with every section damaged, is never a repeat.
            for (int i = index; i < array.Length; i++)
            {
                if (array[i] == Vibor && Vibor != 0)
                {
                    provtrka = true;
                }
            }

            // Kept cases replace myArray through the ref parameter. Cards 1 to 21 pass only while
            // their section flag is clear, and 22 to 31 always pass. Any other value, 0 included,
            // passes only when all seven flags are set, and that case also zeroes Kolvo_BED so the
            // chain of draws ends.
            if (provtrka == false)
            {
                if (Vibor == 1 && proverka_up == false) { array = arrayNew; }
                else if (Vibor == 2 && proverka_up == false) { array = arrayNew; }
                else if (Vibor == 3 && proverka_or == false) { array = arrayNew; }
                else if (Vibor == 4 && proverka_or == false) { array = arrayNew; }
                else if (Vibor == 5 && proverka_me == false) { array = arrayNew; }
                else if (Vibor == 6 && proverka_me == false) { array = arrayNew; }
                else if (Vibor == 7 && proverka_me == false) { array = arrayNew; }
                else if (Vibor == 8 && proverka_ka == false) { array = arrayNew; }
                else if (Vibor == 9 && proverka_ka == false) { array = arrayNew; }
                else if (Vibor == 10 && proverka_ka == false) { array = arrayNew; }
                else if (Vibor == 11 && proverka_na == false) { array = arrayNew; }
                else if (Vibor == 12 && proverka_na == false) { array = arrayNew; }
                else if (Vibor == 13 && proverka_na == false) { array = arrayNew; }
                else if (Vibor == 14 && proverka_ob == false) { array = arrayNew; }
                else if (Vibor == 15 && proverka_ob == false) { array = arrayNew; }
                else if (Vibor == 16 && proverka_ob == false) { array = arrayNew; }
                else if (Vibor == 17 && proverka_dv == false) { array = arrayNew; }
                else if (Vibor == 18 && proverka_dv == false) { array = arrayNew; }
                else if (Vibor == 19 && proverka_dv == false) { array = arrayNew; }
                else if (Vibor == 20 && proverka_up == false) { array = arrayNew; }
                else if (Vibor == 21 && proverka_or == false) { array = arrayNew; }
                else if (Vibor == 22) { array = arrayNew; }
                else if (Vibor == 23) { array = arrayNew; }
                else if (Vibor == 24) { array = arrayNew; }
                else if (Vibor == 25) { array = arrayNew; }
                else if (Vibor == 26) { array = arrayNew; }
                else if (Vibor == 27) { array = arrayNew; }
                else if (Vibor == 28) { array = arrayNew; }
                else if (Vibor == 29) { array = arrayNew; }
                else if (Vibor == 30) { array = arrayNew; }
                else if (Vibor == 31) { array = arrayNew; }
                else if (proverka_up == true && proverka_or == true && proverka_me == true && proverka_ka == true && proverka_na == true && proverka_ob == true && proverka_dv == true)
                {
                    // provtrka is already false on this path; zeroing Kolvo_BED is what stops
                    // further draws.
                    provtrka = false;
                    Kolvo_BED = 0;
                    array = arrayNew;
                }
                else if (bezumie_only == true)
                {
                    // A refused draw under bezumie_only is redrawn straight from 22 to 31 and goes
                    // through Insert again. That skips Bedstvie, so no extra rumble or banner
                    // clearing happens.
                    provtrka = false;
                    Vibor = Random.Range(22, 32);
                    Main();
                }
                else
                {
                    // Any other refusal, such as a card whose section is already flagged, goes
                    // back through Bedstvie for a fresh draw under its own rules.
                    provtrka = false;
                    Bedstvie();
                }
            }
            else
            {
                // A repeat is refused the same way, and Bedstvie then draws again.
                provtrka = false;
                Bedstvie();
            }
        }
    }

    /// <summary>
    /// Empties the history and starts a new draw from 1 to 31. The Vibor that reached Insert is
    /// dropped.
    /// </summary>
    public void Insert_def(ref float[] array)
    {
        array = new float[0];
        Random_vibor();
    }

    /// <summary>
    /// Empties the history and clears SBROS without drawing, so the Vibor that reached Insert is
    /// dropped and nothing new is inserted.
    /// </summary>
    public void Insert_def2(ref float[] array)
    {
        SBROS = false;
        array = new float[0];
    }


    // ЗАПУСК СКРИПТА
    public void Main()
    {

        // Every draw enters Insert here with index 0, so a kept value always lands at the front of
        // myArray.
        Insert(ref myArray, Vibor, 0);

    }

    /// <summary>
    /// Draws from the whole range. UnityEngine.Random.Range with int arguments excludes the upper
    /// bound, so this gives 1 to 31.
    /// </summary>
    public void Random_vibor()
    {
        Vibor = UnityEngine.Random.Range(1, 32);
        Main();
    }

    /// <summary>
    /// Deals one card: it clears the banners, picks Vibor under the current restrictions, lets
    /// Insert keep or redraw it, then shows the card named by myArray[0]. When Insert refuses a
    /// draw it calls Bedstvie again, so nested calls each reach the display step after Main
    /// returns. All of them read the same front entry, so the same card is switched on each time.
    /// </summary>
    public void Bedstvie()
    {
        // The rumble pulse fires on every Bedstvie call, nested redraws included.
        Rumble.instance.RumblePulse(0.25f, 1f, 1f);
        // Banners from the previous card are hidden before the new one is dealt.
        effeckt_def();
        // The order of tests matters. Once all seven section flags are set, the chain stops with
        // entry 0 even under bezumie_only; only after that does bezumie_only limit the draw to 22
        // to 31. In round 1 of GlobalSet.RAUND draws come from 1 to 21 only.
        if(proverka_up == true && proverka_or == true && proverka_me == true && proverka_ka == true && proverka_na == true && proverka_ob == true && proverka_dv == true)
        {
            // Zeroing Kolvo_BED makes every closing coroutine stop drawing. Entry 0 matches none
            // of the cards below, so nothing is shown.
            Kolvo_BED = 0;
            Vibor = 0;
            Main();
        }
        else if (bezumie_only == true)
        {
            Vibor = UnityEngine.Random.Range(22, 32);
            Main();
        }
        else if (GlobalSet.RAUND == 1)
        {
            Vibor = UnityEngine.Random.Range(1, 22);
            Main();
        }
        else
        {
            // From any round other than 1, draws cover 1 to 31.
            Random_vibor();
        }
        // The front entry is the value Insert just kept, whichever nested call kept it.
        Card = myArray[0];
        // Cards 1 to 21 switch on their lico and start their karta animation. Cards 22 to 31
        // animate their karta Nb and open BezumieStart instead.
        if (Card == 1) { lico1.SetActive(true); karta1.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 2) { lico2.SetActive(true); karta2.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 3) { lico3.SetActive(true); karta3.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 4) { lico4.SetActive(true); karta4.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 5) { lico5.SetActive(true); karta5.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 6) { lico6.SetActive(true); karta6.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 7) { lico7.SetActive(true); karta7.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 8) { lico8.SetActive(true); karta8.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 9) { lico9.SetActive(true); karta9.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 10) { lico10.SetActive(true); karta10.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 11) { lico11.SetActive(true); karta11.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 12) { lico12.SetActive(true); karta12.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 13) { lico13.SetActive(true); karta13.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 14) { lico14.SetActive(true); karta14.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 15) { lico15.SetActive(true); karta15.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 16) { lico16.SetActive(true); karta16.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 17) { lico17.SetActive(true); karta17.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 18) { lico18.SetActive(true); karta18.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 19) { lico19.SetActive(true); karta19.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 20) { lico20.SetActive(true); karta20.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 21) { lico21.SetActive(true); karta21.GetComponent<Animator>().SetBool("vibor", true); }
        if (Card == 22) { karta1b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 23) { karta2b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 24) { karta3b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 25) { karta4b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 26) { karta5b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 27) { karta6b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 28) { karta7b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 29) { karta8b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 30) { karta9b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }
        if (Card == 31) { karta10b.GetComponent<Animator>().SetBool("vibor", true); BezumieStart.SetActive(true); }

    }

    /// <summary>
    /// Confirms the shown card. Cards 1 to 21 play their exit, hide their lico and rub and start
    /// Start_bedstvie. Cards 22 to 31 play their exit and set BezumieStart's "dodiki"; the first
    /// confirmation of each one moves its FBPP key from 0 to 1 and calls Achi_TACSTAT once.
    /// Smert_BEZ_IE runs for every card.
    /// </summary>
    public void Bedstvie_Podt()
    {
        // otchauan is cleared here so that a card-29 restriction from the previous card is renewed
        // only if the card now being resolved sets it again.
        if(otchauan == true)
        {
            otchauan = false;
        }
        // The effect of cards 1 to 21 isn't applied here; Start_bedstvie applies it two seconds
        // later.
        if (Card == 1) { karta1.GetComponent<Animator>().SetBool("uhod", true); lico1.SetActive(false); rub1.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 2) { karta2.GetComponent<Animator>().SetBool("uhod", true); lico2.SetActive(false); rub2.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 3) { karta3.GetComponent<Animator>().SetBool("uhod", true); lico3.SetActive(false); rub3.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 4) { karta4.GetComponent<Animator>().SetBool("uhod", true); lico4.SetActive(false); rub4.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 5) { karta5.GetComponent<Animator>().SetBool("uhod", true); lico5.SetActive(false); rub5.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 6) { karta6.GetComponent<Animator>().SetBool("uhod", true); lico6.SetActive(false); rub6.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 7) { karta7.GetComponent<Animator>().SetBool("uhod", true); lico7.SetActive(false); rub7.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 8) { karta8.GetComponent<Animator>().SetBool("uhod", true); lico8.SetActive(false); rub8.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 9) { karta9.GetComponent<Animator>().SetBool("uhod", true); lico9.SetActive(false); rub9.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 10) { karta10.GetComponent<Animator>().SetBool("uhod", true); lico10.SetActive(false); rub10.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 11) { karta11.GetComponent<Animator>().SetBool("uhod", true); lico11.SetActive(false); rub11.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 12) { karta12.GetComponent<Animator>().SetBool("uhod", true); lico12.SetActive(false); rub12.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 13) { karta13.GetComponent<Animator>().SetBool("uhod", true); lico13.SetActive(false); rub13.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 14) { karta14.GetComponent<Animator>().SetBool("uhod", true); lico14.SetActive(false); rub14.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 15) { karta15.GetComponent<Animator>().SetBool("uhod", true); lico15.SetActive(false); rub15.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 16) { karta16.GetComponent<Animator>().SetBool("uhod", true); lico16.SetActive(false); rub16.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 17) { karta17.GetComponent<Animator>().SetBool("uhod", true); lico17.SetActive(false); rub17.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 18) { karta18.GetComponent<Animator>().SetBool("uhod", true); lico18.SetActive(false); rub18.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 19) { karta19.GetComponent<Animator>().SetBool("uhod", true); lico19.SetActive(false); rub19.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 20) { karta20.GetComponent<Animator>().SetBool("uhod", true); lico20.SetActive(false); rub20.SetActive(false); StartCoroutine(Start_bedstvie()); }
        if (Card == 21) { karta21.GetComponent<Animator>().SetBool("uhod", true); lico21.SetActive(false); rub21.SetActive(false); StartCoroutine(Start_bedstvie()); }

        // Cards 22 to 31 start no coroutine of their own here. Their roll and effect come through
        // Bezumie, Ispitanie, Bezumie_act and Proydeno.
        if (Card == 22) { karta1b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
             // Checking for 0 before setting 1 limits the achievement call to once per key.
             // Load_kollection reads the same keys.
             if(FBPP.GetInt("BEZ1k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ1k", 1); }
        }
        if (Card == 23) { karta2b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
            if (FBPP.GetInt("BEZ2k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ2k", 1); }
        }
        if (Card == 24) { karta3b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
              if (FBPP.GetInt("BEZ3k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ3k", 1); }
        }
        if (Card == 25) { karta4b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
              if (FBPP.GetInt("BEZ4k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ4k", 1); }
        }
        if (Card == 26) { karta5b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
             if (FBPP.GetInt("BEZ5k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ5k", 1); }
        }
        if (Card == 27) { karta6b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
              if (FBPP.GetInt("BEZ6k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ6k", 1); }
        }
        if (Card == 28) { karta7b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
              if (FBPP.GetInt("BEZ7k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ7k", 1); }
        }
        if (Card == 29) { karta8b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
             if (FBPP.GetInt("BEZ8k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ8k", 1); }
        }
        if (Card == 30) { karta9b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
              if (FBPP.GetInt("BEZ9k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ9k", 1); }
        }
        if (Card == 31) { karta10b.GetComponent<Animator>().SetBool("uhod", true); BezumieStart.GetComponent<Animator>().SetBool("dodiki", true);
             if (FBPP.GetInt("BEZ10k", 0) == 0) { Steam_Achi.Achi_TACSTAT(); FBPP.SetInt("BEZ10k", 1); }
        }

        // Runs for every confirmed card, 1 to 21 included.
        StartCoroutine(Smert_BEZ_IE());
    }
    /// <summary>
    /// Two seconds after confirmation, sets each avatar's "smert" bool to true when that member's
    /// HP is exactly 0 and to false for any other value.
    /// </summary>
    IEnumerator Smert_BEZ_IE()
    {
        yield return new WaitForSeconds(2f);
        if (GlobalSet.HP_Cap == 0) { Ava_BEZ_cup.GetComponent<Animator>().SetBool("smert", true); }
        else { Ava_BEZ_cup.GetComponent<Animator>().SetBool("smert", false); }
        if (GlobalSet.HP_Ing == 0) { Ava_BEZ_ing.GetComponent<Animator>().SetBool("smert", true); } 
        else { Ava_BEZ_ing.GetComponent<Animator>().SetBool("smert", false); }
        if (GlobalSet.HP_Med == 0) { Ava_BEZ_med.GetComponent<Animator>().SetBool("smert", true); }
        else { Ava_BEZ_med.GetComponent<Animator>().SetBool("smert", false); }
        if (GlobalSet.HP_Pil == 0) { Ava_BEZ_pil.GetComponent<Animator>().SetBool("smert", true); }
        else { Ava_BEZ_pil.GetComponent<Animator>().SetBool("smert", false); }
        StopCoroutine(Smert_BEZ_IE());
    }

    /// <summary>
    /// Closes a card from 22 to 31 whose roll was waived by a NotTuday flag. Five seconds after
    /// Bezumie starts it, it marks the card's "NotToDay" bool, resets BezumieStart and the dice
    /// zones, zeroes BEZUMIE_Dice, shows NotToDay_info and draws again while Kolvo_BED is 1 to 3.
    /// </summary>
    IEnumerator NotToDay_Cr()
    {
        yield return new WaitForSeconds(5f);
        // Card picks the karta Nb object: 22 gives karta1b, through to 31 giving karta10b.
        if (Card == 22) { karta1b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 23) { karta2b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 24) { karta3b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 25) { karta4b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 26) { karta5b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 27) { karta6b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 28) { karta7b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 29) { karta8b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 30) { karta9b.GetComponent<Animator>().SetBool("NotToDay", true); }
        if (Card == 31) { karta10b.GetComponent<Animator>().SetBool("NotToDay", true); }

        // The text is written before BEZUMIE_Dice is zeroed, so it shows the value still held at
        // this point.
        Kubik_float.GetComponent<Text>().text = GlobalSet.BEZUMIE_Dice.ToString();
        // These three animator parameters and the dice zones are reset the same way in
        // Wait_bezumie and Proydeno_Cr. Keep the three paths in step when changing one of them.
        BezumieStart.GetComponent<Animator>().SetBool("dodiki", false);
        BezumieStart.GetComponent<Animator>().SetInteger("kubik", 0);
        BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 0);
        DiceCheckZoneScript6.Blood_def();
        DICE_ZONA1.SetActive(true);
        DICE_ZONA2.SetActive(true);
        DICE_ZONA3.SetActive(true);
        DICE_ZONA4.SetActive(true);
        DICE_ZONA5.SetActive(true);
        // Zone 6 goes back off and zones 1 to 5 back on, reversing Bezumie.
        DICE_ZONA6.SetActive(false);

        GlobalSet.BEZUMIE_Dice = 0;
        BezumieStart.SetActive(false);
        // When another draw follows, Bedstvie's effeckt_def call hides NotToDay_info again in the
        // same frame. It stays up for the three seconds of Effeckt_def_IE only when no draw
        // follows.
        NotToDay_info.SetActive(true);
        // Kolvo_BED isn't lowered on this path.
        if(Kolvo_BED == 3) { Bedstvie(); }
        if (Kolvo_BED == 2) { Bedstvie();  }
        if (Kolvo_BED == 1) { Bedstvie();  }
        StartCoroutine(Effeckt_def_IE());
    }
   
    /// <summary>
    /// Applies a card from 1 to 21 two seconds after confirmation. It flags the card's section so
    /// Insert refuses that section's cards, writes that section's Remont and Povresjdenie values
    /// into GlobalSet and points camera_tr at the section, then hands over to Kamera_defolt.
    /// </summary>
    IEnumerator Start_bedstvie()
    {
        // BEZUMIE_Dice and its text are zeroed even for these cards, clearing any value left from
        // an earlier roll.
        yield return new WaitForSeconds(2f);
        GlobalSet.BEZUMIE_Dice = 0;
        Kubik_float.GetComponent<Text>().text = GlobalSet.BEZUMIE_Dice.ToString();
        // The section grouping here must match the table in Insert, since that table tests the
        // flags set here. For example, card 9 sets proverka_ka, which then refuses 8, 9 and 10
        // until Status_def runs.
        if (Card == 1) { proverka_up = true; GlobalSet.Remont_UP_int = 1; GlobalSet.Povresjdenie_UP = 30; camera_tr.Active_Uprav(); }
        if (Card == 2) { proverka_up = true; GlobalSet.Remont_UP_int = 2; GlobalSet.Povresjdenie_UP = 20; camera_tr.Active_Uprav(); }
        if (Card == 3) { proverka_or = true; GlobalSet.Remont_OR_int = 4; GlobalSet.Povresjdenie_OR = 20; camera_tr.Active_Orang(); }
        if (Card == 4) { proverka_or = true; GlobalSet.Remont_OR_int = 1; GlobalSet.Povresjdenie_OR = 10; camera_tr.Active_Orang(); }
        if (Card == 5) { proverka_me = true; GlobalSet.Remont_ME_int = 2; GlobalSet.Povresjdenie_ME = 10; camera_tr.Active_Med(); }
        if (Card == 6) { proverka_me = true; GlobalSet.Remont_ME_int = 3; GlobalSet.Povresjdenie_ME = 20; camera_tr.Active_Med(); }
        if (Card == 7) { proverka_me = true; GlobalSet.Remont_ME_int = 3; GlobalSet.Povresjdenie_ME = 10; camera_tr.Active_Med(); }
        if (Card == 8) { proverka_ka = true; GlobalSet.Remont_KA_int = 1; GlobalSet.Povresjdenie_KA = 30; camera_tr.Active_Kaut(); }
        if (Card == 9) { proverka_ka = true; GlobalSet.Remont_KA_int = 2; GlobalSet.Povresjdenie_KA = 30;  camera_tr.Active_Kaut(); }
        if (Card == 10) { proverka_ka = true; GlobalSet.Remont_KA_int = 1; GlobalSet.Povresjdenie_KA = 10; camera_tr.Active_Kaut(); }
        if (Card == 11) { proverka_na = true; GlobalSet.Remont_NA_int = 1; GlobalSet.Povresjdenie_NA = 20; camera_tr.Active_Navi(); }
        if (Card == 12) { proverka_na = true; GlobalSet.Remont_NA_int = 3; GlobalSet.Povresjdenie_NA = 20; camera_tr.Active_Navi(); }
        if (Card == 13) { proverka_na = true; GlobalSet.Remont_NA_int = 4; GlobalSet.Povresjdenie_NA = 10; camera_tr.Active_Navi(); }
        if (Card == 14) { proverka_ob = true; GlobalSet.Remont_OB_int = 1; GlobalSet.Povresjdenie_OB = 10; camera_tr.Active_Observ(); }
        if (Card == 15) { proverka_ob = true; GlobalSet.Remont_OB_int = 2; GlobalSet.Povresjdenie_OB = 20; camera_tr.Active_Observ(); }
        if (Card == 16) { proverka_ob = true; GlobalSet.Remont_OB_int = 3; GlobalSet.Povresjdenie_OB = 10; camera_tr.Active_Observ(); }
        if (Card == 17) { proverka_dv = true; GlobalSet.Remont_DV_int = 3; GlobalSet.Povresjdenie_DV = 20; camera_tr.Active_Dvij(); }
        if (Card == 18) { proverka_dv = true; GlobalSet.Remont_DV_int = 2; GlobalSet.Povresjdenie_DV = 20; camera_tr.Active_Dvij(); }
        if (Card == 19) { proverka_dv = true; GlobalSet.Remont_DV_int = 2; GlobalSet.Povresjdenie_DV = 30; camera_tr.Active_Dvij(); }
        if (Card == 20) { proverka_up = true; GlobalSet.Remont_UP_int = 3; GlobalSet.Povresjdenie_UP = 10; camera_tr.Active_Uprav(); }
        if (Card == 21) { proverka_or = true; GlobalSet.Remont_OR_int = 1; GlobalSet.Povresjdenie_OR = 30; camera_tr.Active_Orang(); }

        // Start_bedstvie never draws by itself. The next card comes only after Kamera_defolt's
        // four seconds, six seconds after confirmation in total.
        StartCoroutine(Kamera_defolt());
        StopCoroutine(Start_bedstvie());
    }
    /// <summary>
    /// Four seconds later, returns the camera, lowers Kolvo_BED and draws again while it is 1 to 3.
    /// With Kolvo_BED at 3 and only cards from 1 to 21, the count falls to 2, then 1, then 0, so
    /// three cards are dealt in all.
    /// </summary>
    IEnumerator Kamera_defolt()
    {
        yield return new WaitForSeconds(4f);
        camera_tr.Active_Defolt();
        // The only place in this class that lowers Kolvo_BED.
        Kolvo_BED -= 1;
        // Only one test can match a given count, and Bedstvie setting Kolvo_BED to 0 makes the
        // later tests fail, so at most one draw starts here.
        if (Kolvo_BED == 3) { Bedstvie(); }
        if (Kolvo_BED == 2) { Bedstvie(); }
        if (Kolvo_BED == 1) { Bedstvie(); }
        StopCoroutine(Kamera_defolt());
    }

    /// <summary>
    /// Reveals the collection entry of each card from 22 to 31 whose FBPP key Bedstvie_Podt has set
    /// to 1. Entries whose key is still 0 are left as they are.
    /// </summary>
    public void Load_kollection()
    {
        if(FBPP.GetInt("BEZ1k", 0) == 1) { Vopros1.SetActive(false); Vop_but1.SetActive(true); }
        if (FBPP.GetInt("BEZ2k", 0) == 1) { Vopros2.SetActive(false); Vop_but2.SetActive(true); }
        if (FBPP.GetInt("BEZ3k", 0) == 1) { Vopros3.SetActive(false); Vop_but3.SetActive(true); }
        if (FBPP.GetInt("BEZ4k", 0) == 1) { Vopros4.SetActive(false); Vop_but4.SetActive(true); }
        if (FBPP.GetInt("BEZ5k", 0) == 1) { Vopros5.SetActive(false); Vop_but5.SetActive(true); }
        if (FBPP.GetInt("BEZ6k", 0) == 1) { Vopros6.SetActive(false); Vop_but6.SetActive(true); }
        if (FBPP.GetInt("BEZ7k", 0) == 1) { Vopros7.SetActive(false); Vop_but7.SetActive(true); }
        if (FBPP.GetInt("BEZ8k", 0) == 1) { Vopros8.SetActive(false); Vop_but8.SetActive(true); }
        if (FBPP.GetInt("BEZ9k", 0) == 1) { Vopros9.SetActive(false); Vop_but9.SetActive(true); }
        if (FBPP.GetInt("BEZ10k", 0) == 1) { Vopros10.SetActive(false); Vop_but10.SetActive(true); }
    }

    /// <summary>
    /// Starts the roll for a card from 22 to 31. It hands the dice over to zone 6, picks a member
    /// from 1 to 4 and passes that member to BezumieStart's "ViborDodik". A member with HP 0 is
    /// skipped by calling Bezumie again, so this relies on at least one member having HP other than
    /// 0.
    /// </summary>
    public void Bezumie()
    {
        DICE_ZONA1.SetActive(false);
        DICE_ZONA2.SetActive(false);
        DICE_ZONA3.SetActive(false);
        DICE_ZONA4.SetActive(false);
        DICE_ZONA5.SetActive(false);
        DICE_ZONA6.SetActive(true);
        // Range(1, 5) with int arguments yields 1 to 4, and the int result is stored in the float
        // Hero_bez.
        Hero_bez = Random.Range(1, 5);
        if (Hero_bez == 1)
        {
            if(GlobalSet.HP_Cap == 0) { Bezumie(); }
            else
            {
                 BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 1);
            }
            // A set NotTuday flag on Vibor_POD for this member waives the roll. "kubik" goes to 2,
            // the same value Ispitanie gives a roll at or below RAZ; the flag is spent, and
            // NotToDay_Cr closes the card five seconds later.
            if(Vibor_POD.NotTuday_cup == true)
            {
                BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2);
                Vibor_POD.NotTuday_cup = false;
                NotToDay.SetActive(false);
                StartCoroutine(NotToDay_Cr());
            }

        }
        if (Hero_bez == 2)
        {
            if (GlobalSet.HP_Ing == 0)
            { Bezumie(); }
            else
            {
            BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 2);
            }
            if (Vibor_POD.NotTuday_ing == true)
            {
                BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2);
                Vibor_POD.NotTuday_ing = false;
                NotToDay.SetActive(false);
                StartCoroutine(NotToDay_Cr());
            }
        }
        if (Hero_bez == 3)
        {
            if (GlobalSet.HP_Med == 0)
            { Bezumie(); }
            else { 
            BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 3);}

            if (Vibor_POD.NotTuday_med == true)
            {
                BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2);
                Vibor_POD.NotTuday_med = false;
                NotToDay.SetActive(false);
                StartCoroutine(NotToDay_Cr());
            }
        }
        if (Hero_bez == 4)
        {
            if (GlobalSet.HP_Pil == 0)
            { Bezumie(); }
            else
            {
            BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 4);
            }
            if (Vibor_POD.NotTuday_pil == true)
            {
                BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2);
                Vibor_POD.NotTuday_pil = false;
                NotToDay.SetActive(false);
                StartCoroutine(NotToDay_Cr());
            }
        }

    }

    /// <summary>
    /// Starts Wait_bezumie, which applies the effect of the current card from 22 to 31 five seconds
    /// later. Card 22 calls back into this method to retry its location draw.
    /// </summary>
    public void Bezumie_act()
    {

       StartCoroutine(Wait_bezumie());




    }

    /// <summary>
    /// Five seconds after Bezumie_act, resets BezumieStart and the dice zones like the other
    /// closing paths, then applies Card's effect to the member in Hero_bez and records it in the
    /// His_bez history. Unless card 22 retries, it then copies otchauan into bezumie_only and
    /// starts Bedstvie_IE.
    /// </summary>
    IEnumerator Wait_bezumie()
    {
        yield return new WaitForSeconds(5f);
        GlobalSet.BEZUMIE_Dice = 0;
        // The display is zeroed before the effect, so the next roll starts from 0.
        Kubik_float.GetComponent<Text>().text = GlobalSet.BEZUMIE_Dice.ToString();
        BezumieStart.GetComponent<Animator>().SetBool("dodiki", false);
        BezumieStart.GetComponent<Animator>().SetInteger("kubik", 0);
        BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 0);
        DiceCheckZoneScript6.Blood_def();
        DICE_ZONA1.SetActive(true);
        DICE_ZONA2.SetActive(true);
        DICE_ZONA3.SetActive(true);
        DICE_ZONA4.SetActive(true);
        DICE_ZONA5.SetActive(true);
        DICE_ZONA6.SetActive(false);

        if (Card == 22)
        {
            // Each card from 22 to 31 adds one entry. The count rises first, so the first resolved
            // card fills His_bez1.
            His_bez_kol += 1;
            if(His_bez_kol == 1 ) { His_bez1 = 1; }
            else if (His_bez_kol == 2) { His_bez2 = 1; }
            else if (His_bez_kol == 3) { His_bez3 = 1; }
            else if (His_bez_kol == 4) { His_bez4 = 1; }
            else if (His_bez_kol == 5) { His_bez5 = 1; }
            else if (His_bez_kol == 6) { His_bez6 = 1; }
            else if (His_bez_kol == 7) { His_bez7 = 1; }
            else if (His_bez_kol == 8) { His_bez8 = 1; }
            else if (His_bez_kol == 9) { His_bez9 = 1; }
            else if (His_bez_kol == 10) { His_bez10 = 1; }

            Bez1.GetComponent<AudioSource>().Play();
            if (Hero_bez == 1)
            {
                // karta1b gets "poka" on every attempt, including those that go on to retry.
                karta1b.GetComponent<Animator>().SetBool("poka", true);
                // Picks a board location from 1 to 7. If it matches any crew member's location,
                // including the affected member's own, this run takes back its history entry and
                // ends, and the effect is started again instead of moving the token.
                random_pl = UnityEngine.Random.Range(1, 8);
                if(random_pl == GlobalSet.ING_Plase || random_pl == GlobalSet.MED_Plase || random_pl == GlobalSet.PIL_Plase || random_pl == GlobalSet.CAP_Plase)
                {
                    // Taking back the count lets the retry run add the same history entry again,
                    // so a retried card is recorded once.
                    His_bez_kol -= 1;
                    Bezumie_act();
                    // yield break also skips the bezumie_only update at the end of this run; the
                    // retry run does it instead.
                    yield break;
                }
                else
                {
                // "Dvij" takes the drawn location number, 1 to 7.
                fishka1.GetComponent<Animator>().SetInteger("Dvij", random_pl);
                }
                // Only the run that moves the token closes the card, shows the paranoia banner and
                // deals on.
                BezumieStart.SetActive(false);
                Paranoya_cup.SetActive(true);
                StartCoroutine(Effeckt_def_IE());
            }
            // Same steps for ing with fishka2 and Paranoya_ing. karta1b is still the card
            // animated, because it belongs to card 22.
            if (Hero_bez == 2)
            {
                karta1b.GetComponent<Animator>().SetBool("poka", true);
                random_pl = UnityEngine.Random.Range(1, 8);
                if (random_pl == GlobalSet.CAP_Plase || random_pl == GlobalSet.MED_Plase || random_pl == GlobalSet.PIL_Plase || random_pl == GlobalSet.ING_Plase)
                {
                    His_bez_kol -= 1;
                    Bezumie_act();
                    yield break;
                }
                else
                {
                    fishka2.GetComponent<Animator>().SetInteger("Dvij", random_pl);
                }
                BezumieStart.SetActive(false);
                Paranoya_ing.SetActive(true);
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 3)
            {
                karta1b.GetComponent<Animator>().SetBool("poka", true);
                random_pl = UnityEngine.Random.Range(1, 8);
                if (random_pl == GlobalSet.CAP_Plase || random_pl == GlobalSet.ING_Plase || random_pl == GlobalSet.PIL_Plase || random_pl == GlobalSet.MED_Plase)
                {
                    His_bez_kol -= 1;
                    Bezumie_act();
                    yield break;
                }
                else
                {
                    fishka3.GetComponent<Animator>().SetInteger("Dvij", random_pl);
                }
                BezumieStart.SetActive(false);
                Paranoya_med.SetActive(true);
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 4)
            {
                karta1b.GetComponent<Animator>().SetBool("poka", true);
                random_pl = UnityEngine.Random.Range(1, 8);
                if (random_pl == GlobalSet.CAP_Plase || random_pl == GlobalSet.ING_Plase || random_pl == GlobalSet.MED_Plase || random_pl == GlobalSet.PIL_Plase)
                {
                    His_bez_kol -= 1;
                    Bezumie_act();
                    yield break;
                }
                else
                {
                    fishka4.GetComponent<Animator>().SetInteger("Dvij", random_pl);
                }
                BezumieStart.SetActive(false);
                Paranoya_pil.SetActive(true);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (Card == 23)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 2; }
            else if (His_bez_kol == 2) { His_bez2 = 2; }
            else if (His_bez_kol == 3) { His_bez3 = 2; }
            else if (His_bez_kol == 4) { His_bez4 = 2; }
            else if (His_bez_kol == 5) { His_bez5 = 2; }
            else if (His_bez_kol == 6) { His_bez6 = 2; }
            else if (His_bez_kol == 7) { His_bez7 = 2; }
            else if (His_bez_kol == 8) { His_bez8 = 2; }
            else if (His_bez_kol == 9) { His_bez9 = 2; }
            else if (His_bez_kol == 10) { His_bez10 = 2; }
            // Card 23 only marks the member. Update takes the HP later, so no Effeckt_def_IE
            // starts here, and Agressiua_st stays up until Update or Status_def hides it.
            Agressiua_st.SetActive(true);
            karta2b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            // Hero_bez selects which member's flag is set.
            if (Hero_bez == 1) { agressiua_cup = true; }
            if (Hero_bez == 2) { agressiua_ing = true; }
            if (Hero_bez == 3) { agressiua_med = true; }
            if (Hero_bez == 4) { agressiua_pil = true; }
        }
        if (Card == 24)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 3; }
            else if (His_bez_kol == 2) { His_bez2 = 3; }
            else if (His_bez_kol == 3) { His_bez3 = 3; }
            else if (His_bez_kol == 4) { His_bez4 = 3; }
            else if (His_bez_kol == 5) { His_bez5 = 3; }
            else if (His_bez_kol == 6) { His_bez6 = 3; }
            else if (His_bez_kol == 7) { His_bez7 = 3; }
            else if (His_bez_kol == 8) { His_bez8 = 3; }
            else if (His_bez_kol == 9) { His_bez9 = 3; }
            else if (His_bez_kol == 10) { His_bez10 = 3; }
            Bez1.GetComponent<AudioSource>().Play();
            karta3b.GetComponent<Animator>().SetBool("poka", true);
            Raseuan.SetActive(true);
            // FATE drops by 2 whichever member was chosen.
            GlobalSet.FATE = GlobalSet.FATE - 2;
            BezumieStart.SetActive(false);
            StartCoroutine(Effeckt_def_IE());
        }
        if (Card == 25)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 4; }
            else if (His_bez_kol == 2) { His_bez2 = 4; }
            else if (His_bez_kol == 3) { His_bez3 = 4; }
            else if (His_bez_kol == 4) { His_bez4 = 4; }
            else if (His_bez_kol == 5) { His_bez5 = 4; }
            else if (His_bez_kol == 6) { His_bez6 = 4; }
            else if (His_bez_kol == 7) { His_bez7 = 4; }
            else if (His_bez_kol == 8) { His_bez8 = 4; }
            else if (His_bez_kol == 9) { His_bez9 = 4; }
            else if (His_bez_kol == 10) { His_bez10 = 4; }
            karta4b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            Bez2.GetComponent<AudioSource>().Play();
            if (Hero_bez == 1)
            {
                Uron_sebe_cup.SetActive(true);
                // HP drops by 2 but never below 1: 5 becomes 3, while 2 or 1 become 1, so this
                // card can't bring a member to 0.
                if (GlobalSet.HP_Cap <= 2) { GlobalSet.HP_Cap = 1; } else { GlobalSet.HP_Cap = GlobalSet.HP_Cap - 2; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 2)
            {
                Uron_sebe_ing.SetActive(true);
                if (GlobalSet.HP_Ing <= 2) { GlobalSet.HP_Ing = 1; } else { GlobalSet.HP_Ing = GlobalSet.HP_Ing - 2; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 3)
            {
                Uron_sebe_med.SetActive(true);
                if (GlobalSet.HP_Med <= 2) { GlobalSet.HP_Med = 1; } else { GlobalSet.HP_Med = GlobalSet.HP_Med - 2; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 4)
            {
                Uron_sebe_pil.SetActive(true);
                if (GlobalSet.HP_Pil <= 2) { GlobalSet.HP_Pil = 1; } else { GlobalSet.HP_Pil = GlobalSet.HP_Pil - 2; }
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (Card == 26)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 5; }
            else if (His_bez_kol == 2) { His_bez2 = 5; }
            else if (His_bez_kol == 3) { His_bez3 = 5; }
            else if (His_bez_kol == 4) { His_bez4 = 5; }
            else if (His_bez_kol == 5) { His_bez5 = 5; }
            else if (His_bez_kol == 6) { His_bez6 = 5; }
            else if (His_bez_kol == 7) { His_bez7 = 5; }
            else if (His_bez_kol == 8) { His_bez8 = 5; }
            else if (His_bez_kol == 9) { His_bez9 = 5; }
            else if (His_bez_kol == 10) { His_bez10 = 5; }
            Bez2.GetComponent<AudioSource>().Play();
            karta5b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            if (Hero_bez == 1)
            {
                // The chosen member and every other member on the same location lose 1 SILA. For
                // example, with CAP_Plase 4, MED_Plase 4 and the others elsewhere, SILA_Cap and
                // SILA_Med each drop by 1.
                Sila_vsem_cup.SetActive(true);

                GlobalSet.SILA_Cap -= 1;
                if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase) { GlobalSet.SILA_Ing -= 1; }
                if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase) { GlobalSet.SILA_Med -= 1; }
                if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase) { GlobalSet.SILA_Pil -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 2)
            {
                Sila_vsem_ing.SetActive(true);
                GlobalSet.SILA_Ing -= 1;
                if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase) { GlobalSet.SILA_Cap -= 1; }
                if (GlobalSet.MED_Plase == GlobalSet.ING_Plase) { GlobalSet.SILA_Med -= 1; }
                if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase) { GlobalSet.SILA_Pil -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 3)
            {
                Sila_vsem_med.SetActive(true);
                GlobalSet.SILA_Med -= 1;
                if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase) { GlobalSet.SILA_Cap -= 1; }
                if (GlobalSet.ING_Plase == GlobalSet.MED_Plase) { GlobalSet.SILA_Ing -= 1; }
                if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase) { GlobalSet.SILA_Pil -= 1; }
                StartCoroutine(Effeckt_def_IE()); 
            }
            if (Hero_bez == 4)
            {
                Sila_vsem_pil.SetActive(true);
                GlobalSet.SILA_Pil -= 1;
                if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase) { GlobalSet.SILA_Cap -= 1; }
                if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase) { GlobalSet.SILA_Med -= 1; }
                if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase) { GlobalSet.SILA_Ing -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (Card == 27)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 6; }
            else if (His_bez_kol == 2) { His_bez2 = 6; }
            else if (His_bez_kol == 3) { His_bez3 = 6; }
            else if (His_bez_kol == 4) { His_bez4 = 6; }
            else if (His_bez_kol == 5) { His_bez5 = 6; }
            else if (His_bez_kol == 6) { His_bez6 = 6; }
            else if (His_bez_kol == 7) { His_bez7 = 6; }
            else if (His_bez_kol == 8) { His_bez8 = 6; }
            else if (His_bez_kol == 9) { His_bez9 = 6; }
            else if (His_bez_kol == 10) { His_bez10 = 6; }
            // Like card 23, this only marks the member; Update takes the RAZ later.
            Nervi_st.SetActive(true);
            karta6b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            if (Hero_bez == 1) { nervi_cup = true; }
            if (Hero_bez == 2) { nervi_ing = true; }
            if (Hero_bez == 3) { nervi_med = true; }
            if (Hero_bez == 4) { nervi_pil = true; }
        }
        if (Card == 28)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 7; }
            else if (His_bez_kol == 2) { His_bez2 = 7; }
            else if (His_bez_kol == 3) { His_bez3 = 7; }
            else if (His_bez_kol == 4) { His_bez4 = 7; }
            else if (His_bez_kol == 5) { His_bez5 = 7; }
            else if (His_bez_kol == 6) { His_bez6 = 7; }
            else if (His_bez_kol == 7) { His_bez7 = 7; }
            else if (His_bez_kol == 8) { His_bez8 = 7; }
            else if (His_bez_kol == 9) { His_bez9 = 7; }
            else if (His_bez_kol == 10) { His_bez10 = 7; }
            Bez3.GetComponent<AudioSource>().Play();
            karta7b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            if (Hero_bez == 1)
            {
                // This card shows the Raz_sebe banner and lowers SILA by 1 for the chosen member
                // only.
                Raz_sebe_cup.SetActive(true);
                GlobalSet.SILA_Cap -= 1;
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 2)
            {
                Raz_sebe_ing.SetActive(true);
                GlobalSet.SILA_Ing -= 1;
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 3)
            {
                Raz_sebe_med.SetActive(true);
                GlobalSet.SILA_Med -= 1;
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 4)
            {
                Raz_sebe_pil.SetActive(true);
                GlobalSet.SILA_Pil -= 1;
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (Card == 29)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 8; }
            else if (His_bez_kol == 2) { His_bez2 = 8; }
            else if (His_bez_kol == 3) { His_bez3 = 8; }
            else if (His_bez_kol == 4) { His_bez4 = 8; }
            else if (His_bez_kol == 5) { His_bez5 = 8; }
            else if (His_bez_kol == 6) { His_bez6 = 8; }
            else if (His_bez_kol == 7) { His_bez7 = 8; }
            else if (His_bez_kol == 8) { His_bez8 = 8; }
            else if (His_bez_kol == 9) { His_bez9 = 8; }
            else if (His_bez_kol == 10) { His_bez10 = 8; }
            karta8b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            if (Hero_bez == 1)
            {
                // Plach2 plays for cup and pil and Plach1 for ing and med, whichever branch
                // follows.
                Plach2.GetComponent<AudioSource>().Play();
                // A member already at RAZ 0 takes no loss here. Instead otchauan and bezumie_only
                // are set, so the next draws come only from 22 to 31. Otherwise RAZ drops by 2.
                if (GlobalSet.RAZ_Cap == 0)
                {
                    bezumie_only = true;
                    otchauan = true;
                }
                else
                {
                Raz_sebe_cup.SetActive(true);
                    GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 2;
                    StartCoroutine(Effeckt_def_IE());
                }
                
            }
            if (Hero_bez == 2)
            {
                Plach1.GetComponent<AudioSource>().Play();
                if (GlobalSet.RAZ_Ing == 0)
                {
                    bezumie_only = true;
                    otchauan = true;
                }
                else
                {
                    Raz_sebe_ing.SetActive(true);
                    GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 2;
                    StartCoroutine(Effeckt_def_IE());
                }
                
            }
            if (Hero_bez == 3)
            {
                Plach1.GetComponent<AudioSource>().Play();
                if (GlobalSet.RAZ_Med == 0)
                {
                    bezumie_only = true;
                    otchauan = true;
                }
                else
                {
                    Raz_sebe_med.SetActive(true);
                    GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 2;
                    StartCoroutine(Effeckt_def_IE());
                }
                
            }
            if (Hero_bez == 4)
            {
                Plach2.GetComponent<AudioSource>().Play();
                if (GlobalSet.RAZ_Pil == 0)
                {
                    bezumie_only = true;
                    otchauan = true;
                }
                else
                {
                Raz_sebe_pil.SetActive(true);
                    GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 2;
                    StartCoroutine(Effeckt_def_IE());
                }
                
            }
        }
        if (Card == 30)
        {
            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 9; }
            else if (His_bez_kol == 2) { His_bez2 = 9; }
            else if (His_bez_kol == 3) { His_bez3 = 9; }
            else if (His_bez_kol == 4) { His_bez4 = 9; }
            else if (His_bez_kol == 5) { His_bez5 = 9; }
            else if (His_bez_kol == 6) { His_bez6 = 9; }
            else if (His_bez_kol == 7) { His_bez7 = 9; }
            else if (His_bez_kol == 8) { His_bez8 = 9; }
            else if (His_bez_kol == 9) { His_bez9 = 9; }
            else if (His_bez_kol == 10) { His_bez10 = 9; }
            karta9b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            if (Hero_bez == 1)
            {
                Plach2.GetComponent<AudioSource>().Play();
                // RAZ drops by 1 for the chosen member and for each member sharing its location,
                // the same way card 26 treats SILA.
                Raz_vsemc_cup.SetActive(true);
                GlobalSet.RAZ_Cap -= 1;
                if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase) { GlobalSet.RAZ_Ing -= 1; }
                if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase) { GlobalSet.RAZ_Med -= 1; }
                if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase) { GlobalSet.RAZ_Pil -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 2)
            {
                Plach1.GetComponent<AudioSource>().Play();
                Raz_vsemc_ing.SetActive(true);
                GlobalSet.RAZ_Ing -= 1;
                if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase) { GlobalSet.RAZ_Cap -= 1; }
                if (GlobalSet.MED_Plase == GlobalSet.ING_Plase) { GlobalSet.RAZ_Med -= 1; }
                if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase) { GlobalSet.RAZ_Pil -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 3)
            {
                Plach1.GetComponent<AudioSource>().Play();
                Raz_vsemc_med.SetActive(true);
                GlobalSet.RAZ_Med -= 1;
                if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase) { GlobalSet.RAZ_Cap -= 1; }
                if (GlobalSet.ING_Plase == GlobalSet.MED_Plase) { GlobalSet.RAZ_Ing -= 1; }
                if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase) { GlobalSet.RAZ_Pil -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 4)
            {
                Plach2.GetComponent<AudioSource>().Play();
                Raz_vsemc_pil.SetActive(true);
                GlobalSet.RAZ_Pil -= 1;
                if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase) { GlobalSet.RAZ_Cap -= 1; }
                if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase) { GlobalSet.RAZ_Med -= 1; }
                if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase) { GlobalSet.RAZ_Ing -= 1; }
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (Card == 31)
        {

            His_bez_kol += 1;
            if (His_bez_kol == 1) { His_bez1 = 10; }
            else if (His_bez_kol == 2) { His_bez2 = 10; }
            else if (His_bez_kol == 3) { His_bez3 = 10; }
            else if (His_bez_kol == 4) { His_bez4 = 10; }
            else if (His_bez_kol == 5) { His_bez5 = 10; }
            else if (His_bez_kol == 6) { His_bez6 = 10; }
            else if (His_bez_kol == 7) { His_bez7 = 10; }
            else if (His_bez_kol == 8) { His_bez8 = 10; }
            else if (His_bez_kol == 9) { His_bez9 = 10; }
            else if (His_bez_kol == 10) { His_bez10 = 10; }
            Bez1.GetComponent<AudioSource>().Play();
            Nelogick_st.SetActive(true);
            karta10b.GetComponent<Animator>().SetBool("poka", true);
            BezumieStart.SetActive(false);
            if (Hero_bez == 1)
            {
                // Lowers the member's BROSOK value by 1 and sets its nelogish flag. The Raz_sebe
                // banner is shown for this card too.
                Raz_sebe_cup.SetActive(true);
                GlobalSet.BROSOK_CUP -= 1;
                nelogish_cup = true;
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 2)
            {
                Raz_sebe_ing.SetActive(true);
                GlobalSet.BROSOK_ING -= 1;
                nelogish_ing = true;
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 3)
            {
                Raz_sebe_med.SetActive(true);
                GlobalSet.BROSOK_MED -= 1;
                nelogish_med = true;
                StartCoroutine(Effeckt_def_IE());
            }
            if (Hero_bez == 4)
            {
                Raz_sebe_pil.SetActive(true);
                GlobalSet.BROSOK_PIL -= 1;
                nelogish_pil = true;
                StartCoroutine(Effeckt_def_IE());
            }
        }
        // Reached only by runs that card 22's retry doesn't cut short. bezumie_only takes
        // otchauan's value, so a restriction set by card 29 holds and any other card lifts it.
        if (otchauan == true)
        {
            bezumie_only = true;
        }
        else if (otchauan == false)
        {
            bezumie_only = false;
        }
        StartCoroutine(Bedstvie_IE());
    }
    /// <summary>
    /// Two seconds after an effect, draws the next card while Kolvo_BED is 1 to 3. This path
    /// doesn't lower the count.
    /// </summary>
    IEnumerator Bedstvie_IE()
    {
        yield return new WaitForSeconds(2f);
        if (Kolvo_BED == 3) {Bedstvie();}
        if (Kolvo_BED == 2) {Bedstvie();  }
        if (Kolvo_BED == 1) { Bedstvie();  }
        StopCoroutine(Bedstvie_IE());
    }

    /// <summary>
    /// Shows the roll and compares it with the chosen member's RAZ. A roll above RAZ sets "kubik"
    /// to 1, and a roll at or below it sets 2. For example, with RAZ_Cap 4 a roll of 5 gives 1 and
    /// a roll of 4 gives 2. Nothing is set while Hero_bez is 0.
    /// </summary>
    public void Ispitanie()
    {
        Kubik_float.GetComponent<Text>().text = GlobalSet.BEZUMIE_Dice.ToString();
        if (Hero_bez == 1 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Cap) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 1); }
        else if (Hero_bez == 1 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Cap) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2); }
        if (Hero_bez == 2 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Ing) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 1); }
        else if (Hero_bez == 2 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Ing) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2); }
        if (Hero_bez == 3 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Med) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 1); }
        else if (Hero_bez == 3 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Med) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2); }
        if (Hero_bez == 4 && GlobalSet.BEZUMIE_Dice > GlobalSet.RAZ_Pil) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 1); }
        else if (Hero_bez == 4 && GlobalSet.BEZUMIE_Dice <= GlobalSet.RAZ_Pil) { BezumieStart.GetComponent<Animator>().SetInteger("kubik", 2); }
    }

    /// <summary>
    /// Starts Proydeno_Cr, which closes the current card from 22 to 31 five seconds later without
    /// applying its effect.
    /// </summary>
    public void Proydeno()
    {
        StartCoroutine(Proydeno_Cr());
    }
    /// <summary>
    /// Closes the card with "poka", resets BezumieStart, the dice zones and BEZUMIE_Dice, then
    /// draws again while Kolvo_BED is 1 to 3. Unlike Wait_bezumie, it neither records history nor
    /// touches bezumie_only.
    /// </summary>
    IEnumerator Proydeno_Cr()
    {
        yield return new WaitForSeconds(5f);
        if (Card == 22) { karta1b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 23) { karta2b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 24) { karta3b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 25) { karta4b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 26) { karta5b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 27) { karta6b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 28) { karta7b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 29) { karta8b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 30) { karta9b.GetComponent<Animator>().SetBool("poka", true); }
        if (Card == 31) { karta10b.GetComponent<Animator>().SetBool("poka", true); }
        BezumieStart.GetComponent<Animator>().SetBool("dodiki", false);
        BezumieStart.GetComponent<Animator>().SetInteger("kubik", 0);
        BezumieStart.GetComponent<Animator>().SetInteger("ViborDodik", 0);
        DiceCheckZoneScript6.Blood_def();
        DICE_ZONA1.SetActive(true);
        DICE_ZONA2.SetActive(true);
        DICE_ZONA3.SetActive(true);
        DICE_ZONA4.SetActive(true);
        DICE_ZONA5.SetActive(true);
        DICE_ZONA6.SetActive(false);

        GlobalSet.BEZUMIE_Dice = 0;
        BezumieStart.SetActive(false);
        Kubik_float.GetComponent<Text>().text = GlobalSet.BEZUMIE_Dice.ToString();
        if (Kolvo_BED == 3) { Bedstvie(); }
        if (Kolvo_BED == 2) { Bedstvie(); }
        if (Kolvo_BED == 1) { Bedstvie();}
    }
    /// <summary>
    /// Hides the banners shown by card effects and by Update, plus Raseuan and NotToDay_info. The
    /// status markers Agressiua_st, Nervi_st and Nelogick_st are left for Status_def. Bedstvie
    /// calls this before every draw.
    /// </summary>
    public void effeckt_def()
    {
       Raseuan.SetActive(false);
         Uron_vsem_cup.SetActive(false);
         Raz_vsemc_cup.SetActive(false);
         Sila_vsem_cup.SetActive(false);
         Uron_sebe_cup.SetActive(false);
         Raz_sebe_cup.SetActive(false);
         Sila_sebe_cup.SetActive(false);
         Paranoya_cup.SetActive(false);
         Uron_vsem_ing.SetActive(false);
         Raz_vsemc_ing.SetActive(false);
         Sila_vsem_ing.SetActive(false);
         Uron_sebe_ing.SetActive(false);
         Raz_sebe_ing.SetActive(false);
         Sila_sebe_ing.SetActive(false);
         Paranoya_ing.SetActive(false);
         Uron_vsem_med.SetActive(false);
         Raz_vsemc_med.SetActive(false);
         Sila_vsem_med.SetActive(false);
         Uron_sebe_med.SetActive(false);
         Raz_sebe_med.SetActive(false);
         Sila_sebe_med.SetActive(false);
         Paranoya_med.SetActive(false);
         Uron_vsem_pil.SetActive(false);
         Raz_vsemc_pil.SetActive(false);
         Sila_vsem_pil.SetActive(false);
         Uron_sebe_pil.SetActive(false);
         Raz_sebe_pil.SetActive(false);
         Sila_sebe_pil.SetActive(false);
         Paranoya_pil.SetActive(false);

        NotToDay_info.SetActive(false);
    }
    /// <summary>
    /// Clears the banners three seconds after an effect; a Bedstvie call in between clears them
    /// sooner.
    /// </summary>
    IEnumerator Effeckt_def_IE()
    {
        yield return new WaitForSeconds(3f);
        effeckt_def();
        StopCoroutine(Effeckt_def_IE());
    }
    /// <summary>
    /// Clears every pending status, hides the three status markers and clears the seven section
    /// flags, which lets Insert accept cards 1 to 21 again.
    /// </summary>
    public void Status_def()
    {
        agressiua_cup = false;
        agressiua_ing = false;
        agressiua_med = false;
        agressiua_pil = false;

        nervi_cup = false;
        nervi_ing = false;
        nervi_med = false;
        nervi_pil = false;

        nelogish_cup = false;
        nelogish_ing = false;
        nelogish_med = false;
        nelogish_pil = false;
        Nelogick_st.SetActive(false);
        Nervi_st.SetActive(false);
        Agressiua_st.SetActive(false);

        proverka_up = false;
        proverka_or = false;
        proverka_me = false;
        proverka_ka = false;
        proverka_na = false;
        proverka_ob = false;
        proverka_dv = false;
    }
    /// <summary>
    /// Runs every frame. It shows the chosen member's RAZ, spends pending agressiua and nervi
    /// statuses, and keeps BED_ACT_GO in step with BED_ACT.
    /// </summary>
    public void Update()
    {
        // With Hero_bez at 0 the text is left unchanged.
        if (Hero_bez == 1) { Razum_float.GetComponent<Text>().text = GlobalSet.RAZ_Cap.ToString(); }
        if (Hero_bez == 2) { Razum_float.GetComponent<Text>().text = GlobalSet.RAZ_Ing.ToString(); }
        if (Hero_bez == 3) { Razum_float.GetComponent<Text>().text = GlobalSet.RAZ_Med.ToString(); }
        if (Hero_bez == 4) { Razum_float.GetComponent<Text>().text = GlobalSet.RAZ_Pil.ToString(); }
        // A pending status fires on the first frame its member shares a location with another
        // member, even if they already shared one when it was set. Tests run in a fixed order with
        // else-if, so only the first match is hit: with cup, ing and med on one location,
        // agressiua_cup costs HP_Ing 2 and spares HP_Med.
        if (agressiua_cup)
        {
            if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_cup.SetActive(true);
                GlobalSet.HP_Ing = GlobalSet.HP_Ing - 2;
                agressiua_cup = false;
                // Agressiua_st is shared by all four members, so spending one member's status
                // hides it even while another member's flag is still pending.
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_cup.SetActive(true);
                GlobalSet.HP_Med = GlobalSet.HP_Med - 2;
                agressiua_cup = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_cup.SetActive(true);
                GlobalSet.HP_Pil = GlobalSet.HP_Pil - 2;
                agressiua_cup = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        // For ing the order is cap, then med, then pil; each member tests the other three in a
        // fixed order.
        if (agressiua_ing)
        {
            if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_ing.SetActive(true);
                GlobalSet.HP_Cap = GlobalSet.HP_Cap - 2;
                agressiua_ing = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.ING_Plase == GlobalSet.MED_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_ing.SetActive(true);
                GlobalSet.HP_Med = GlobalSet.HP_Med - 2;
                agressiua_ing = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_ing.SetActive(true);
                GlobalSet.HP_Pil = GlobalSet.HP_Pil - 2;
                agressiua_ing = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (agressiua_med)
        {
            if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_med.SetActive(true);
                GlobalSet.HP_Cap = GlobalSet.HP_Cap - 2;
                agressiua_med = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.MED_Plase == GlobalSet.ING_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_med.SetActive(true);
                GlobalSet.HP_Ing = GlobalSet.HP_Ing - 2;
                agressiua_med = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_med.SetActive(true);
                GlobalSet.HP_Pil = GlobalSet.HP_Pil - 2;
                agressiua_med = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (agressiua_pil)
        {
            if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_pil.SetActive(true);
                GlobalSet.HP_Cap = GlobalSet.HP_Cap - 2;
                agressiua_pil = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_pil.SetActive(true);
                GlobalSet.HP_Ing = GlobalSet.HP_Ing - 2;
                agressiua_pil = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase)
            {
                Bez2.GetComponent<AudioSource>().Play();
                Uron_vsem_pil.SetActive(true);
                GlobalSet.HP_Med = GlobalSet.HP_Med - 2;
                agressiua_pil = false;
                Agressiua_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        // Same scheme as the agressiua blocks, but the first co-located member loses 2 RAZ and
        // Nervi_st is hidden.
        if (nervi_cup)
        {
            if (GlobalSet.CAP_Plase == GlobalSet.ING_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_cup.SetActive(true);
                GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 2;
                nervi_cup = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.CAP_Plase == GlobalSet.MED_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_cup.SetActive(true);
                GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 2;
                nervi_cup = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.CAP_Plase == GlobalSet.PIL_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_cup.SetActive(true);
                GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 2;
                nervi_cup = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (nervi_ing)
        {
            if (GlobalSet.ING_Plase == GlobalSet.CAP_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_ing.SetActive(true);
                GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 2;
                nervi_ing = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.ING_Plase == GlobalSet.MED_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_ing.SetActive(true);
                GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 2;
                nervi_ing = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.ING_Plase == GlobalSet.PIL_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_ing.SetActive(true);
                GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 2;
                nervi_ing = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (nervi_med)
        {
            if (GlobalSet.MED_Plase == GlobalSet.CAP_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_med.SetActive(true);
                GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 2;
                nervi_med = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.MED_Plase == GlobalSet.ING_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_med.SetActive(true);
                GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 2;
                nervi_med = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.MED_Plase == GlobalSet.PIL_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_med.SetActive(true);
                GlobalSet.RAZ_Pil = GlobalSet.RAZ_Pil - 2;
                nervi_med = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }
        if (nervi_pil)
        {
            if (GlobalSet.PIL_Plase == GlobalSet.CAP_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_pil.SetActive(true);
                GlobalSet.RAZ_Cap = GlobalSet.RAZ_Cap - 2;
                nervi_pil = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.PIL_Plase == GlobalSet.ING_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_pil.SetActive(true);
                GlobalSet.RAZ_Ing = GlobalSet.RAZ_Ing - 2;
                nervi_pil = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
            else if (GlobalSet.PIL_Plase == GlobalSet.MED_Plase)
            {
                Bez3.GetComponent<AudioSource>().Play();
                Raz_vsemc_pil.SetActive(true);
                GlobalSet.RAZ_Med = GlobalSet.RAZ_Med - 2;
                nervi_pil = false;
                Nervi_st.SetActive(false);
                StartCoroutine(Effeckt_def_IE());
            }
        }

        // BED_ACT drives both the "avtoF" bool and the enabled state of PressF3 every frame, so
        // setting either one from elsewhere is overwritten on the next frame.
        if(BED_ACT == true)
        {
            BED_ACT_GO.GetComponent<Animator>().SetBool("avtoF", true);
            BED_ACT_GO.GetComponent<PressF3>().enabled = true;
        }
        else
        {
            BED_ACT_GO.GetComponent<Animator>().SetBool("avtoF", false);
            BED_ACT_GO.GetComponent<PressF3>().enabled = false;
        }
    }

}
