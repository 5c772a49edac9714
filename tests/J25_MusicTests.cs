using System.IO;
using System.Linq;
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J25_MusicTests
{
    static string SaveFile => File.ReadAllText(Path.Combine(Application.persistentDataPath, "fbpp_save.json"));

    /// <summary>The board's music after the intro, the next round's track after the tactic phase, a random track at a track's end.</summary>
    [Fact]
    public void EachRoundUnlocksAndPlaysItsTrackThenRandomOnes()
    {
        Fresh.Board();
        Fresh.Run("wait 5", "press Space", "wait 1");
        var music = Fresh.The<Music_val>();
        var source = music.GetComponent<AudioSource>();
        Assert.Same(music.PlayList[0], source.clip);
        Assert.True(source.isPlaying);
        Assert.Equal(GlobalSet.Music / (LocalizedText_dial_new.history ? 2 : 1), source.volume);
        Assert.Contains("\"Clip2\": 1", SaveFile);

        RAUDS.Educ = false; // the first round-end, the tutorial's, already shown
        Fresh.Run("state DAM_DV enter", "wait 13", "click TACTIKA.TACTIKA_END", "wait 6");
        Assert.Equal(2, GlobalSet.RAUND);
        Assert.Same(music.PlayList[2], source.clip);
        Assert.True(music.Clip_enable[2]);
        Assert.Contains("\"Clip3\": 1", SaveFile);

        Fresh.Run("wait 2.5");
        Assert.False(source.isPlaying);
        Fresh.Run("wait 5");
        Assert.InRange(Music_val.Vibor_audio, 2, 3); // tracks 2..3 are those unlocked, bar track 1
        Assert.Same(music.PlayList[(int)Music_val.Vibor_audio - 1], source.clip);
        Assert.True(source.isPlaying);
        Fresh.Run("wait 2.5");
        Assert.False(source.isPlaying); // played once through: one fade at a track's end, not one a frame
        Assert.Empty(Engine.Errors);
    }

    /// <summary>The pause menu's playlist: locked tracks are skipped, a chosen track plays, stop keeps it silent.</summary>
    [Fact]
    public void PlaylistPadSkipsLockedTracksPlaysTheChosenOneAndStops()
    {
        Fresh.Board();
        Fresh.Run("wait 5", "press Space", "wait 1");
        var music = Fresh.The<Music_val>();
        var source = music.GetComponent<AudioSource>();
        var page = Fresh.The<MENU>().POD6;
        page.SetActive(true); // the pause menu's playlist entry
        var pad = page.GetComponent<Playlist_UP>();
        Fresh.Run("press DownArrow");
        Assert.Equal(17, pad.Vibor); // tracks 2..16 are still locked
        Fresh.Run("press DownArrow", "press DownArrow", "press DownArrow", "press DownArrow", "press DownArrow", "press DownArrow");
        Assert.Equal(1, pad.Vibor); // 22 wraps to 1
        Fresh.Run("press F", "wait 6");
        Assert.Equal(2, Music_val.Vibor_audio);
        Assert.Same(music.PlayList[1], source.clip);
        Fresh.Run("press DownArrow", "press DownArrow", "press DownArrow", "press F", "wait 5");
        Assert.True(Music_val.END);
        Assert.False(source.isPlaying);
        Assert.True(pad.vibor19.GetComponent<Animator>().GetBool("Sel"));
        Fresh.Run("press Escape");
        Assert.False(page.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>Voice lines: the disaster voice follows the voice language, the hero voice is one of three.</summary>
    [Fact]
    public void VoiceLinesFollowTheVoiceLanguageAndPickAHeroLine()
    {
        Fresh.Board();
        var bed = Fresh.The<Vois_bed>();
        var voice = bed.GetComponent<AudioSource>();
        Assert.Same(Settings_GAME.VoisRu ? bed.Ru : bed.En, voice.clip);
        Fresh.The<Settings_GAME>().ChangeVois.value = 1;
        Fresh.Run("click Settings_GAME.SetlanguageVois");
        bed.gameObject.SetActive(false);
        bed.gameObject.SetActive(true);
        Assert.False(Settings_GAME.VoisRu);
        Assert.Same(bed.En, voice.clip);
        Assert.True(voice.isPlaying);
        var hero = Fresh.The<Vois_char>();
        Assert.Contains(hero.GetComponent<AudioSource>().clip, new[] { hero.Vois1, hero.Vois2, hero.Vois3 });
        Assert.Equal(GlobalSet.Music / 2, Fresh.The<Music_val1>().GetComponent<AudioSource>().volume);
        Assert.Equal(GlobalSet.Sound, Fresh.The<Sound_val>().GetComponent<AudioSource>().volume);
        Assert.Empty(Engine.Errors);
    }
}
