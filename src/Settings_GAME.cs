/*
 * Loads, applies and saves display, audio and voice-language settings through FBPP. Awake calls
 * Load_Setting, which restores quality, resolution, volumes and voice choice and applies them.
 * OnEnable copies the shared volumes from GlobalSet into the sliders, and OnDisable writes the
 * current values back under the same keys. The public change methods apply a choice at once but
 * keep it only in fields or GlobalSet, so it reaches FBPP only when the component is disabled.
 */
using UnityEngine;
using UnityEngine.UI;
using FileBasedPrefs;


public class Settings_GAME : MonoBehaviour
{
    public bool isFullscreen = true;

    public int quality = 0;

    public Dropdown resolutionDropdown;

    public Dropdown QualDD;

    public GameObject SL_Sound;
    public GameObject SL_Music;

    public Dropdown ChangeVois;

    public GameObject CupMuveA, IngMuveA, MedMuveA, PilMuveA, CupNAV, IngNAV, MedNAV, PilNAV;
    /// <summary>
    /// The Rus clips are used when ChangeVois is 0 and the En clips when it is 1. Clips ending in 2
    /// go to the NAV objects; the others go to the MuveA objects.
    /// </summary>
    public AudioClip KRus, IRus, MRus, PRus, KEn, IEn, MEn, PEn, KRus2, IRus2, MRus2, PRus2, KEn2, IEn2, MEn2, PEn2;

    public GameObject VoisCapRus, VoisCapEn, VoisIngRus, VoisIngEn, VoisMedRus, VoisMedEn, VoisPilRus, VoisPilEn;
    /// <summary>
    /// Static, so the current voice language can be read without a reference to this component and
    /// outlives it; only SetlanguageVois assigns it here.
    /// </summary>
    public static bool VoisRu = true;


    void Awake()
    {
        Load_Setting();
    }

    public void OnEnable()
    {
        SL_Music.GetComponent<Slider>().value = GlobalSet.Music;
        SL_Sound.GetComponent<Slider>().value = GlobalSet.Sound;
        ChangeVois.value = FBPP.GetInt("ChangeVois_save");
    }

    public void OnDisable()
    {
        FBPP.SetFloat("Music_save", GlobalSet.Music);
        FBPP.SetFloat("Sound_save", GlobalSet.Sound);
        FBPP.SetInt("IsFull", isFullscreen ? 1 : 0);
        FBPP.SetInt("quality_save", quality);
        FBPP.SetInt("resol_save", resolutionDropdown.value);
        FBPP.SetInt("ChangeVois_save", ChangeVois.value);
    }

    public void Load_Setting()
    {
        quality = FBPP.GetInt("quality_save");
        resolutionDropdown.value = FBPP.GetInt("resol_save");
        // A missing key keeps the current volume; a stored 0 restores mute.
        if (FBPP.HasKey("Music_save"))
        {
            GlobalSet.Music = FBPP.GetFloat("Music_save");
        }
        if (FBPP.HasKey("Sound_save"))
        {
            GlobalSet.Sound = FBPP.GetFloat("Sound_save");
        }

        // A saved quality of 0 is treated like a missing one and gives level 5; a positive value
        // is passed to QualitySettings unchanged.
        if (FBPP.GetInt("quality_save") > 0)
        {
            QualitySettings.SetQualityLevel(FBPP.GetInt("quality_save"));
        }
        else
        {
            QualitySettings.SetQualityLevel(5);
        }
        
        // Saved indices 1 to 4 pick fixed sizes, 0 falls back to 1920 by 1080, and a larger index
        // changes nothing. Every call here asks for full screen, whatever isFullscreen holds.
        if (FBPP.GetInt("resol_save") > 0)
        {
            if (FBPP.GetInt("resol_save") == 1)
            {
                Screen.SetResolution(1366, 768, true);
            }
            else if (FBPP.GetInt("resol_save") == 2)
            {
                Screen.SetResolution(1920, 1080, true);
            }
            else if (FBPP.GetInt("resol_save") == 3)
            {
                Screen.SetResolution(2560, 1440, true);
            }
            else if (FBPP.GetInt("resol_save") == 4)
            {
                Screen.SetResolution(3840, 2160, true);
            }
        }
        else
        {
            Screen.SetResolution(1920, 1080, true);
        }

        // Any nonzero saved choice is read as 1, so the dropdown is on 0 or 1 before
        // SetlanguageVois applies it.
        if (FBPP.GetInt("ChangeVois_save") == 0)
        {
            ChangeVois.value = 0;
        }
        else
        {
            ChangeVois.value = 1;
        }
        SetlanguageVois();
    }

    /// <summary>
    /// Volumes go only to GlobalSet here; OnDisable stores them under Music_save and Sound_save.
    /// </summary>
    public void Music_change()
    {
        GlobalSet.Music = SL_Music.GetComponent<Slider>().value;
    }

    public void Sound_change()
    {
        GlobalSet.Sound = SL_Sound.GetComponent<Slider>().value;
    }

    /// <summary>
    /// Indices 0 to 4 map from 1280 by 720 up to 3840 by 2160 and use the current isFullscreen; any
    /// other index leaves the resolution as it is. Here 0 means 1280 by 720, while Load_Setting
    /// turns a saved 0 into 1920 by 1080.
    /// </summary>
    public void ChangeResolution(int resol)
    {
        if (resol == 0)
        {
            Screen.SetResolution(1280, 720, isFullscreen);
        }
        else if (resol == 1)
        {
            Screen.SetResolution(1366, 768, isFullscreen);
        }
        else if (resol == 2)
        {
            Screen.SetResolution(1920, 1080, isFullscreen);
        }
        else if (resol == 3)
        {
            Screen.SetResolution(2560, 1440, isFullscreen);
        }
        else if (resol == 4)
        {
            Screen.SetResolution(3840, 2160, isFullscreen);
        }
    }

    public void ChangeFullscreenMode(bool val)
    {
        isFullscreen = val;
        Screen.fullScreen = isFullscreen;
    }

    /// <summary>
    /// Stores the index so that OnDisable can save it under quality_save, then applies it at once.
    /// </summary>
    public void ChangeQuality(int index)
    {
        quality = index;
        QualitySettings.SetQualityLevel(quality);
    }

    public void SetlanguageVois()
    {
        // A positive Vois_save overrides the dropdown and forces value 1, whatever ChangeVois_save
        // held.
        if (FBPP.GetInt("Vois_save") > 0)
        {
            ChangeVois.value = 1;
        }
        // Value 0 loads the Rus clips into the eight audio sources, shows the four Rus objects and
        // hides the four En ones; value 1 does the reverse. Any other value leaves the clips, the
        // objects and VoisRu unchanged.
        if (ChangeVois.value == 0)
        {
            CupMuveA.GetComponent<AudioSource>().clip = KRus;
            IngMuveA.GetComponent<AudioSource>().clip = IRus;
            MedMuveA.GetComponent<AudioSource>().clip = MRus;
            PilMuveA.GetComponent<AudioSource>().clip = PRus;
            CupNAV.GetComponent<AudioSource>().clip = KRus2;
            IngNAV.GetComponent<AudioSource>().clip = IRus2;
            MedNAV.GetComponent<AudioSource>().clip = MRus2;
            PilNAV.GetComponent<AudioSource>().clip = PRus2;
            VoisCapRus.SetActive(true);
            VoisIngRus.SetActive(true);
            VoisMedRus.SetActive(true);
            VoisPilRus.SetActive(true);
            VoisCapEn.SetActive(false);
            VoisIngEn.SetActive(false);
            VoisMedEn.SetActive(false);
            VoisPilEn.SetActive(false);
            VoisRu = true;
        }
        else if(ChangeVois.value == 1)
        {
            CupMuveA.GetComponent<AudioSource>().clip = KEn;
            IngMuveA.GetComponent<AudioSource>().clip = IEn;
            MedMuveA.GetComponent<AudioSource>().clip = MEn;
            PilMuveA.GetComponent<AudioSource>().clip = PEn;
            CupNAV.GetComponent<AudioSource>().clip = KEn2;
            IngNAV.GetComponent<AudioSource>().clip = IEn2;
            MedNAV.GetComponent<AudioSource>().clip = MEn2;
            PilNAV.GetComponent<AudioSource>().clip = PEn2;
            VoisCapRus.SetActive(false);
            VoisIngRus.SetActive(false);
            VoisMedRus.SetActive(false);
            VoisPilRus.SetActive(false);
            VoisCapEn.SetActive(true);
            VoisIngEn.SetActive(true);
            VoisMedEn.SetActive(true);
            VoisPilEn.SetActive(true);
            VoisRu = false;
        }
    }
}
